/*
 * Converts DateTime values between UTC, the machine's local zone and named zones looked up through
 * TZConvert on each call. It also turns values into Unix-epoch counts and finds the start and end
 * of days, weeks, months, quarters, halves and years. Both FromUtc overloads and
 * FromUtcToDateTimeOffset require Kind Utc and throw ArgumentException otherwise. Period starts
 * fall at 00:00:00 and period ends at 23:59:59, both keeping the input's Kind. Weeks run Monday to
 * Sunday.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using TimeZoneConverter;

public static class DateTimeExtensions
{
    public static DateTime FromUtc(this DateTime utcDate)
    {
        if (utcDate.Kind != DateTimeKind.Utc)
            throw new ArgumentException("Provided DateTime value is not in UTC timezone.", nameof(utcDate));

        return TimeZoneInfo.ConvertTime(utcDate, TimeZoneInfo.Utc, TimeZoneInfo.Local);
    }

    public static DateTime FromUtc(this DateTime utcDate, string timeZoneId)
    {
        if (utcDate.Kind != DateTimeKind.Utc)
            throw new ArgumentException("Provided DateTime value is not in UTC timezone.", nameof(utcDate));

        TimeZoneInfo localTimeZone = TZConvert.GetTimeZoneInfo(timeZoneId);

        return TimeZoneInfo.ConvertTime(utcDate, TimeZoneInfo.Utc, localTimeZone);
    }

    public static DateTime ToUtc(this DateTime date)
    {
        // The one-zone ConvertTime treats an Unspecified value as local time and shifts it to UTC;
        // a Utc value comes back unchanged.
        return TimeZoneInfo.ConvertTime(date, TimeZoneInfo.Utc);
    }

    public static DateTime ToUtc(this DateTime date, string timeZoneId)
    {
        TimeZoneInfo localTimeZone = TZConvert.GetTimeZoneInfo(timeZoneId);

        // An Unspecified value is read as time in the named zone; ConvertTime throws if a Local or
        // Utc Kind does not match the source zone.
        return TimeZoneInfo.ConvertTime(date, localTimeZone, TimeZoneInfo.Utc);
    }


    /// <summary>
    /// Stamps an Unspecified value as UTC without shifting its clock, so 10:00 stays 10:00. A Utc
    /// value is returned as it is, and a Local value throws.
    /// </summary>
    public static DateTime FromSqlAsUtc(this DateTime date)
    {
        if (date.Kind == DateTimeKind.Utc)
            return date;

        if (date.Kind != DateTimeKind.Unspecified)
            throw new ArgumentException($"Unexpected DateTime kind: {date.Kind}. Input DateTime kind must be set to Unspecified.", nameof(date));

        return DateTime.SpecifyKind(date, DateTimeKind.Utc);
    }

    public static DateTime? FromSqlAsUtc(this DateTime? date)
    {
        if (date == null)
            return null;

        return date.Value.FromSqlAsUtc();
    }

    public static DateTimeOffset? FromUtcToDateTimeOffset(this DateTime? date, string timeZoneId)
    {
        if (date == null)
            return null;

        return date.Value.FromUtcToDateTimeOffset(timeZoneId);
    }

    public static DateTimeOffset FromUtcToDateTimeOffset(this DateTime date, string timeZoneId)
    {
        if (date.Kind != DateTimeKind.Utc)
            throw new ArgumentException($"Unexpected DateTime kind: {date.Kind}. Input DateTime kind must be set to Utc.", nameof(date));

        TimeZoneInfo localTimeZone = TZConvert.GetTimeZoneInfo(timeZoneId);

        // A Utc value gives an offset of zero, and ConvertTime then moves it to the zone's offset
        // at that instant: 12:00Z in a UTC+2 zone becomes 14:00+02:00.
        return TimeZoneInfo.ConvertTime(new DateTimeOffset(date), localTimeZone);
    }

    public static int DaysFromEpoch(this DateTime dateTime)
    {
        if (dateTime.Kind != DateTimeKind.Utc)
            dateTime = dateTime.ToUtc();

        // Only whole days count, so one day and 23 hours after the epoch gives 1; before the
        // epoch, partial days truncate toward zero.
        return (dateTime - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Days;
    }

    public static long InEpoch(this DateTime dateTime)
    {
        // Kind is not checked, so a Local or Unspecified value is measured as if it were UTC, and
        // the cast drops fractions (1.9 seconds gives 1).
        return (long)(dateTime - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
    }

    public static long InEpochMiliseconds(this DateTime dateTime)
    {
        return (long)(dateTime - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
    }




    /// <summary>
    /// A null date returns -1. The year difference is taken against the local clock and reduced by
    /// one when this year's birthday is still ahead: a difference of 24 with the birthday tomorrow
    /// gives 23.
    /// </summary>
    public static int Age(this DateTime? dateTime)
    {
        if (dateTime == null)
            return -1;

        int age = DateTime.Now.Year - dateTime.Value.Year;

        if (dateTime > DateTime.Now.AddYears(-age))
            age--;

        return age;
    }

    public static bool HasExpired(this DateTime? dateTime)
    {
        if (dateTime == null)
            return false;

        // Unspecified is compared with UtcNow here, whereas ToUtc reads Unspecified as local time.
        if (dateTime.Value.Kind == DateTimeKind.Utc || dateTime.Value.Kind == DateTimeKind.Unspecified)
            return dateTime < DateTime.UtcNow;
        else
            return dateTime < DateTime.Now;
    }

    public static DateTime DayStart(this DateTime dateTime)
    {
        return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0, dateTime.Kind);
    }

    public static DateTime DayEnd(this DateTime dateTime)
    {
        return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 23, 59, 59, dateTime.Kind);
    }


    /// <summary>
    /// Weeks start on Monday, and with the default FirstDay rule week 1 is whatever part of a week
    /// holds January 1, so the count can exceed 52.
    /// </summary>
    public static int Week(this DateTime dateTime, CalendarWeekRule rule = CalendarWeekRule.FirstDay)
    {
        return new GregorianCalendar(GregorianCalendarTypes.Localized).GetWeekOfYear(dateTime, rule, DayOfWeek.Monday);
    }

    public static DateTime AddWeeks(this DateTime dateTime, int weeks)
    {
        return dateTime.AddDays(weeks * 7);
    }

    public static DateTime WeekStart(this DateTime dateTime)
    {
        // DayOfWeek numbers Sunday as 0. Monday to Saturday step back DayOfWeek−1 days (Wednesday,
        // 3, steps back 2), and Sunday steps back 6 to reach Monday.
        if (dateTime.DayOfWeek != DayOfWeek.Sunday)
            return dateTime.AddDays((int)dateTime.DayOfWeek * -1 + 1).Date;
        else
            return dateTime.AddDays(-6).Date;
    }

    public static DateTime WeekEnd(this DateTime dateTime)
    {
        DateTime endDate;

        // Monday to Saturday step forward 7−DayOfWeek days to Sunday (Wednesday steps 4), and a
        // Sunday is already the week's end.
        if (dateTime.DayOfWeek != DayOfWeek.Sunday)
            endDate = dateTime.AddDays(7 - (int)dateTime.DayOfWeek).Date;
        else
            endDate = dateTime.Date;

        return new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59, dateTime.Kind);
    }

    public static DateTime MonthStart(this DateTime dateTime)
    {
        return new DateTime(dateTime.Year, dateTime.Month, 1, 0, 0, 0, dateTime.Kind);
    }

    public static DateTime MonthEnd(this DateTime dateTime)
    {
        int daysInMonth = DateTime.DaysInMonth(dateTime.Year, dateTime.Month);
        return new DateTime(dateTime.Year, dateTime.Month, daysInMonth, 23, 59, 59, dateTime.Kind);
    }

    public static int Quarter(this DateTime dateTime)
    {
        // May gives 5/3 = 1.67, whose ceiling is quarter 2; months 1–3 give quarter 1.
        return Convert.ToInt32(Math.Ceiling((double)dateTime.Month / 3));
    }

    public static DateTime AddQuarters(this DateTime dateTime, int quarters)
    {
        return dateTime.AddMonths(quarters * 3);
    }

    public static DateTime QuarterStart(this DateTime dateTime)
    {
        int quarter = dateTime.Quarter();
        // The first month is 1 + (quarter−1)×3, so quarter 3 starts in month 7.
        return new DateTime(dateTime.Year, 1 + (quarter - 1) * 3, 1, 0, 0, 0, dateTime.Kind);
    }

    public static DateTime QuarterEnd(this DateTime dateTime)
    {
        int quarter = dateTime.Quarter();
        // The last month is quarter×3, so quarter 2 ends in June, whose 30 days give the end date.
        int daysInMonth = DateTime.DaysInMonth(dateTime.Year, quarter * 3);
        return new DateTime(dateTime.Year, quarter * 3, daysInMonth, 23, 59, 59, dateTime.Kind);
    }

    public static int Half(this DateTime dateTime)
    {
        // Months 1–6 give half 1, and months 7–12 give half 2.
        return Convert.ToInt32(Math.Ceiling((double)dateTime.Month / 6));
    }

    public static DateTime AddHalfs(this DateTime dateTime, int halfs)
    {
        return dateTime.AddMonths(halfs * 6);
    }

    public static DateTime HalfStart(this DateTime dateTime)
    {
        int half = dateTime.Half();
        return new DateTime(dateTime.Year, 1 + (half - 1) * 6, 1, 0, 0, 0, dateTime.Kind);
    }

    public static DateTime HalfEnd(this DateTime dateTime)
    {
        int half = dateTime.Half();
        int daysInMonth = DateTime.DaysInMonth(dateTime.Year, half * 6);
        return new DateTime(dateTime.Year, half * 6, daysInMonth, 23, 59, 59, dateTime.Kind);
    }

    public static DateTime YearStart(this DateTime dateTime)
    {
        return new DateTime(dateTime.Year, 1, 1, 0, 0, 0, dateTime.Kind);
    }

    public static DateTime YearEnd(this DateTime dateTime)
    {
        return new DateTime(dateTime.Year, 12, 31, 23, 59, 59, dateTime.Kind);
    }

    public static List<DateTime> DaysUntil(this DateTime intervalStartDate, DateTime intervalEndDate, bool includeStart = false, bool includeEnd = false)
    {
        // Equal start and end are allowed; only a start later than the end throws.
        if (intervalStartDate > intervalEndDate)
            throw new InvalidOperationException("Interval end date must be after interval start date.");

        List<DateTime> dates = new List<DateTime>();

        if (includeStart)
            dates.Add(intervalStartDate.Date);

        // When both values fall on the same calendar day, only the optional start date is
        // returned, and includeEnd has no effect.
        if ((intervalEndDate.Date - intervalStartDate.Date).TotalDays < 1)
            return dates;

        // Only days strictly between the two dates are listed: Monday to Thursday with no flags
        // gives Tuesday and Wednesday.
        DateTime currentDate = intervalStartDate.AddDays(1).Date;
        while ((intervalEndDate.Date - currentDate).TotalDays >= 1)
        {
            dates.Add(currentDate);
            currentDate = currentDate.AddDays(1).Date;
        }

        if (includeEnd)
            dates.Add(intervalEndDate.Date);

        return dates;
    }
}
