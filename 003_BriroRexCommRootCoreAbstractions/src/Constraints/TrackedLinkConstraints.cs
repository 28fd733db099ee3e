namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    /// <summary>
    /// Upper bound on the length of a tracked link URL, in characters.
    /// </summary>
    public class TrackedLinkConstraints
    {
        /// <summary>
        /// 追跡リンクの URL の最大長。
        /// </summary>
        public const int MaxUrlLength = 2048;
    }
}
