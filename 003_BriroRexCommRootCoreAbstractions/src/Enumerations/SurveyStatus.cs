/*
 * Draft and available survey states; SelectOrder gives Draft 0 and Available 2, and no member here
 * takes 1.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum SurveyStatus : byte
    {
        [SelectOrder(0)]
        /// <summary>
        /// 下書き。
        /// </summary>
        Draft = 0,

        [SelectOrder(2)]
        /// <summary>
        /// 公開中。
        /// </summary>
        Available = 1
    }
}
