/*
 * Represents a signed duration as a count of hundredths of a second, with three reserved long
 * values standing for positive infinity, negative infinity and an undefined span. Constructors and
 * the TimeSpan conversions build that count from day, hour, minute and second counts or from .NET
 * ticks, and the component and Total properties and ToString take it apart again. The comparison
 * operators and CompareTo give the reserved values fixed places in the order, while + and - reject
 * them as operands and pass their result through the validating ticks constructor. ToString writes
 * the reserved names and the [-][d.]hh:mm:ss[.ff] layout that Parse reads.
 */
using System;
using System.Globalization;
using System.Text;

namespace Privizo.Interop.ProxyLib {
    /// <summary>
    /// One unit of Time is a hundredth of a second, so a day is 8640000 units, an hour 360000 and a
    /// minute 6000; every derived property divides by these factors.
    /// </summary>
    [Serializable]
    public struct GeologicTimeSpan : IEquatable<GeologicTimeSpan>, IComparable<GeologicTimeSpan> {
        /// <summary>
        /// Public and writable, so any code can store a reserved value here directly without going
        /// through the validating constructor.
        /// </summary>
        public long Time;
        /// <summary>
        /// Reserved Time values: long.MaxValue is positive infinity, the value one below it is the
        /// undefined span, and long.MinValue is negative infinity.
        /// </summary>
        static long GeoTimePositiveInfinity = long.MaxValue;
        static long GeoTimeNotATimeSpan = long.MaxValue - 1;
        static long GeoTimeNegativeInfinity = long.MinValue;

        /// <summary>
        ///  Initializes a new instance of the <see cref="GeologicTimeSpan"/> structure to a specified number of days,
        ///  hours, minutes, and seconds.
        /// </summary>
        /// <param name="days">Number of days.</param>
        /// <param name="hours">Number of hours.</param>
        /// <param name="minutes">Number of minutes.</param>
        /// <param name="seconds">Number of seconds.</param>
        public GeologicTimeSpan(long days, long hours, long minutes, long seconds) {
            // Folds everything into seconds before scaling by 100, e.g. 1 day, 2 h, 3 min, 4 s
            // gives 93784 s and Time 9378400; unlike the ticks constructor, this performs no
            // reserved-value check.
            this.Time = (((((days * 24 + hours) * 60) + minutes) * 60) + seconds) * 100;
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="GeologicTimeSpan"/> structure to a specified number of hours,
        ///  minutes, and seconds.
        /// </summary>
        /// <param name="hours">Number of hours</param>
        /// <param name="minutes">Number of minutes.</param>
        /// <param name="seconds">Number of seconds.</param>
        public GeologicTimeSpan(long hours, long minutes, long seconds) {
            // Example: 2 h, 3 min, 4 s gives 7384 s and Time 738400.
            this.Time = (((hours * 60) + minutes) * 60 + seconds) * 100;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeologicTimeSpan"/> structure to a specified number of 
        /// GeologicTimeSpan Ticks of a GeologicTime.
        /// </summary>
        public GeologicTimeSpan(long ticks) {
            Time = ticks;
            // Rejects the three reserved values, so this constructor can only produce a finite
            // span; the + and - operators and Parse rely on that check.
            if (!IsValidTimeSpan) {
                throw new ArgumentOutOfRangeException("Ticks value out of range.");
            }
        }

        public GeologicTimeSpan(TimeSpan timeSpan) {
            // One hundredth of a second equals 100000 TimeSpan ticks, and integer division
            // truncates toward zero, so 1.234 s (12340000 ticks) becomes Time 123, i.e. 1.23 s.
            Time = timeSpan.Ticks / 100000;
        }

        public override int GetHashCode() {
            return Time.GetHashCode() * 78145987;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Equals(GeologicTimeSpan other) {
            return Time == other.Time;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool Equals(Object obj) {
            // Matches only a boxed GeologicTimeSpan of exactly this type; any other object,
            // including a TimeSpan, compares unequal.
            if (obj != null && obj.GetType() == typeof(GeologicTimeSpan)) {
                return Time == ((GeologicTimeSpan)(obj)).Time;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Equal Time gives 0 before the &lt; test, so two undefined spans compare equal. An
        /// undefined span sorts before any other value, whichever side it is on.
        /// </summary>
        public int CompareTo(GeologicTimeSpan other) {
            if (this.Time == other.Time) {
                return 0;
            } else if (this.IsNotATimeSpan) {
                return -1;
            } else if (other.IsNotATimeSpan) {
                return 1;
            } else if (this < other) {
                return -1;
            } else {
                return 1;
            }
        }

        public static implicit operator GeologicTimeSpan(TimeSpan timeSpan) {
            GeologicTimeSpan g = new GeologicTimeSpan() { Time = timeSpan.Ticks / 100000 };
            return g;
        }

        public static explicit operator TimeSpan(GeologicTimeSpan g) {
            // The checked multiply throws OverflowException whenever |Time| exceeds long.MaxValue
            // / 100000, which includes all three reserved values.
            TimeSpan timeSpan = new TimeSpan(checked(g.Time * 100000));
            return timeSpan;
        }

        public bool IsNegativeInfinity {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.Time == GeoTimeNegativeInfinity;
            }
        }

        public bool IsPositiveInfinity {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.Time == GeoTimePositiveInfinity;
            }
        }

        public bool IsInfinity {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.Time == GeoTimeNegativeInfinity || this.Time == GeoTimePositiveInfinity;
            }
        }

        public bool IsNotATimeSpan {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.Time == GeoTimeNotATimeSpan;
            }
        }

        public bool IsValidTimeSpan {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // Lists the same three reserved values as the static fields, compared by literal,
                // so a valid span is any finite count.
                return !(this.Time == long.MinValue || this.Time == long.MaxValue || this.Time == GeoTimeNotATimeSpan);
            }
        }

        /// <summary>
        /// Gets the day number in Rata Die format (absolute date).  
        /// </summary>
        public long GetRataDieTime() {
            // Truncating division by ticks per day, then plus one, so Time 0 gives 1 and Time
            // 8640000 (one day) gives 2.
            return this.Time / 8640000 + 1;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator ==(GeologicTimeSpan a, GeologicTimeSpan b) {
            return a.Time == b.Time;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator !=(GeologicTimeSpan a, GeologicTimeSpan b) {
            return a.Time != b.Time;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator <(GeologicTimeSpan a, GeologicTimeSpan b) {
            // Any comparison involving the undefined span is false, unlike CompareTo, which sorts
            // it first.
            if (a.Time != GeoTimeNotATimeSpan && b.Time != GeoTimeNotATimeSpan) {
                // When a is negative infinity it is below everything except another negative
                // infinity.
                if (a.Time != GeoTimeNegativeInfinity) {
                    if (a.Time == GeoTimePositiveInfinity) {
                        return false;
                    } else if (b.Time == GeoTimePositiveInfinity) {
                        return true;
                    } else if (b.Time == GeoTimeNegativeInfinity) {
                        return false;
                    }
                    return a.Time < b.Time;
                } else if (b.Time == GeoTimeNegativeInfinity) {
                    return false;
                }
                return true;
            }
            return false;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator <=(GeologicTimeSpan a, GeologicTimeSpan b) {
            // The equality test lets two undefined spans satisfy <= and >= even though < is false
            // for them.
            return a < b || a.Time == b.Time;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator >=(GeologicTimeSpan a, GeologicTimeSpan b) {
            return b < a || a.Time == b.Time;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator >(GeologicTimeSpan a, GeologicTimeSpan b) {
            return b < a;
        }

        /// <summary>
        /// Adds a GeologicTimeSpan to another GeologicTimeSpan.
        /// Throws ArgumentOutOfRangeException if either operand or the result
        /// is infinite or undefined.
        /// </summary>
        public static GeologicTimeSpan operator +(GeologicTimeSpan a, GeologicTimeSpan b) {
            if (a.IsValidTimeSpan && b.IsValidTimeSpan) {
                // The ticks constructor throws ArgumentOutOfRangeException if the sum lands
                // exactly on a reserved value.
                var test = new GeologicTimeSpan(a.Time + b.Time);
                return test;
            }
            throw new ArgumentOutOfRangeException("One or both arguments infinite or undefined");
        }

        /// <summary>
        /// Subtracts one GeologicTimeSpan from another GeologicTimeSpan.  
        /// Throws ArgumentOutOfRangeException if either operand or the result
        /// is infinite or undefined.
        /// </summary>
        public static GeologicTimeSpan operator -(GeologicTimeSpan a, GeologicTimeSpan b) {
            if (a.IsValidTimeSpan && b.IsValidTimeSpan) {
                // As with +, a difference equal to a reserved value is rejected by the ticks
                // constructor.
                var test = new GeologicTimeSpan(a.Time - b.Time);
                return test;
            }
            throw new ArgumentOutOfRangeException("One or both arguments infinite or undefined");
        }

        /// <summary>
        /// Returns or sets the value in native Units of a GeologicTime Tick.
        /// 1 second = 100 GeologicTime Ticks.
        /// </summary>
        public long Ticks {
            get {
                return Time;
            }
            set {
                // Stores the value without the range check of the ticks constructor, so reserved
                // values can be set here.
                Time = value;
            }
        }

        /// <summary>
        /// Gets the number of whole days.  
        /// </summary>
        public long Days {
            get {
                // Integer division truncates toward zero, so a span of -1.5 days gives -1.
                return Time / 8640000;
            }
        }

        public static GeologicTimeSpan PositiveInfinity {
            get {
                // Starts from the default value (Time 0) and overwrites it through the private
                // setter on this local copy.
                var test = new GeologicTimeSpan();
                test.SetAsPositiveInfinite();
                return test;
            }
        }

        public static GeologicTimeSpan NegativeInfinity {
            get {
                var test = new GeologicTimeSpan();
                test.SetAsNegativeInfinite();
                return test;
            }
        }

        public static GeologicTimeSpan NotATimeSpan {
            get {
                var test = new GeologicTimeSpan();
                test.SetAsNotATimeSpan();
                return test;
            }
        }

        public long Hours {
            get {
                // C# remainder keeps the dividend's sign, so components of negative spans are
                // negative; e.g. Time 9378400 gives 26 whole hours, 26 % 24 = 2.
                return (Time / 360000) % 24;
            }
        }

        public long Minutes {
            get {
                return (Time / 6000) % 60;
            }
        }

        public long Seconds {
            get {
                return (Time / 100) % 60;
            }
        }

        /// <summary>
        /// Gets the value of the current GeologicTimeSpan structure expressed in whole and fractional GeologicTimeSpan Days.
        /// </summary>
        public double TotalDays {
            get {
                return ((double)Time) / 8640000d;
            }
        }

        /// <summary>
        /// Gets the value of the current GeologicTimeSpan structure expressed in whole and fractional GeologicTimeSpan Hours.
        /// </summary>
        public double TotalHours {
            get {
                return ((double)Time) / 360000d;
            }
        }

        /// <summary>
        /// Gets the value of the current GeologicTimeSpan structure expressed in whole and fractional GeologicTimeSpan Minutes.
        /// </summary>
        public double TotalMinutes {
            get {
                return ((double)Time) / 6000d;
            }
        }

        /// <summary>
        /// Gets the value of the current GeologicTimeSpan structure expressed in whole and fractional GeologicTimeSpan Seconds.
        /// </summary>
        public double TotalSeconds {
            get {
                return ((double)Time) / 100d;
            }
        }

        /// <summary>
        /// Returns the value of the current GeologicTimeSpan as a String in [-][d.]hh:mm:ss[.fff] format.
        /// </summary>
        public override String ToString() {
            if (Time == GeologicTimeSpan.GeoTimeNotATimeSpan) {
                return "Not-A-Time-Span";
            } else if (Time == long.MinValue) {
                return "Negative Infinity";
            } else if (Time == long.MaxValue) {
                return "Positive Infinity";
            }
            var buffer = new StringBuilder();
            // Components are made non-negative because the sign is written once as a leading "-".
            var days = Math.Abs(Time / 8640000);
            var hours = Math.Abs((Time / 360000) % 24);
            var mins = Math.Abs((Time / 6000) % 60);
            var secs = Math.Abs((Time / 100) % 60);

            if (Time < 0) {
                buffer.Append("-");
            }

            if (days != 0) {
                buffer.AppendFormat("{0}.", days);
            }

            buffer.AppendFormat("{0}:{1}:", hours.ToString("D2"), mins.ToString("D2"));
            // Remainder in hundredths, with the sign of Time; e.g. Time -9378450 gives -50.
            int sub = (int)(Time - Time / 100 * 100);
            if (sub == 0) {
                buffer.AppendFormat("{0}", secs.ToString("D2"));
            } else {
                // Seconds of 0 to 9 need a leading zero here because the fractional path below
                // writes the number without D2 padding.
                if (secs < 10) {
                    buffer.Append("0");
                }
                double temp = ((double)Math.Abs(sub) / 100) + secs;
                // F08 always prints eight decimals, and trimming the trailing zeros turns
                // 4.50000000 into 4.5; -9378450 therefore formats as -1.02:03:04.5.
                buffer.Append(temp.ToString("F08", CultureInfo.InvariantCulture).TrimEnd('0'));
            }
            return buffer.ToString();
        }

        public static GeologicTimeSpan Parse(String rep) {
            // Same reserved texts that ToString writes; they are matched exactly and
            // case-sensitively before any numeric parsing.
            if (rep == "Not-A-Time-Span") {
                return GeologicTimeSpan.NotATimeSpan;
            } else if (rep == "Negative Infinity") {
                return GeologicTimeSpan.NegativeInfinity;
            } else if (rep == "Positive Infinity") {
                return GeologicTimeSpan.PositiveInfinity;
            }
            // A null string fails at this StartsWith call. The sign is read once here; the leading
            // field parses with its minus sign, so it is made absolute and the whole total is
            // negated at the end.
            bool negative = rep.StartsWith("-");
            long hours = 0, mins = 0;
            string[] s = rep.Split(':');
            if (s.Length == 3) {
                string[] h = s[0].Split('.');
                if (h.Length == 2) {
                    // With a dot in the first field, h[0] is scaled by 24 as days and h[1] as
                    // hours in the total below; with no dot the single value goes into mins and is
                    // scaled as hours.
                    if (!Int64.TryParse(h[0], out hours) || !Int64.TryParse(h[1], out mins)) {
                        throw new FormatException("Invalid format for GeologicDateTime.Parse");
                    }
                    if (negative) {
                        hours = Math.Abs(hours);
                    }
                } else if (h.Length == 1) {
                    if (!Int64.TryParse(h[0], out mins)) {
                        throw new FormatException("Invalid format for GeologicDateTime.Parse");
                    }
                    if (negative) {
                        mins = Math.Abs(mins);
                    }
                } else {
                    throw new FormatException("Invalid format for GeologicDateTime.Parse");
                }
                long secs = 0, subs = 0;
                if (Int64.TryParse(s[1], out secs)) {
                    string[] ss = s[2].Split('.');
                    bool result;
                    if (ss.Length == 2) {
                        if (!Int64.TryParse(ss[0], out subs)) {
                            throw new FormatException("Invalid format for GeologicDateTime.Parse");
                        }
                        double sub;
                        // The substring starts at the dot, so for "04.5" it is ".5", parsed with
                        // the invariant culture as 0.5.
                        result = Double.TryParse(s[2].Substring(ss[0].Length), NumberStyles.Float, CultureInfo.InvariantCulture, out sub);
                        if (result) {
                            GeologicTimeSpan time = new GeologicTimeSpan();
                            // Tracing "-1.02:03:04.5": 1 day, 2, 3 and 4 give 9378400, the
                            // fraction adds 50, and negation yields -9378450, the value ToString
                            // formatted.
                            time.Time = (((((hours * 24 + mins) * 60) + secs) * 60) + subs) * 100;
                            if (sub != 0) {
                                // Math.Round defaults to rounding half to even, so ".456" adds 46
                                // and ".125" adds 12; adding through + rejects a result equal to a
                                // reserved value.
                                long temp = (long)Math.Round(sub * 100);
                                GeologicTimeSpan t = new GeologicTimeSpan(temp);
                                time += t;
                            }
                            if (negative) {
                                // Negating through the ticks constructor applies the same
                                // reserved-value check to the final result.
                                GeologicTimeSpan t = new GeologicTimeSpan(-time.Time);
                                time = t;
                            }
                            return time;
                        }
                    } else if (ss.Length == 1) {
                        result = Int64.TryParse(ss[0], out subs);
                        if (result) {
                            GeologicTimeSpan time = new GeologicTimeSpan();
                            time.Time = (((((hours * 24 + mins) * 60) + secs) * 60) + subs) * 100;
                            if (negative) {
                                GeologicTimeSpan t = new GeologicTimeSpan(-time.Time);
                                time = t;
                            }
                            return time;
                        }
                    }
                }
            }
            // Reached when there are not exactly three colon fields, the minute field or seconds
            // text does not parse, or the seconds field has more than one dot.
            throw new FormatException("Invalid format for GeologicDateTime.Parse");
        }

        /// <summary>
        /// Only the static PositiveInfinity, NegativeInfinity and NotATimeSpan properties call
        /// these setters, each on a fresh default instance.
        /// </summary>
        private void SetAsNegativeInfinite() {
            this.Time = GeoTimeNegativeInfinity;
        }

        private void SetAsPositiveInfinite() {
            this.Time = GeoTimePositiveInfinity;
        }

        private void SetAsNotATimeSpan() {
            this.Time = GeoTimeNotATimeSpan;
        }
    }
}
