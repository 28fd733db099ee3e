/*
 * Tags a class with the group its email templates belong to, stored as one group string.
 */
using System;

namespace BriroRex.Core.Abstractions.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class EmailTemplatesIndexAttribute : Attribute
{
    public string Group { get; private set; }

    public EmailTemplatesIndexAttribute(string group)
    {
        Group = group;
    }
}
