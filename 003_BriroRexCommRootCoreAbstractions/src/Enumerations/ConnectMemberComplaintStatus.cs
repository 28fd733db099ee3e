namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// The default of zero is Submitted.
    /// </summary>
    public enum ConnectMemberComplaintStatus : byte
    {
        /// <summary>
        /// 報告された。
        /// </summary>
        Submitted,

        /// <summary>
        /// 受付済み。
        /// </summary>
        Accepted,

        /// <summary>
        /// 却下された。
        /// </summary>
        Rejected
    }
}
