namespace BriroRex.Sys.Core.Abstractions.Constraints
{
	/// <summary>
	/// Represents webhook event type groups entity constraints.
	/// </summary>
	public class WebhookEventTypeGroupConstraints
	{
		/// <summary>
		/// Maximum <see cref="BriroRex.Sys.Core.Abstractions.Webhook.WebhookEventTypeGroupData.Identifier"/> length.
		/// </summary>
		public const int MaxIdentifierLength = 64;
	}
}
