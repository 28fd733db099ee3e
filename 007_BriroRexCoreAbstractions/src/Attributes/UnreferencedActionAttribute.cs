/*
 * Data-free attribute that can be placed on methods only, once each.
 */
using System;

namespace BriroRex.Core.Abstractions.Attributes;

[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
public class UnreferencedActionAttribute : Attribute
{
}
