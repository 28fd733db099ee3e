namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Canceled is 99, apart from the lifecycle steps 0 to 3.
    /// </summary>
    public enum MeetupStatus : byte
    {
        /// <summary>
        /// ドラフト。
        /// </summary>
        Draft = 0,

        /// <summary>
        /// 開催が決定。
        /// </summary>
        Scheduled = 1,

        /// <summary>
        /// 延期。
        /// </summary>
        Postponed = 2,

        /// <summary>
        /// 完了。
        /// </summary>
        Completed = 3,

        /// <summary>
        /// 中止。
        /// </summary>
        Canceled = 99
    }
}
