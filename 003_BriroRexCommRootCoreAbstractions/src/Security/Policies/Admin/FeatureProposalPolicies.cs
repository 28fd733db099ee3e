/*
 * Names read, review, delete, select and export permissions for feature proposals; the group is
 * identified by the Identifier string.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class FeatureProposalPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadFeatureProposals";

    /// <summary>
    /// No UPDATE constant exists here; REVIEW is the one permission beyond read, delete, select and
    /// export.
    /// </summary>
    public const string REVIEW = "ReviewFeatureProposals";

    public const string DELETE = "DeleteFeatureProposals";

    public const string SELECT = "SelectFeatureProposals";

    public const string EXPORT = "ExportFeatureProposals";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageFeatureProposals";
    #endregion
}
