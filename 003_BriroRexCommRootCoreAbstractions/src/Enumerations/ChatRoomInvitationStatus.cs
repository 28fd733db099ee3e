using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// All members share SelectOrder 0.
    /// </summary>
    public enum ChatRoomInvitationStatus : byte
    {
        [SelectOrder(0)]
        /// <summary>
        /// 保留。
        /// </summary>
        Pending,

        [SelectOrder(0)]
        /// <summary>
        /// 承諾。
        /// </summary>
        Accepted,

        [SelectOrder(0)]
        /// <summary>
        /// 辞退。
        /// </summary>
        Declined
    }
}
