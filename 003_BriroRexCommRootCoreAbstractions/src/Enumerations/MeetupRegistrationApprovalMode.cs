/*
 * Two approval modes for meetup registrations, each tagged with a SelectOrder equal to its numeric
 * value, Manual 0 and Automatic 1.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum MeetupRegistrationApprovalMode : byte
    {
        [SelectOrder(0)]
        /// <summary>
        /// 手動。
        /// </summary>
        Manual = 0,

        [SelectOrder(1)]
        /// <summary>
        /// 自動。
        /// </summary>
        Automatic = 1
    }
}
