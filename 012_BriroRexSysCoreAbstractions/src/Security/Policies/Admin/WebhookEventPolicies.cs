#nullable disable 

using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
	/// <summary>
	/// Represents webhook event policies.
	/// </summary>
	public class WebhookEventPolicies : INameIndex, IPolicyGroup
	{
		/// <summary>
		/// Gets a policy group identifier.
		/// </summary>
		public string Identifier { get { return "ManageWebhookEvents"; } }

		/// <summary>
		/// Reading policy for webhook events.
		/// </summary>
		public const string READ = "ReadWebhookEvents";

		/// <summary>
		/// Selection policy for webhook events.
		/// </summary>
		public const string SELECT = "SelectWebhookEvents";

		/// <summary>
		/// Publishing policy for webhook events.
		/// </summary>
		public const string REPUBLISH = "RepublishWebhookEvents";

        /// <summary>
        /// Deleting policy for webhook events.
        /// </summary>
        public const string DELETE = "DeleteWebhookEvents";
    }
}
