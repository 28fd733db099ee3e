using System;
using TimeZoneConverter;

public static class DateTimeOffsetExtensions
{
    /// <summary>
    /// The same instant with the clock and offset of the zone (Windows or IANA id).
    /// </summary>
    public static DateTimeOffset ToTimeZone(this DateTimeOffset value, string timeZoneId)
    {
        return TimeZoneInfo.ConvertTime(value, TZConvert.GetTimeZoneInfo(timeZoneId));
    }
}
