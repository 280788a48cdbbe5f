/*
 * Checks GeologicTimeSpan, a signed count of centiseconds built from days, hours, minutes and
 * seconds, from hours, minutes and seconds, or from a raw count. Its text form is an optional
 * sign, an optional "days." prefix, hh:mm:ss and optional centiseconds, and Parse reads that text
 * back. Parts keep the sign of the whole span. Like GeologicDateTime, it has two infinities and a
 * not-a-value, ordered the same way. Arithmetic rejects non-finite operands and reserved results,
 * and conversion with TimeSpan drops anything below a centisecond.
 */
using System;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// Geologic time spans, counted in centiseconds.
    /// </summary>
    public class GeologicTimeSpanTests
    {
        [Fact]
        public void ASpanReadsItsPartsAndParsesBackFromItsText()
        {
            // The 25 added here are centiseconds.
            var span = new GeologicTimeSpan(1, 2, 3, 4) + new GeologicTimeSpan(25);

            // ((1 * 24 + 2) * 60 + 3) * 60 + 4 = 93784 seconds, plus a quarter.
            Assert.Equal(9378425, span.Time);
            Assert.Equal(1, span.Days);
            Assert.Equal(2, span.Hours);
            Assert.Equal(3, span.Minutes);
            Assert.Equal(4, span.Seconds);
            // The span is 93784.25 seconds, and divided by 100 it is compared to 12 decimal
            // places.
            Assert.Equal(937.8425, span.TotalSeconds / 100, 12);
            // A whole day shows as the "1." prefix, and the centiseconds follow after a dot.
            Assert.Equal("1.02:03:04.25", span.ToString());
            Assert.Equal(span, GeologicTimeSpan.Parse(span.ToString()));
        }

        [Fact]
        public void NegativeSpansKeepTheirSignInPartsAndText()
        {
            // Minus 90 minutes.
            var span = new GeologicTimeSpan(0, -90, 0);

            // -90 minutes is -5400 s, which is -540000 centiseconds.
            Assert.Equal(-540000, span.Time);
            Assert.Equal(0, span.Days);
            // Each part keeps the sign of the whole span: -1 hour and -30 minutes, with 0 days.
            Assert.Equal(-1, span.Hours);
            Assert.Equal(-30, span.Minutes);
            Assert.Equal(-1.5, span.TotalHours);
            Assert.Equal(-90.0, span.TotalMinutes);
            // -1.5 hours divided by 24 is -0.0625.
            Assert.Equal(-0.0625, span.TotalDays);
            // The sign is printed once, in front of the whole text.
            Assert.Equal("-01:30:00", span.ToString());
            Assert.Equal(span, GeologicTimeSpan.Parse("-01:30:00"));

            var small = new GeologicTimeSpan(-12345);
            // -12345 centiseconds is -123.45 s, which is 2 minutes and 3.45 seconds.
            Assert.Equal("-00:02:03.45", small.ToString());
            Assert.Equal(small, GeologicTimeSpan.Parse("-00:02:03.45"));
            // Days and seconds of the same sign combine into -2 days and -5 s, which prints with
            // the day prefix.
            Assert.Equal(new GeologicTimeSpan(-2, 0, 0, -5), GeologicTimeSpan.Parse("-2.00:00:05"));
            Assert.Equal("-2.00:00:05", new GeologicTimeSpan(-2, 0, 0, -5).ToString());
        }

        [Fact]
        public void ParseRejectsOtherForms()
        {
            // At least hours, minutes and seconds are needed, the day part takes only one dot, and
            // every field must be digits.
            Assert.Throws<FormatException>(() => GeologicTimeSpan.Parse("01:02"));
            Assert.Throws<FormatException>(() => GeologicTimeSpan.Parse("1.2.3:04:05"));
            Assert.Throws<FormatException>(() => GeologicTimeSpan.Parse("aa:04:05"));
            Assert.Throws<FormatException>(() => GeologicTimeSpan.Parse("01:04:x5"));
            // The centiseconds are rounded, not truncated: 0.256 s gives 26.
            Assert.Equal(new GeologicTimeSpan(126), GeologicTimeSpan.Parse("00:00:01.256"));
        }

        [Fact]
        public void SpecialSpansOrderAndPrint()
        {
            var span = new GeologicTimeSpan(0, 0, 1);
            GeologicTimeSpan low = GeologicTimeSpan.NegativeInfinity;
            GeologicTimeSpan high = GeologicTimeSpan.PositiveInfinity;
            GeologicTimeSpan none = GeologicTimeSpan.NotATimeSpan;

            Assert.True(low < span && span < high && low < high);
            Assert.True(high > span && span >= low && low <= low);
            Assert.False(low < low);
            // NotATimeSpan is unordered against a span under the operators, yet CompareTo places
            // it below everything else.
            Assert.False(none < span);
            Assert.False(span < none);
            Assert.False(none > span);
            Assert.True(none <= none);
            Assert.Equal(0, none.CompareTo(none));
            Assert.Equal(-1, none.CompareTo(span));
            Assert.Equal(1, span.CompareTo(none));
            Assert.Equal(-1, span.CompareTo(high));
            Assert.True(high.IsPositiveInfinity && high.IsInfinity && !high.IsValidTimeSpan);
            Assert.True(low.IsNegativeInfinity && none.IsNotATimeSpan && !none.IsInfinity);

            // The special values print as their names, and Parse reads those names back.
            Assert.Equal("Positive Infinity", high.ToString());
            Assert.Equal("Negative Infinity", low.ToString());
            Assert.Equal("Not-A-Time-Span", none.ToString());
            Assert.Equal(high, GeologicTimeSpan.Parse("Positive Infinity"));
            Assert.Equal(low, GeologicTimeSpan.Parse("Negative Infinity"));
            Assert.Equal(none, GeologicTimeSpan.Parse("Not-A-Time-Span"));
        }

        [Fact]
        public void ArithmeticTakesOnlyFiniteSpans()
        {
            var span = new GeologicTimeSpan(0, 0, 1);

            Assert.Equal(new GeologicTimeSpan(0, 0, 2), span + span);
            Assert.Equal(new GeologicTimeSpan(0), span - span);
            // Any infinite or not-a-value operand makes the arithmetic throw.
            Assert.Throws<ArgumentOutOfRangeException>(() => span + GeologicTimeSpan.PositiveInfinity);
            Assert.Throws<ArgumentOutOfRangeException>(() => GeologicTimeSpan.NotATimeSpan - span);
            // A sum landing on a reserved value is rejected too.
            Assert.Throws<ArgumentOutOfRangeException>(() => new GeologicTimeSpan(long.MaxValue - 2) + new GeologicTimeSpan(1));
            // long.MinValue is rejected as a raw count.
            Assert.Throws<ArgumentOutOfRangeException>(() => new GeologicTimeSpan(long.MinValue));
        }

        [Fact]
        public void SpansConvertToAndFromTimeSpan()
        {
            // 1.2345 s; anything below a centisecond is dropped.
            TimeSpan source = TimeSpan.FromTicks(12345000);
            // 12345000 ticks is 1.2345 s, which is 123 centiseconds once the rest is dropped.
            GeologicTimeSpan span = source;

            Assert.Equal(123, span.Time);
            Assert.Equal(span, new GeologicTimeSpan(source));
            // Converting back gives 1230 ms; the 4.5 ms dropped on the way in stay lost.
            Assert.Equal(TimeSpan.FromMilliseconds(1230), (TimeSpan)span);
            // An infinity cannot become a TimeSpan and throws OverflowException.
            Assert.Throws<OverflowException>(() => (TimeSpan)GeologicTimeSpan.PositiveInfinity);
            // A boxed TimeSpan never equals the span, while a GeologicTimeSpan with the same count
            // does, and it hashes alike.
            Assert.False(span.Equals((object)source));
            Assert.True(span.Equals((object)new GeologicTimeSpan(123)));
            Assert.Equal(new GeologicTimeSpan(123).GetHashCode(), span.GetHashCode());
        }
    }
}
