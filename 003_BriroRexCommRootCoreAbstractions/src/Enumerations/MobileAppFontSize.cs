/*
 * Named font sizes for the mobile app whose SelectOrder differs from the numeric value, for
 * example Body is 5 with SelectOrder 0 and Caption is 9 with 1; each SelectOrder from 0 to 9 is
 * used once.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum MobileAppFontSize
    {
        [SelectOrder(2)]
        Default = 0,

        [SelectOrder(6)]
        Micro = 1,

        [SelectOrder(7)]
        Small = 2,

        [SelectOrder(5)]
        Medium = 3,

        [SelectOrder(4)]
        Large = 4,

        [SelectOrder(0)]
        Body = 5,

        [SelectOrder(3)]
        Header = 6,

        [SelectOrder(9)]
        Title = 7,

        [SelectOrder(8)]
        Subtitle = 8,

        [SelectOrder(1)]
        Caption = 9
    }
}
