/*
 * Tags a class with the group its SMS message templates belong to, stored as one group string.
 */
using System;

namespace BriroRex.Core.Abstractions.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class SmsMessageTemplatesIndexAttribute : Attribute
{
    public string Group { get; private set; }

    public SmsMessageTemplatesIndexAttribute(string group)
    {
        Group = group;
    }
}
