using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Reflection;

/// <summary>
/// Names of the member that a selector such as x => x.Address.StreetName points at.
/// </summary>
public static class ExpressionExtensions
{
    /// <summary>
    /// The dotted member path ("Address.StreetName"), in lower camel case when asked.
    /// </summary>
    public static string GetPropertyName<T, TProperty>(this Expression<Func<T, TProperty>> selector, bool toLowerCamelCase)
    {
        var path = string.Empty;
        for (var member = GetMember(selector); member != null; member = member.Expression as MemberExpression)
        {
            path = path.Length == 0 ? member.Member.Name : member.Member.Name + "." + path;
        }

        return toLowerCamelCase ? path.ToLowerCamelCase() : path;
    }

    /// <summary>
    /// The [Display(Name)] or [DisplayName] of the selected member, else its name.
    /// </summary>
    public static string GetPropertyDisplayName<T, TProperty>(this Expression<Func<T, TProperty>> selector)
    {
        var member = GetMember(selector)?.Member ?? throw new ArgumentException("The selector does not select a member.", nameof(selector));

        return member.GetAttribute<DisplayAttribute>()?.GetName() ?? member.GetAttribute<DisplayNameAttribute>()?.DisplayName ?? member.Name;
    }

    private static MemberExpression GetMember(LambdaExpression selector)
    {
        // A value-type member selected as object comes wrapped in a conversion.
        var body = selector.Body is UnaryExpression unary ? unary.Operand : selector.Body;
        return body as MemberExpression;
    }
}
