/*
 * Data-free attribute that can be placed on fields only.
 */
using System;

namespace BriroRex.Core.Abstractions.Attributes;

[AttributeUsage(AttributeTargets.Field)]
public class NonAssignablePolicyAttribute : Attribute
{
}
