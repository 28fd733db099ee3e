/*
 * Validates that a numeric value is at least an inclusive decimal minimum, and lets null pass.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Core.Abstractions.Attributes;

[AttributeUsage(
    AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter,
    AllowMultiple = false)]
public class MinValueAttribute : ValidationAttribute
{
    public decimal MinimumValue { get; private set; }

    public MinValueAttribute(int minimum)
    {
        MinimumValue = minimum;
    }

    public MinValueAttribute(decimal minimum)
    {
        MinimumValue = minimum;
    }

    public MinValueAttribute(double minimum)
    {
        // This explicit cast throws OverflowException for NaN, infinity or magnitudes beyond
        // decimal's range.
        MinimumValue = (decimal)minimum;
    }

    public override bool IsValid(object value)
    {
        if (value == null) return true;
        // The check is inclusive: with minimum 0, the value 0 passes and -0.5 fails.
        return MinimumValue <= Convert.ToDecimal(value);
    }
}
