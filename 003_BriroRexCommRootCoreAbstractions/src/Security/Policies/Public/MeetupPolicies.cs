/*
 * Defines the public policy group for meetups, whose single preview policy name is tagged with an
 * attribute.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class MeetupPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("Meetups"); }
        }

        /// <summary>
        /// The NonAssignablePolicy attribute is also on the survey PREVIEW constant; no other
        /// constant in these files carries it.
        /// </summary>
        [NonAssignablePolicy]
        public const string PREVIEW = "PublicPreviewMeetups";
    }
}
