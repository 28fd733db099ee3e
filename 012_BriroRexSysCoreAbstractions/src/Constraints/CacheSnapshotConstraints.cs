namespace BriroRex.Sys.Core.Abstractions.Constraints
{
    /// <summary>
    /// Represents cache snapshot entity constraints.
    /// </summary>
    public class CacheSnapshotConstraints
    {
        /// <summary>
        /// Maximum <see cref="BriroRex.Sys.Core.Abstractions.Models.CacheSnapshotData.Identifier"/> length.
        /// </summary>
        public const int MaxIdentifierLength = 64;
    }
}
