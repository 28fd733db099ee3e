/*
 * Asynchronous checks of whether a named requirement string is satisfied or not.
 */
using System.Threading.Tasks;

namespace BriroRex.Core.Authorization
{
    public interface IAuthorizer
    {
        Task<bool> IsSatisfiedAsync(string requirement);
        Task<bool> IsNotSatisfiedAsync(string requirement);
    }
}
