/*
 * Contract for asynchronously resolving an IETF language tag from a request URL.
 */
using System.Threading.Tasks;

namespace BriroRex.I18n.Core.Abstractions.Providers
{
    public interface IPreferredLocaleResolver
    {
        Task<string> ResolveIetfTagAsync(string requestUrl);
    }
}
