namespace BriroRex.Sys.Core.Abstractions.Multitenancy
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents subtenant resolver.
    /// </summary>
    public interface ISubtenantResolver
    {
        /// <summary>
        /// Resolves a subtenant (Id and Identifier) based on the query path.
        /// </summary>
        /// <param name="subtenants">Subtenants collection.</param>
        /// <param name="path">Query path.</param>
        /// <returns>Subtenant result.</returns>
        SubtenantResult Resolve(IEnumerable<SubtenantDto> subtenants, string path);
    }
}
