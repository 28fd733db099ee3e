/*
 * Names read, update and select permissions for SMS message templates, matching the push
 * notification template set, with Identifier as the group name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class SmsMessageTemplatePolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadSmsMessageTemplates";

    public const string UPDATE = "UpdateSmsMessageTemplates";

    public const string SELECT = "SelectSmsMessageTemplates";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageSmsMessageTemplates";
    #endregion
}
