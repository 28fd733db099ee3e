/*
 * Byte bit flags for measurement kinds, so Volume with Mass is 1 | 2 = 3; None at 0 carries
 * SelectIgnore.
 */
using System;
using BriroRex.Core.Abstractions.Select;

namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    [Flags]
    public enum MeasurementUnitType : byte
    {
        [SelectIgnore]
        None = 0,
        Volume = 1,
        Mass = 2,
        Quantity = 4
    }
}
