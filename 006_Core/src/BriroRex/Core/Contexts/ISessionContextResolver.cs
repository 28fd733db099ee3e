using System.Threading.Tasks;

namespace BriroRex.Core.Contexts
{
    /// <summary>
    /// Interface for a class that resolves and composes a session context for requests
    /// </summary>
    public interface ISessionContextResolver
    {
        /// <summary>
        /// referenceId is optional, and callers that omit it pass null.
        /// </summary>
        public Task<SessionContext> ResolveAsync(int? referenceId = null);
    }
}
