/*
 * Byte bit flags, so Petroleum with Goods combines to 1 | 2 = 3.
 */
using System;

namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    [Flags]
    public enum ProductType : byte
    {
        Petroleum = 1,
        Goods = 2
    }
}
