/*
 * Parses one style value format, named by ValueType; TryParse returns false when the value doesn't
 * parse and otherwise gives a formatted string.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System;

namespace BriroRex.Comm.Root.Core.Abstractions.Mobile
{
    public interface IMobileAppStylePropertyValueParser
    {
        MobileAppStylePropertyValueType ValueType { get; }

        bool TryParse(string value, MobileAppStylePropertyValueEnumeration? enumeration, out string formattedValue);
    }
}
