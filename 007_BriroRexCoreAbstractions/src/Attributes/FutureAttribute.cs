/*
 * Validates that a DateTimeOffset or DateTime lies strictly after the current UTC instant. Null
 * passes, and any other value type throws.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Core.Abstractions.Attributes;

[AttributeUsage(
    AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter,
    AllowMultiple = false)]
public class FutureAttribute : ValidationAttribute
{
    public override bool IsValid(object value)
    {
        if (value == null) return true;

        if (value is DateTimeOffset)
        {
            var dtOffset = (DateTimeOffset)value;

            // DateTimeOffset compares by UTC instant, so the offset itself does not matter, and a
            // value equal to now fails.
            return dtOffset > DateTimeOffset.UtcNow;
        }
        else if (value is DateTime)
        {
            var dt = (DateTime)value;

            // A DateTime compares by ticks only, so a local value is first converted to UTC.
            if (dt.Kind == DateTimeKind.Local) dt = dt.ToUniversalTime();
            // Unspecified Kind is taken as UTC as is: an Unspecified 10:00 against 09:00 UTC
            // passes.
            return dt > DateTime.UtcNow;
        }
        else
        {
            throw new Exception(string.Format("{0} was used on value of type {1}.",
                nameof(FutureAttribute), value.GetType()));
        }
    }
}
