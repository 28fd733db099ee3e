using System.ComponentModel.DataAnnotations;

namespace BriroRex.Core.Abstractions.Attributes;

/// <summary>
/// Conditional max length validation.
/// Example:
/// [MaxLengthIf(10, nameof(condition), "valid condition")]
/// public string MyField { get; set; }
/// </summary>
public class MaxLengthIfAttribute : ConditionalValidationAttribute
{
    /// <summary>
    /// Applies MaxLength only when the dependent property equals the target value.
    /// </summary>
    public MaxLengthIfAttribute(int maxValue, string dependentProperty, object targetValue)
        : base(new MaxLengthAttribute(maxValue), dependentProperty, targetValue)
    {
    }
}
