/*
 * Online and live meetup kinds, each tagged with a SelectOrder equal to its numeric value, Online
 * 0 and Live 1.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum MeetupType : byte
    {
        [SelectOrder(0)]
        /// <summary>
        /// オンライン。
        /// </summary>
        Online = 0,

        [SelectOrder(1)]
        /// <summary>
        /// ライブ。
        /// </summary>
        Live = 1
    }
}
