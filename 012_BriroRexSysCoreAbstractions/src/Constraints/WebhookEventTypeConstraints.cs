namespace BriroRex.Sys.Core.Abstractions.Constraints
{
	/// <summary>
	/// Represents webhook event types entity constraints.
	/// </summary>
	public class WebhookEventTypeConstraints
	{
		/// <summary>
		/// Maximum <see cref="BriroRex.Sys.Core.Abstractions.Webhook.WebhookEventTypeData.Identifier"/> length.
		/// </summary>
		public const int MaxIdentifierLength = 256;
	}
}
