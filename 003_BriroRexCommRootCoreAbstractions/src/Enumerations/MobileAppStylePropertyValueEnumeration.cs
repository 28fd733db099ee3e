/*
 * Names which enumeration a style value draws on; FontSize is the only member.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum MobileAppStylePropertyValueEnumeration
    {
        FontSize = 0
    }
}
