using System;

namespace BriroRex.Core.Abstractions.Attributes;

/// <summary>
/// Marks an e-mail template name with the area of the application that sends it, e.g. Admin.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class EmailTemplateAreaAttribute : Attribute
{
    public string Area { get; private set; }

    public EmailTemplateAreaAttribute(string area)
    {
        Area = area;
    }
}
