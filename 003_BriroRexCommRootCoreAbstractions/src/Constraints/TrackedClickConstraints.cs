namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    /// <summary>
    /// Minimum and maximum are both 16, so a tracked click hash must be exactly 16 characters long.
    /// </summary>
    public class TrackedClickConstraints
    {
        /// <summary>
        /// <see cref="Entities.Contents.TrackedClick"/> エンティティに紐付けられるハッシュの最小長。
        /// </summary>
        public const int MinHashLength = 16;

        /// <summary>
        /// <see cref="Entities.Contents.TrackedClick"/> エンティティに紐付けられるハッシュの最大長。
        /// </summary>
        public const int MaxHashLength = 16;
    }
}
