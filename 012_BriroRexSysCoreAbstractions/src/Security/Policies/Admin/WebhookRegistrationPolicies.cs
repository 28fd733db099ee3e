#nullable disable 

using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
	/// <summary>
	/// Represents webhook registration policies.
	/// </summary>
	public class WebhookRegistrationPolicies : INameIndex, IPolicyGroup
	{
		/// <summary>
		/// Gets a policy group identifier.
		/// </summary>
		public string Identifier { get { return "ManageWebhookRegistrations"; } }

		/// <summary>
		/// Reading policy for webhook registrations.
		/// </summary>
		public const string READ = "ReadWebhookRegistrations";

		/// <summary>
		/// Creating policy for webhook registrations.
		/// </summary>
		public const string CREATE = "CreateWebhookRegistrations";

		/// <summary>
		/// Updating policy for webhook registrations.
		/// </summary>
		public const string UPDATE = "UpdateWebhookRegistrations";

		/// <summary>
		/// Deleting policy for webhook registrations.
		/// </summary>
		public const string DELETE = "DeleteWebhookRegistrations";

		/// <summary>
		/// Exporting policy for webhook registrations.
		/// </summary>
		public const string EXPORT = "ExportWebhookRegistrations";

		/// <summary>
		/// Selection policy for webhook registrations.
		/// </summary>
		public const string SELECT = "SelectWebhookRegistrations";
	}
}
