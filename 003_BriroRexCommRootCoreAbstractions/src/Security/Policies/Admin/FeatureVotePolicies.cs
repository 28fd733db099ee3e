/*
 * Holds a single read permission name for feature votes and the group name returned by Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class FeatureVotePolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadFeatureVotes";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageFeatureVotes";
    #endregion
}
