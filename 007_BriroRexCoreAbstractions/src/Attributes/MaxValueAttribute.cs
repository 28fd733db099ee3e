/*
 * Validates that a numeric value does not exceed an inclusive decimal maximum, and lets null pass.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Core.Abstractions.Attributes;

[AttributeUsage(
    AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter,
    AllowMultiple = false)]
public class MaxValueAttribute : ValidationAttribute
{
    public decimal MaximumValue { get; private set; }

    public MaxValueAttribute(int maximum)
    {
        MaximumValue = maximum;
    }

    public MaxValueAttribute(decimal maximum)
    {
        MaximumValue = maximum;
    }

    public MaxValueAttribute(double maximum)
    {
        // This explicit cast throws OverflowException for NaN, infinity or magnitudes beyond
        // decimal's range.
        MaximumValue = (decimal)maximum;
    }

    public override bool IsValid(object value)
    {
        if (value == null) return true;
        // The check is inclusive: with maximum 10, the value 10 passes and 10.01 fails.
        return MaximumValue >= Convert.ToDecimal(value);
    }
}
