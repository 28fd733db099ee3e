/*
 * The same 128-character identifier limit as for components, kept separately for component parts.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class ClientAppComponentPartConstraints
    {
        public const int MaxIdentifierLength = 128;
    }
}
