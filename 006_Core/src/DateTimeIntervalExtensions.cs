using BriroRex.Core.Abstractions.Calendar;
using System.Collections.Generic;

public static class DateTimeIntervalExtensions
{

    public static bool IsValid(this DateTimeInterval interval)
    {
        if (interval == null)
            return false;

        // Equal start and end count as valid, an empty interval.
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

        // Bounds are exclusive, so intervals that only touch, one ending where the other starts,
        // do not overlap.
        bool result = (interval.Starts < other.Ends && other.Starts < interval.Ends);
        return result;
    }

    public static bool HasOverlaps(this IEnumerable<DateTimeInterval> intervals)
    {
        if (intervals.IsEmpty())
            return false;

        foreach (var interval in intervals)
        {
            foreach (var other in intervals)
            {
                // An interval is skipped only against itself or an equal one, so two equal
                // intervals never count as overlapping. Each pair is checked in both orders.
                if (interval.Equals(other))
                    continue;

                if (interval.OverlapsWith(other))
                    return true;
            }
        }

        return false;
    }
}
