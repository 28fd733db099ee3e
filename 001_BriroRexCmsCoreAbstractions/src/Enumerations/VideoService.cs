/*
 * Int-backed video source: Local is 0 and the default, and YouTube is 1.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum VideoService
    {
        Local = 0,

        YouTube = 1
    }
}
