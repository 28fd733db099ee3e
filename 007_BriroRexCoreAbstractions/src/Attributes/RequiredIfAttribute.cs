using System.ComponentModel.DataAnnotations;

namespace BriroRex.Core.Abstractions.Attributes;

/// <summary>
/// Conditional required validation.
/// Example:
/// [RequiredIf(nameof(condition), "valid condition")]
/// public string MyField { get; set; }
/// </summary>
public class RequiredIfAttribute : ConditionalValidationAttribute
{
    /// <summary>
    /// Applies Required only when the dependent property equals the target value.
    /// </summary>
    public RequiredIfAttribute(string dependentProperty, object targetValue)
        : base(new RequiredAttribute(), dependentProperty, targetValue)
    {
    }
}
