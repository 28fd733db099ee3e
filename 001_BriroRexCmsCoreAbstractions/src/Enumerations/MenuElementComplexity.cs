/*
 * Int-backed menu element complexity: Basic is 0 and the default, and Advanced is 1.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum MenuElementComplexity
    {
        Basic = 0,

        Advanced = 1
    }
}
