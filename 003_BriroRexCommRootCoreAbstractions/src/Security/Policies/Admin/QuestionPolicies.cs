/*
 * Holds one select permission name for questions and the group name returned by Identifier; there
 * is no READ constant.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class QuestionPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string SELECT = "SelectQuestions";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageQuestions";
    #endregion
}
