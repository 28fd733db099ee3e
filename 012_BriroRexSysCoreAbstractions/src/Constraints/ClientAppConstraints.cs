namespace BriroRex.Sys.Core.Abstractions.Constraints
{
    /// <summary>
    /// Represents client application entity constraints.
    /// </summary>
    public class ClientAppConstraints
    {
        /// <summary>
        /// Maximum <see cref="BriroRex.Sys.Core.Abstractions.Models.ClientAppData.Identifier"/> length.
        /// </summary>
        public const int MaxIdentifierLength = 32;
    }
}
