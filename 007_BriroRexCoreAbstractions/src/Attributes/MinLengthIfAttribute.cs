using System.ComponentModel.DataAnnotations;

namespace BriroRex.Core.Abstractions.Attributes;

/// <summary>
/// Conditional min length validation.
/// Example:
/// [MinLengthIf(1, nameof(condition), "valid condition")]
/// public string MyField { get; set; }
/// </summary>
public class MinLengthIfAttribute : ConditionalValidationAttribute
{
    /// <summary>
    /// Applies MinLength only when the dependent property equals the target value.
    /// </summary>
    public MinLengthIfAttribute(int minValue, string dependentProperty, object targetValue)
        : base(new MinLengthAttribute(minValue), dependentProperty, targetValue)
    {
    }
}
