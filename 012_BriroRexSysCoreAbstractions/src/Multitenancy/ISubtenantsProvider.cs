namespace BriroRex.Sys.Core.Abstractions.Multitenancy
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Represents subtenants cache provider.
    /// </summary>
    public interface ISubtenantsProvider
    {
        /// <summary>
        /// Resolves collection of subtenants.
        /// </summary>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>Subtenant identifiers collection.</returns>
        Task<IEnumerable<SubtenantDto>> ResolveAsync(int hostId);
    }
}
