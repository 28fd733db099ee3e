/*
 * Names the four create, read, update and delete permissions for SMS messages and supplies the
 * group name via Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class SmsMessagePolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string CREATE = "CreateSmsMessages";

    public const string READ = "ReadSmsMessages";

    public const string UPDATE = "UpdateSmsMessages";

    public const string DELETE = "DeleteSmsMessages";
    #endregion

    #region Implementation of INameIndex
    /// <summary>
    /// A getter, so each access returns the same literal.
    /// </summary>
    public string Identifier => "ManageSmsMessages";
    #endregion
}
