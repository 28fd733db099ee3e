/*
 * Turns a TimeSpan into a string described as a minutes duration.
 */
using System;

namespace BriroRex.Core.Abstractions.Formatters;

public interface ITimeSpanFormatter
{
    string ToMinutesDuration(TimeSpan timeSpan);
}
