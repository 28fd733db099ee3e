/*
 * Kinds of style property; no member takes 3, so FontSize is 2 and Color is 4.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum MobileAppStylePropertyType
    {
        Margin = 0,
        Padding = 1,

        FontSize = 2,
        Color = 4,

        BackgroundColor = 5,
        BorderColor = 6,
        BorderWidth = 7
    }
}
