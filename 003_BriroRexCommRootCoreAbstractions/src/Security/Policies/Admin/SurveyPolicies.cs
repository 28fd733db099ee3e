/*
 * Names eleven survey permissions: core create, read, update, delete, select and export, an
 * analyze action, and read and update pairs for survey rules and restrictions, all in one group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class SurveyPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string CREATE = "CreateSurveys";

    public const string READ = "ReadSurveys";

    public const string UPDATE = "UpdateSurveys";

    public const string DELETE = "DeleteSurveys";

    public const string SELECT = "SelectSurveys";

    public const string EXPORT = "ExportSurveys";

    public const string ANALYZE = "AnalyzeSurveys";

    /// <summary>
    /// Rule and restriction strings use the singular Survey, unlike the Surveys suffix on the core
    /// names.
    /// </summary>
    public const string READ_RULES = "ReadSurveyRules";

    public const string UPDATE_RULES = "UpdateSurveyRules";

    public const string READ_RESTRICTIONS = "ReadSurveyRestrictions";

    public const string UPDATE_RESTRICTIONS = "UpdateSurveyRestrictions";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageSurveys";
    #endregion
}
