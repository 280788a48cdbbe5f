using System;
using System.Globalization;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// Job 5: geologic dates.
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
            Assert.Equal((int)System.DayOfWeek.Friday, date.DayOfWeek);
            Assert.Equal(13, date.Hour);
            Assert.Equal(45, date.Minute);
            Assert.Equal(30, date.Second);
            Assert.Equal("2024-03-01 13:45:30", date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        }

        [Fact]
        public void DayNumbersCountFromTheFirstOfJanuaryOfYearOne()
        {
            Assert.Equal(0, new GeologicDateTime(1, 1, 1).Time);
            // 0001-03-01 is day 31 + 28 + 1 = 60; year 1 is no leap year.
            Assert.Equal(59 * Day, new GeologicDateTime(1, 3, 1).Time);
            Assert.Equal(60, new GeologicDateTime(1, 3, 1).GetRataDieTime());
            // 1900 is no leap year, 2000 is: their 1 March is day 60 and day 61 of the year.
            Assert.Equal(60, new GeologicDateTime(1900, 3, 1).DayOfYear);
            Assert.Equal(61, new GeologicDateTime(2000, 3, 1).DayOfYear);
            Assert.Equal(new GeologicDateTime(2000, 1, 1), GeologicDateTime.FromYear(2000));
            Assert.Equal(new DateTime(2000, 1, 1).Ticks / 100000, GeologicDateTime.FromYear(2000).Time);
        }

        [Fact]
        public void TheTwentyNinthOfFebruaryIsADate()
        {
            var leapDay = new GeologicDateTime(2024, 2, 29);

            Assert.Equal(new DateTime(2024, 2, 29).Ticks / 100000, leapDay.Time);
            Assert.Equal(leapDay, GeologicDateTime.FromRataDieTime(leapDay.GetRataDieTime()));
            Assert.Equal(new GeologicDateTime(2028, 2, 29), leapDay.AddYears(4));
            Assert.Throws<ArgumentOutOfRangeException>(() => new GeologicDateTime(2024, 2, 30));
            Assert.Throws<ArgumentOutOfRangeException>(() => new GeologicDateTime(2024, 13, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => new GeologicDateTime(2024, 4, 0));
        }

        [Fact]
        public void AddingYearsAndMonthsBeforeYearOneKeepsTheCentiseconds()
        {
            var date = new GeologicDateTime(-1000, 5, 10, 8, 30, 15).AddTicks(25);

            Assert.Equal(new GeologicDateTime(-999, 5, 10, 8, 30, 15).AddTicks(25), date.AddYears(1));
            Assert.Equal(date, date.AddMonths(0));
            Assert.Equal(new GeologicDateTime(-1001, 12, 10, 8, 30, 15).AddTicks(25), date.AddMonths(-5));
        }

        [Fact]
        public void DayNumbersBeforeYearOneRoundDown()
        {
            // Day 0 is 0000-12-31; year 0 is a leap year, so its 1 January is day -365.
            Assert.Equal(0, new GeologicDateTime(0, 12, 31).GetRataDieTime());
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
            Assert.Equal(new GeologicDateTime(-399, 1, 1), cycleBack);
            Assert.Equal(-399, cycleBack.Year);
        }
    }
}
