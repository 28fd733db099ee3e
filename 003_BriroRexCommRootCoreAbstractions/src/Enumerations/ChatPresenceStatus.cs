using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// All members share SelectOrder 0.
    /// </summary>
    public enum ChatPresenceStatus : byte
    {
        [SelectOrder(0)]
        /// <summary>
        /// オフライン。
        /// </summary>
        Offline,

        [SelectOrder(0)]
        /// <summary>
        /// 利用可能。
        /// </summary>
        Online,

        [SelectOrder(0)]
        /// <summary>
        /// 離席中。
        /// </summary>
        Away
    }
}
