/*
 * Tags a class with the group its push notification templates belong to, stored as one group
 * string.
 */
using System;

namespace BriroRex.Core.Abstractions.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class PushNotificationTemplatesIndexAttribute : Attribute
{
    public string Group { get; private set; }

    public PushNotificationTemplatesIndexAttribute(string group)
    {
        Group = group;
    }
}
