using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// All members share SelectOrder 0.
    /// </summary>
    public enum ChatMessageStatus : byte
    {
        [SelectOrder(0)]
        /// <summary>
        /// 未読。
        /// </summary>
        Unread,

        [SelectOrder(0)]
        /// <summary>
        /// 既読。
        /// </summary>
        Read,

        [SelectOrder(0)]
        /// <summary>
        /// 修正済み。
        /// </summary>
        Edited,

        [SelectOrder(0)]
        /// <summary>
        /// 削除済み。
        /// </summary>
        Deleted
    }
}
