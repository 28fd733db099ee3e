namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Canceled is 99, apart from the review steps 0 to 2.
    /// </summary>
    public enum MeetupRegistrationStatus : byte
    {
        /// <summary>
        /// 保留中。
        /// </summary>
        Pending = 0,

        /// <summary>
        /// 承認。
        /// </summary>
        Approved = 1,

        /// <summary>
        /// 却下。
        /// </summary>
        Rejected = 2,

        /// <summary>
        /// キャンセル。
        /// </summary>
        Canceled = 99
    }
}
