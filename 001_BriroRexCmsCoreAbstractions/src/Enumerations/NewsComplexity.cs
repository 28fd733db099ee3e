/*
 * Int-backed news complexity with two levels: Basic is 0 and the default, and Advanced is 1.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum NewsComplexity
    {
        Basic = 0,

        Advanced = 1
    }
}
