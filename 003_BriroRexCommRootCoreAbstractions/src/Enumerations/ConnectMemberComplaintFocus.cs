namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Says whether a complaint concerns a topic or a comment.
    /// </summary>
    public enum ConnectMemberComplaintFocus : byte
    {
        /// <summary>
        /// トピック。
        /// </summary>
        Topic,

        /// <summary>
        /// コメント。
        /// </summary>
        Comment
    }
}
