/*
 * Flags with distinct bits, so combinations such as Orthodox | Catholic (6) are possible.
 */
using System;

namespace BriroRex.Core.Abstractions.Enumerations;

[Flags]
public enum Religion : byte
{
    Islamic = 1,
    Orthodox = 2,
    Catholic = 4
}
