namespace BriroRex.Sys.Core.Abstractions.Constraints
{
	/// <summary>
	/// Represents webhook registrations entity constraints.
	/// </summary>
	public class WebhookRegistrationConstraints
	{
		/// <summary>
		/// Maximum <see cref="BriroRex.Sys.Core.Abstractions.Webhook.WebhookRegistrationData.Name"/> length.
		/// </summary>
		public const int MaxNameLength = 128;

        /// <summary>
        /// Maximum <see cref="BriroRex.Sys.Core.Abstractions.Webhook.WebhookRegistrationData.Uri"/> length.
        /// </summary>
        public const int MaxUriLength = 1024;
    }
}
