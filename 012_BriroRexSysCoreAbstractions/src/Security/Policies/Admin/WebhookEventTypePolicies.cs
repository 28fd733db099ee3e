#nullable disable 

using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
	/// <summary>
	/// Represents webhook event type policies.
	/// </summary>
	public class WebhookEventTypePolicies : INameIndex, IPolicyGroup
	{
		/// <summary>
		/// Gets a policy group identifier.
		/// </summary>
		public string Identifier { get { return "ManageWebhookEventTypes"; } }


		/// <summary>
		/// Selection policy for webhook event types.
		/// </summary>
		public const string SELECT = "SelectWebhookEventTypes";
	}
}
