/*
 * Checks calendar extension methods on DateTime: week, quarter and half-year boundaries,
 * conversions between UTC and a named time zone, and overlap detection across DateTimeInterval
 * values. Every input is a fixed value with a hand-computed result, so no test depends on the
 * machine's clock or local zone.
 */
using BriroRex.Core.Abstractions.Calendar;
using System;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// Calendar helpers and time-zone conversions.
    /// </summary>
    public class DateTimeTests
    {
        [Fact]
        public void WeekQuarterAndHalfStarts()
        {
            var wednesday = new DateTime(2024, 5, 15, 10, 30, 0);

            Assert.Equal(new DateTime(2024, 5, 13), wednesday.WeekStart());
            // A Sunday morning still maps back to the preceding Monday at midnight, so weeks run
            // Monday through Sunday.
            Assert.Equal(new DateTime(2024, 5, 13), new DateTime(2024, 5, 19, 8, 0, 0).WeekStart());
            // WeekEnd is the last whole second of Sunday, not the following midnight.
            Assert.Equal(new DateTime(2024, 5, 19, 23, 59, 59), wednesday.WeekEnd());
            Assert.Equal(new DateTime(2024, 4, 1), wednesday.QuarterStart());
            Assert.Equal(new DateTime(2024, 1, 1), wednesday.HalfStart());
            // Months July to December belong to the second half, so a November value starts on the
            // first of July.
            Assert.Equal(new DateTime(2024, 7, 1), new DateTime(2024, 11, 2).HalfStart());
        }

        [Fact]
        public void FromUtcAndToUtc_UseTheGivenZone()
        {
            var noonUtc = new DateTime(2024, 7, 1, 12, 0, 0, DateTimeKind.Utc);

            Assert.Equal(new DateTime(2024, 7, 1, 14, 0, 0), noonUtc.FromUtc("Europe/Sarajevo"));
            // The Windows zone id is accepted as well as the IANA id used above. DateTime equality
            // ignores Kind, so this compares only the clock value.
            Assert.Equal(noonUtc, new DateTime(2024, 7, 1, 14, 0, 0).ToUtc("Central European Standard Time"));
            // An input whose Kind is Unspecified is rejected with ArgumentException rather than
            // read as UTC.
            Assert.Throws<ArgumentException>(() => new DateTime(2024, 7, 1, 12, 0, 0).FromUtc("Europe/Sarajevo"));
        }

        [Fact]
        public void HasOverlaps_CountsTheSameSlotTwice()
        {
            var slot = new DateTimeInterval(new DateTime(2024, 5, 15, 9, 0, 0), new DateTime(2024, 5, 15, 10, 0, 0));
            var next = new DateTimeInterval(slot.Ends, slot.Ends.AddHours(1));

            Assert.True(new[] { slot, new DateTimeInterval(slot.Starts, slot.Ends) }.HasOverlaps());
            Assert.True(new[] { slot, slot }.HasOverlaps());
            // Intervals that only touch, one ending exactly where the next starts, do not count as
            // overlapping.
            Assert.False(new[] { slot, next }.HasOverlaps());
        }

        [Theory]
        [InlineData(7, 14, 2)]
        [InlineData(1, 13, 1)]
        public void FromUtcToDateTimeOffset_CarriesTheZoneOffset(int month, int hour, int offsetHours)
        {
            var result = new DateTime(2024, month, 1, 12, 0, 0, DateTimeKind.Utc).FromUtcToDateTimeOffset("Europe/Sarajevo");

            Assert.Equal(new DateTimeOffset(2024, month, 1, hour, 0, 0, TimeSpan.FromHours(offsetHours)), result);
            // DateTimeOffset equality compares only the UTC instant, so the offset needs its own
            // check: +2 in July, +1 in January.
            Assert.Equal(TimeSpan.FromHours(offsetHours), result.Offset);
        }
    }
}
