namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    /// <summary>
    /// Stored as a byte, so the numeric values Initial = 0 and Reply = 1 must stay fixed once
    /// persisted.
    /// </summary>
    public enum DiscussionCommentType : byte
    {
        /// <summary>
        /// 初期投稿。
        /// </summary>
        Initial,

        /// <summary>
        /// 返信。
        /// </summary>
        Reply
    }
}
