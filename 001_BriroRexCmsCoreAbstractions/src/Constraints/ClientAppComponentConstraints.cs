/*
 * Holds a single upper length limit of 128 characters for a client app component identifier.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class ClientAppComponentConstraints
    {
        public const int MaxIdentifierLength = 128;
    }
}
