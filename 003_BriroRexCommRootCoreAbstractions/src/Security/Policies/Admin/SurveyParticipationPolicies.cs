/*
 * Names read, delete and export permissions for survey participations; Identifier returns the
 * group name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class SurveyParticipationPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    /// <summary>
    /// No create or update names exist in this group.
    /// </summary>
    public const string READ = "ReadSurveyParticipations";

    public const string DELETE = "DeleteSurveyParticipations";

    public const string EXPORT = "ExportSurveyParticipations";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageSurveyParticipations";
    #endregion
}
