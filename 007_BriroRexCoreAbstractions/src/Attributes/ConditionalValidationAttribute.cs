using System;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Core.Abstractions.Attributes;

/// <summary>
/// Conditional validation attribute allowing custom validation on 
/// defined fields based on values of other defined target field.
/// Example:
/// [ConditionalValidation(new RequiredAttribute(), nameof(OtherField), true)]
/// public string MyField { get; set; }
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
public class ConditionalValidationAttribute : ValidationAttribute
{
    /// <summary>
    /// Applies the wrapped attribute only when the named sibling property equals the target value;
    /// otherwise the field always passes.
    /// </summary>
    public ValidationAttribute _baseAttribute;
    public string _dependentProperty;
    public object _targetValue;

    public ConditionalValidationAttribute(ValidationAttribute baseAttribute, string dependentProperty, object targetValue)
    {
        _baseAttribute = baseAttribute;

        _dependentProperty = dependentProperty;
        _targetValue = targetValue;
    }

    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        var containerType = validationContext.ObjectInstance.GetType();
        // The dependent name must match a public property of the instance; otherwise field is null
        // and GetValue throws.
        var field = containerType.GetProperty(_dependentProperty);

        var dependentFieldValue = field.GetValue(validationContext.ObjectInstance, null);

        // Null matches only a null target; otherwise Equals is used, so boxed types must match,
        // e.g. an int 1 does not equal a long 1.
        if ((dependentFieldValue == null && _targetValue == null) ||
            (dependentFieldValue != null && dependentFieldValue.Equals(_targetValue)))
        {
            // The message is ErrorMessage, or the default one, with the member name as argument
            // zero.
            if (!_baseAttribute.IsValid(value))
                return new ValidationResult(
                    FormatErrorMessage(validationContext.MemberName),
                    new[] { validationContext.MemberName });
        }

        return ValidationResult.Success;
    }
}
