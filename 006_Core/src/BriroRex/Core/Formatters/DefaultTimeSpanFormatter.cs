/*
 * Renders a duration as space-separated days, hours and minutes. Leftover seconds are rounded up
 * to a whole minute, and any part that is zero is left out.
 */
using System;
using System.Collections.Generic;

using BriroRex.Core.Abstractions.Formatters;

namespace BriroRex.Core.Formatters
{
    public class DefaultTimeSpanFormatter : ITimeSpanFormatter
    {
        public string ToMinutesDuration(TimeSpan timeSpan)
        {
            var totalMinutes = Convert.ToInt32(Math.Truncate(timeSpan.TotalMinutes));

            // Only the Seconds component is checked, so 90 min 30 s becomes 91 minutes, while
            // leftover milliseconds alone are dropped.
            if (timeSpan.Seconds > 0)
            {
                totalMinutes++;
            }

            // Carries upward: 1501 minutes gives 25 h and 1 m, then 1 d and 1 h, rendered "1d 1h
            // 1m". A zero span yields an empty string.
            var totalHours = totalMinutes / 60;
            totalMinutes -= (totalHours * 60);

            var totalDays = totalHours / 24;
            totalHours -= (totalDays * 24);

            var durationParts = new List<string>();

            if (totalDays > 0)
            {
                durationParts.Add(string.Format("{0}d", totalDays));
            }

            if (totalHours > 0)
            {
                durationParts.Add(string.Format("{0}h", totalHours));
            }

            if (totalMinutes > 0)
            {
                durationParts.Add(string.Format("{0}m", totalMinutes));
            }

            return string.Join(" ", durationParts);
        }
    }
}
