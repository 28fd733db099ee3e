using System;

namespace BriroRex.Core.Abstractions.Select;

/// <summary>
/// Leaves an enum member out of generated select lists; it carries no data.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class SelectIgnoreAttribute : Attribute
{
}
