namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Values are Forum = 0 and Content = 1.
    /// </summary>
    public enum DiscussionFocus : byte
    {
        /// <summary>
        /// フォーラム。
        /// </summary>
        Forum,

        /// <summary>
        /// コンテンツ。
        /// </summary>
        Content
    }
}
