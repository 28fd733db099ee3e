/*
 * Survey audience scopes exposed as an INameIndex: all members or only active members.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppSurveyScope : INameIndex
    {
        public const string AllMembers = "AllMembers";
        public const string ActiveMembers = "ActiveMembers";
    }
}
