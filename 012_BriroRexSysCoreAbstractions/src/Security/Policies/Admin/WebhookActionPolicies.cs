#nullable disable 

using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
	/// <summary>
	/// Represents webhook action policies.
	/// </summary>
	public class WebhookActionPolicies : INameIndex, IPolicyGroup
	{
		/// <summary>
		/// Gets a policy group identifier.
		/// </summary>
		public string Identifier { get { return "ManageWebhookActions"; } }

		/// <summary>
		/// Reading policy for webhook actions.
		/// </summary>
		public const string READ = "ReadWebhookActions";

		/// <summary>
		/// Resending policy for webhook actions.
		/// </summary>
		public const string RESEND = "ResendWebhookActions";

        /// <summary>
        /// Deleting policy for webhook actions.
        /// </summary>
        public const string DELETE = "DeleteWebhookActions";
    }
}
