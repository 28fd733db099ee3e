using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Every member has SelectOrder 0, so list order is left to whatever breaks the tie.
    /// </summary>
    public enum ChatComplaintStatus : byte
    {
        [SelectOrder(0)]
        /// <summary>
        /// 未完了。
        /// </summary>
        Submitted,

        [SelectOrder(0)]
        /// <summary>
        /// 理由あり。
        /// </summary>
        Reasoned,

        [SelectOrder(0)]
        /// <summary>
        /// 理由なし。
        /// </summary>
        Unreasoned
    }
}
