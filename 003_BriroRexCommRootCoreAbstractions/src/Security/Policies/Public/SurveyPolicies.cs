/*
 * Defines the public policy group for surveys, with complete, analyze and preview policy names.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class SurveyPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("Surveys"); }
        }

        public const string COMPLETE = "PublicCompleteSurveys";
        public const string ANALYZE = "PublicAnalyzeSurveys";

        /// <summary>
        /// Only PREVIEW carries NonAssignablePolicy; COMPLETE and ANALYZE are plain constants, like
        /// every policy name outside the two PREVIEW entries.
        /// </summary>
        [NonAssignablePolicy]
        public const string PREVIEW = "PublicPreviewSurveys";
    }
}
