using System;

namespace BriroRex.Core.Abstractions.Select;

/// <summary>
/// Position of an enum member in generated select lists; lower comes first.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class SelectOrderAttribute : Attribute
{
    public int Order { get; private set; }

    public SelectOrderAttribute(int order)
    {
        Order = order;
    }
}
