/*
 * Holds a start and end DateTime and compares intervals by value.
 */
using System;

namespace BriroRex.Core.Abstractions.Calendar;
public class DateTimeInterval
{
    public DateTime Starts { get; set; }
    public DateTime Ends { get; set; }

    public DateTimeInterval()
    {
    }

    public DateTimeInterval(DateTime starts, DateTime ends)
    {
        Starts = starts;
        Ends = ends;
    }

    public override int GetHashCode()
    {
        // XOR of both bound hashes, so intervals that Equals finds equal share one hash code.
        return Starts.GetHashCode() ^ Ends.GetHashCode();
    }

    public override bool Equals(object obj)
    {
        var interval = (DateTimeInterval)obj;
        // DateTime.Equals compares ticks only, so bounds that differ just in Kind still count as
        // equal.
        if (Starts.Equals(interval.Starts))
        {
            return Ends.Equals(interval.Ends);
        }

        return false;
    }
}
