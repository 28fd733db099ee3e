/*
 * Declares which app inbox message template group a class belongs to, as a single group string per
 * class.
 */
using System;

namespace BriroRex.Core.Abstractions.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class AppInboxMessageTemplatesIndexAttribute : Attribute
{
    public string Group { get; private set; }

    public AppInboxMessageTemplatesIndexAttribute(string group)
    {
        Group = group;
    }
}
