namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Values are Discussion = 0 and ForumTopic = 1, held as a byte.
    /// </summary>
    public enum ConnectMemberTrackingLogType : byte
    {
        /// <summary>
        /// ディスカッション。
        /// </summary>
        Discussion,

        /// <summary>
        /// フォーラムトピック。
        /// </summary>
        ForumTopic
    }
}
