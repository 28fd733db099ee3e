/*
 * Names six subscriber permissions, including IMPORT; this group defines no EXPORT name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class SubscriberPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string CREATE = "CreateSubscribers";

    public const string READ = "ReadSubscribers";

    public const string UPDATE = "UpdateSubscribers";

    public const string DELETE = "DeleteSubscribers";

    /// <summary>
    /// IMPORT is the only import permission in this set of policy classes.
    /// </summary>
    public const string IMPORT = "ImportSubscribers";

    public const string SELECT = "SelectSubscribers";
    #endregion

    #region Implementation of INameIndex
    /// <summary>
    /// Returns ManageSubscribers on every read.
    /// </summary>
    public string Identifier => "ManageSubscribers";
    #endregion
}
