/*
 * Checks DateTimeInterval values for validity and overlap. An interval is valid when it is
 * non-null and Ends is not before Starts. OverlapsWith throws when either side is invalid.
 * HasOverlaps compares pairs until one overlaps, so a null or reversed interval reached during the
 * scan throws instead of returning false.
 */
using BriroRex.Core.Abstractions.Calendar;
using System.Collections.Generic;
using System.Linq;

public static class DateTimeIntervalExtensions
{

    public static bool IsValid(this DateTimeInterval interval)
    {
        if (interval == null)
            return false;

        if (interval.Ends < interval.Starts)
            return false;

        return true;
    }

    public static bool OverlapsWith(this DateTimeInterval interval, DateTimeInterval other)
    {
        if (!interval.IsValid())
            throw new System.Exception("Invalid left interval.");

        if (!other.IsValid())
            throw new System.Exception("Invalid right interval.");

        // The ends are exclusive: 9:00–10:00 and 10:00–11:00 do not overlap, because 10:00 < 10:00
        // is false.
        bool result = (interval.Starts < other.Ends && other.Starts < interval.Ends);
        return result;
    }

    public static bool HasOverlaps(this IEnumerable<DateTimeInterval> intervals)
    {
        if (intervals.IsEmpty())
            return false;

        // The index is incremented before Skip, so the first interval is compared with the second
        // one onward.
        var index = 0;
        foreach (var interval in intervals)
        {
            // Each interval is checked only against those after its own place, so two equal
            // intervals count as overlapping as OverlapsWith says.
            foreach (var other in intervals.Skip(++index))
            {
                if (interval.OverlapsWith(other))
                    return true;
            }
        }

        return false;
    }
}
