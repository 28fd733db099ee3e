/*
 * Flags with distinct bits, so combinations such as Female | Male (3) are possible.
 */
using System;

namespace BriroRex.Core.Abstractions.Enumerations;

[Flags]
public enum Gender : byte
{
    Female = 1,

    Male = 2,

    NotSpecified = 4
}
