/*
 * Flags: combine sets with OR, e.g. LowerCase | Digits is 5.
 */
using System;

namespace BriroRex.Core.Abstractions.Enumerations;

[Flags]
public enum CharacterSet
{
    LowerCase = 1,
    UpperCase = 2,
    Digits = 4
}
