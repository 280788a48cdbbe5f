/*
 * Checks GeologicDateTime, a date kept as centiseconds from 0001-01-01 that reaches far before
 * year 1. Where DateTime also exists, expected times are DateTime ticks divided by 100000, because
 * one centisecond is 100000 ticks of 100 ns. The tests follow the Gregorian leap rule and the day
 * numbers, on which 0001-01-01 is day 1, into years 0 and below. They also cover arithmetic with
 * spans and calendar units, the three special values and their ordering, conversion to and from
 * DateTime, and text round trips.
 */
using System;
using System.Globalization;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// Geologic dates.
    /// </summary>
    public class GeologicDateTimeTests
    {
        // Centiseconds per day.
        private const long Day = 8640000;

        [Fact]
        public void ADateBuiltFromComponentsReadsBackAndPrints()
        {
            var date = new GeologicDateTime(2024, 3, 1, 13, 45, 30);

            // Time counts centiseconds from 0001-01-01, as DateTime's ticks do in 100 ns.
            Assert.Equal(new DateTime(2024, 3, 1, 13, 45, 30).Ticks / 100000, date.Time);
            Assert.Equal(2024, date.Year);
            Assert.Equal(3, date.Month);
            Assert.Equal(1, date.DayOfMonth);
            Assert.Equal(31 + 29 + 1, date.DayOfYear);
            // DayOfWeek is an int here, so it is compared with the number behind System.DayOfWeek.
            Assert.Equal((int)System.DayOfWeek.Friday, date.DayOfWeek);
            Assert.Equal(13, date.Hour);
            Assert.Equal(45, date.Minute);
            Assert.Equal(30, date.Second);
            Assert.Equal("2024-03-01 13:45:30", date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        }

        [Fact]
        public void DayNumbersCountFromTheFirstOfJanuaryOfYearOne()
        {
            // The epoch itself has time 0.
            Assert.Equal(0, new GeologicDateTime(1, 1, 1).Time);
            // 0001-03-01 is day 31 + 28 + 1 = 60; year 1 is no leap year.
            Assert.Equal(59 * Day, new GeologicDateTime(1, 3, 1).Time);
            // The day number is 60 while Time holds 59 days, because day numbers start at 1 and
            // Time starts at 0.
            Assert.Equal(60, new GeologicDateTime(1, 3, 1).GetRataDieTime());
            // 1900 is no leap year, 2000 is: their 1 March is day 60 and day 61 of the year.
            Assert.Equal(60, new GeologicDateTime(1900, 3, 1).DayOfYear);
            Assert.Equal(61, new GeologicDateTime(2000, 3, 1).DayOfYear);
            // FromYear gives midnight on 1 January of that year.
            Assert.Equal(new GeologicDateTime(2000, 1, 1), GeologicDateTime.FromYear(2000));
            Assert.Equal(new DateTime(2000, 1, 1).Ticks / 100000, GeologicDateTime.FromYear(2000).Time);
        }

        [Fact]
        public void TheTwentyNinthOfFebruaryIsADate()
        {
            var leapDay = new GeologicDateTime(2024, 2, 29);

            Assert.Equal(new DateTime(2024, 2, 29).Ticks / 100000, leapDay.Time);
            // Going to a day number and back gives the same date.
            Assert.Equal(leapDay, GeologicDateTime.FromRataDieTime(leapDay.GetRataDieTime()));
            // 2028 is a leap year, so adding four years keeps the 29th of February.
            Assert.Equal(new GeologicDateTime(2028, 2, 29), leapDay.AddYears(4));
            // Constructors reject components that do not name a real date, rather than rolling
            // them over into the next month.
            Assert.Throws<ArgumentOutOfRangeException>(() => new GeologicDateTime(2024, 2, 30));
            Assert.Throws<ArgumentOutOfRangeException>(() => new GeologicDateTime(2024, 13, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => new GeologicDateTime(2024, 4, 0));
        }

        [Fact]
        public void AddingYearsAndMonthsBeforeYearOneKeepsTheCentiseconds()
        {
            // AddTicks(25) adds 25 centiseconds, a quarter of a second, which reads back as 250
            // ms.
            var date = new GeologicDateTime(-1000, 5, 10, 8, 30, 15).AddTicks(25);

            Assert.Equal(new GeologicDateTime(-999, 5, 10, 8, 30, 15).AddTicks(25), date.AddYears(1));
            Assert.Equal(date, date.AddMonths(0));
            // Five months back from May of -1000 is December of -1001, because year 0 exists
            // between the negative years and year 1.
            Assert.Equal(new GeologicDateTime(-1001, 12, 10, 8, 30, 15).AddTicks(25), date.AddMonths(-5));
        }

        [Fact]
        public void DayNumbersBeforeYearOneRoundDown()
        {
            // Day 0 is 0000-12-31; year 0 is a leap year, so its 1 January is day -365.
            Assert.Equal(0, new GeologicDateTime(0, 12, 31).GetRataDieTime());
            // Noon on day 0 is still day 0, and the last second of 0000-01-01 is still day -365:
            // the day number counts whole days downward.
            Assert.Equal(0, new GeologicDateTime(0, 12, 31, 12, 0, 0).GetRataDieTime());
            Assert.Equal(-365, new GeologicDateTime(0, 1, 1, 23, 59, 59).GetRataDieTime());
        }

        [Fact]
        public void DayNumbersBeforeYearOneGiveTheirDates()
        {
            Assert.Equal(new GeologicDateTime(0, 12, 31), GeologicDateTime.FromRataDieTime(0));
            Assert.Equal(new GeologicDateTime(0, 1, 1), GeologicDateTime.FromRataDieTime(-365));
            // One 400-year cycle, 146097 days, before day 1.
            var cycleBack = GeologicDateTime.FromRataDieTime(1 - 146097);
            // 1 - 146097 = -146096 is exactly 400 years before 0001-01-01, which is 1 January of
            // year 1 - 400 = -399.
            Assert.Equal(new GeologicDateTime(-399, 1, 1), cycleBack);
            Assert.Equal(-399, cycleBack.Year);
        }
            [Fact]
        public void TheSpecialValuesOrderAroundEveryDate()
        {
            var date = new GeologicDateTime(2000, 1, 1);
            // These are the three special values: negative infinity, positive infinity and
            // not-a-date.
            GeologicDateTime low = GeologicDateTime.NegativeInfinity;
            GeologicDateTime high = GeologicDateTime.PositiveInfinity;
            GeologicDateTime none = GeologicDateTime.NotADate;

            // The two infinities bracket every finite date.
            Assert.True(low < date && date < high && low < high);
            Assert.True(date > low && high > date && high >= high && low <= low);
            Assert.False(low < low);
            Assert.False(high < high);
            // The operators treat NotADate as unordered against a date, so < and > give false
            // either way, while none <= none holds.
            Assert.False(date < none);
            Assert.False(none < date);
            Assert.False(none > date);
            Assert.False(low < none);
            Assert.True(none <= none);
            Assert.True(date < date.AddTicks(1) && date.AddTicks(1) >= date);
            Assert.Equal(0, none.CompareTo(none));
            // NotADate sorts first, whichever side it is on.
            Assert.Equal(-1, none.CompareTo(date));
            Assert.Equal(1, date.CompareTo(none));
            Assert.Equal(-1, date.CompareTo(high));
            Assert.Equal(1, date.CompareTo(low));
            Assert.True(high.IsPositiveInfinity && high.IsInfinity && !high.IsValidDate);
            Assert.True(low.IsNegativeInfinity && low.IsInfinity);
            Assert.True(none.IsNotADate && !none.IsInfinity && !none.IsValidDate);
            // A raw time of long.MaxValue is rejected by the constructor.
            Assert.Throws<ArgumentOutOfRangeException>(() => new GeologicDateTime(long.MaxValue));
            // xUnit's Throws matches the exact type, so these reads must throw a plain Exception,
            // while ThrowsAny also accepts derived types.
            Assert.Throws<Exception>(() => high.Year);
            Assert.ThrowsAny<Exception>(() => none.Month);
            Assert.Throws<Exception>(() => low.AddDays(1));
            Assert.Throws<Exception>(() => none.AddYears(1));
            // A DateTime for the same instant is not equal, because the boxed Equals needs a
            // GeologicDateTime.
            Assert.False(date.Equals((object)new DateTime(2000, 1, 1)));
            Assert.True(date.Equals((object)new GeologicDateTime(2000, 1, 1)));
        }

        [Fact]
        public void SpansTicksAndCalendarUnitsAdd()
        {
            var date = new GeologicDateTime(2023, 12, 31, 23, 0, 0);

            // The three-argument span is hours, minutes and seconds, and the four-argument one
            // adds days in front, so this is one hour and the next line is one day.
            Assert.Equal(new GeologicDateTime(2024, 1, 1, 0, 0, 0), date + new GeologicTimeSpan(1, 0, 0));
            Assert.Equal(new GeologicDateTime(2023, 12, 30, 23, 0, 0), date - new GeologicTimeSpan(1, 0, 0, 0));
            Assert.Equal(new GeologicDateTime(2024, 1, 1, 0, 0, 0), date.AddHours(1));
            Assert.Equal(new GeologicDateTime(2023, 12, 31, 23, 1, 30), date.AddMinutes(1).AddSeconds(30));
            // From 31 December, 1 + 31 + 29 = 61 days reaches 1 March 2024, a leap year.
            Assert.Equal(new GeologicDateTime(2024, 3, 1, 23, 0, 0), date.AddDays(61));
            Assert.Equal(date.Time + 7, date.AddTicks(7).Time);
            // 7 centiseconds read back as 70 ms.
            Assert.Equal(70, date.AddTicks(7).Millisecond);
            Assert.Equal(new GeologicDateTime(2022, 12, 31, 23, 0, 0), date.AddYears(-1));
            // Months carry into years both ways, and the day is clamped to the month's length.
            Assert.Equal(new GeologicDateTime(2025, 1, 31, 23, 0, 0), date.AddMonths(13));
            // September has 30 days, so day 31 is clamped to 30.
            Assert.Equal(new GeologicDateTime(2023, 9, 30, 23, 0, 0), date.AddMonths(-3));
            // The clamp follows the leap rule: 28 days in 2023 and 29 in 2024.
            Assert.Equal(new GeologicDateTime(2023, 2, 28), new GeologicDateTime(2023, 1, 31).AddMonths(1));
            Assert.Equal(new GeologicDateTime(2024, 2, 29), new GeologicDateTime(2024, 1, 31).AddMonths(1));
            Assert.Equal(new GeologicDateTime(2024, 2, 10), new GeologicDateTime(2023, 11, 10).AddMonths(3));
            Assert.Equal(new GeologicDateTime(2023, 11, 10), new GeologicDateTime(2024, 2, 10).AddMonths(-3));
            // Any arithmetic on an infinity is rejected, even a step back toward finite dates.
            Assert.Throws<ArgumentOutOfRangeException>(() => GeologicDateTime.PositiveInfinity + new GeologicTimeSpan(-1));
        }

        [Fact]
        public void DatesBeforeYearOneReadTheirParts()
        {
            var date = new GeologicDateTime(-1000, 5, 10, 8, 30, 15).AddTicks(25);

            Assert.Equal(-1000, date.Year);
            Assert.Equal(5, date.Month);
            Assert.Equal(10, date.DayOfMonth);
            Assert.Equal(10, date.Day);
            // -1000 is no leap year (divisible by 100, not by 400).
            Assert.Equal(31 + 28 + 31 + 30 + 10, date.DayOfYear);
            // Whole 400-year cycles keep the weekday: -1000-05-10 falls on the weekday of 0200-05-10.
            Assert.Equal((int)new DateTime(200, 5, 10).DayOfWeek, date.DayOfWeek);
            Assert.Equal(8, date.Hour);
            Assert.Equal(30, date.Minute);
            Assert.Equal(15, date.Second);
            Assert.Equal(250, date.Millisecond);
            Assert.Equal(0, GeologicDateTime.FromYear(0).Year);
            Assert.Equal(new GeologicDateTime(-5000, 1, 1), GeologicDateTime.FromYear(-5000));
            // The last second of year 0 plus one second is 0001-01-01, so there is no gap between
            // year 0 and year 1.
            Assert.Equal(new GeologicDateTime(1, 1, 1), new GeologicDateTime(0, 12, 31, 23, 59, 59).AddSeconds(1));
            // MinYear is the lowest year FromYear accepts; one year lower throws.
            Assert.Equal(GeologicDateTime.MinYear, GeologicDateTime.FromYear(GeologicDateTime.MinYear).Year);
            Assert.Throws<ArgumentOutOfRangeException>(() => GeologicDateTime.FromYear(GeologicDateTime.MinYear - 1));
        }

        [Fact]
        public void DatesConvertToAndFromDateTime()
        {
            // 990 ms is exactly 99 centiseconds, so this instant survives the round trip without
            // loss.
            var instant = new DateTime(1999, 12, 31, 23, 59, 58, 990);
            GeologicDateTime date = instant;

            Assert.Equal(new GeologicDateTime(instant), date);
            Assert.True(date.ExistsSystemDateTime);
            Assert.Equal(instant, date.ToSystemDateTime());
            Assert.Equal(instant, (DateTime)date);
            Assert.Equal(new GeologicDateTime(1999, 12, 31, 23, 59, 58).AddTicks(99), date);
            // Anything finer than a centisecond is dropped.
            Assert.Equal(date, new GeologicDateTime(instant.AddTicks(99999)));

            var early = new GeologicDateTime(0, 6, 1);
            // Year 0 is before DateTime's range, and so are the infinities.
            Assert.False(early.ExistsSystemDateTime);
            Assert.False(GeologicDateTime.PositiveInfinity.ExistsSystemDateTime);
            // The three failures throw different types: a plain Exception from ToSystemDateTime,
            // ArgumentOutOfRangeException from the cast of a finite date, and OverflowException
            // from the cast of an infinity.
            Assert.Throws<Exception>(() => early.ToSystemDateTime());
            Assert.Throws<ArgumentOutOfRangeException>(() => (DateTime)early);
            Assert.Throws<OverflowException>(() => (DateTime)GeologicDateTime.NegativeInfinity);
        }

        [Fact]
        public void DatesPrintAndParseBack()
        {
            var date = new GeologicDateTime(2024, 2, 29, 10, 20, 30);

            // The invariant culture is passed to both ToString and Parse, so the text reads back
            // to the same value.
            Assert.Equal(date, GeologicDateTime.Parse(date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
            Assert.Equal(date, GeologicDateTime.Parse("2024-02-29T10:20:30", CultureInfo.InvariantCulture, DateTimeStyles.None));
            Assert.Equal("2024-02-29", date.ToString("yyyy-MM-dd"));

            // Outside DateTime's range only the year is written, and a bare number reads back as
            // a year before the common era.
            Assert.Equal("5000", new GeologicDateTime(-5000, 6, 1).ToString());
            Assert.Equal(GeologicDateTime.FromYear(-5000), GeologicDateTime.Parse("5000"));
            Assert.Equal(GeologicDateTime.FromYear(-5000), GeologicDateTime.Parse("-5000"));

            Assert.Equal("Positive Infinity", GeologicDateTime.PositiveInfinity.ToString());
            Assert.Equal("Negative Infinity", GeologicDateTime.NegativeInfinity.ToString());
            Assert.Equal("Not-A-Date", GeologicDateTime.NotADate.ToString());
            Assert.Equal(GeologicDateTime.PositiveInfinity, GeologicDateTime.Parse("Positive Infinity"));
            Assert.Equal(GeologicDateTime.NegativeInfinity, GeologicDateTime.Parse("Negative Infinity"));
            Assert.Equal(GeologicDateTime.NotADate, GeologicDateTime.Parse("Not-A-Date"));
            // The special names must match in case, so the lower-case form is rejected with a
            // FormatException.
            Assert.Throws<FormatException>(() => GeologicDateTime.Parse("not-a-date"));
        }
    }
}
