namespace BriroRex.Sys.Core.Abstractions.Constraints
{
    /// <summary>
    /// Represents applied patch entity constraints.
    /// </summary>
    public class PatchLogConstraints
    {
        /// <summary>
        /// Maximum <see cref="BriroRex.Sys.Core.Abstractions.Models.PatchLogData.Identifier"/> length.
        /// </summary>
        public const int MaxIdentifierLength = 128;
    }
}
