namespace Privizo.Interop.ProxyLib 
{
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Represents a date and time much like the .NET DateTime structure.  This is an unmanaged equivalent structure 
    /// to be used in Platform Invoke situations.
    /// </summary>
    [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
    [Serializable()]
    public partial struct GeologicDateTime :  System.IEquatable<GeologicDateTime>, IComparable<GeologicDateTime>, IFormattable
    {	

        // I am using the name 'Time' as a name that won't conflict...even if it
        // makes it very confusing!


        public Int64 Time;


        /// <summary>
        /// One 400-year Gregorian cycle has 146097 days, which is exactly 20871 weeks, so moving a
        /// date by whole cycles keeps its month, day, weekday and time of day. Time counts
        /// centiseconds from the start of 0001-01-01 (rata die day 1). One cycle is therefore
        /// 146097 × 8640000 = 1262278080000 ticks, the constant used by the properties below.
        /// </summary>
        const Int64 DaysInGeoEpoch = 146097;

        public static Int64 MaxYear = 2922752655;
        public static Int64 MinYear = -2922752655;



        // special values that lead to immediate exceptions, that is,
        // they are outside of the "valid" range:
        private static Int64 GeoTimePositiveInfinity = long.MaxValue;
        /// <summary>
        /// NotADate sits just below PositiveInfinity, so a raw comparison of Time would rank it
        /// below positive infinity. The comparison operators test for it explicitly instead.
        /// </summary>
        private static Int64 GeoTimeNotADate = long.MaxValue - 1;
        private static Int64 GeoTimeNegativeInfinity = long.MinValue;


        #region Constructors

        /// <summary>
        /// Construct a GeologicDateTime out of a DateTime.  
        /// </summary>
        /// <param name="dateTime">The value to use when constructing a GeologicDateTime</param>
        public GeologicDateTime(System.DateTime dateTime)
        {
            // DateTime ticks are 100 ns and also start at 0001-01-01, so dividing by 100000 gives
            // centiseconds with no offset. Anything finer than 10 ms is dropped.
            Time = dateTime.Ticks / 100000;
        }




        /// <summary>
        /// Construct a GeologicDateTime out of components.  Each component will be used as they
        /// are specified and the result is the full GeologicDateTime assuming year 0 as the given
        /// month, day, hour, minute, and second.
        /// </summary>
        /// <param name="year">The year to construct.  Negative values indicate the year BC (-1 = 1BC).</param>
        /// <param name="month">The month number</param>
        /// <param name="day">The day of the month</param>
        /// <param name="hour">The hour of the day</param>
        /// <param name="minute">The minute of the hour</param>
        /// <param name="second">The second of the min</param>
        public GeologicDateTime(Int64 year, UInt32 month, UInt32 day, UInt32 hour, UInt32 minute, UInt32 second)
        {
            Module.ValidateMonthDay (month, day);
            // Years at or below zero are moved up by whole 400-year cycles so the year handed to
            // ConvertToRataDie is positive and fits a UInt32. The same number of cycles is then
            // taken off in days. Example: year -1 becomes 399 less one cycle; year -400 becomes
            // 400 less two cycles.
            Int64 Swapped = year;



            // For the correct BC handling, if the year is below zero we need
            // to switch it around.
            if (year <= 0)
                Swapped = (1 - year / 400 ) * 400 + year;

            // Built up as hours, minutes, seconds, then centiseconds. The -24 makes rata die day 1
            // start at Time 0, so day 1 at 00:00:01 gives 100.
            Time = (
                   (
                      ( 
                        hour +  
                          (ConvertToRataDie((UInt32)Swapped, month, day) - ((Swapped - year) / 400) * DaysInGeoEpoch )
                            *24 - 24
                      ) * 60 + minute
                    ) * 60 + second 
                ) * 100;

        }

        /// <summary>
        /// Same as the full constructor, with the time of day left at midnight.
        /// </summary>
        public GeologicDateTime(Int64 year, UInt32 month, UInt32 day)
        {
            Module.ValidateMonthDay (month, day);

            Int64 Swapped = year;

            // For the correct BC handling, if the year is below zero we need
            // to switch it around.
            if (year <= 0)
                Swapped = (1 - year / 400 ) * 400 + year;

            
            // 8640000 centiseconds per day; subtracting one day maps rata die day 1 to Time 0.
            Time =  (ConvertToRataDie((UInt32)Swapped, month, day) - ((Swapped - year) / 400) * DaysInGeoEpoch ) *
                8640000 - 8640000;
        }

        /// <summary>
        /// Takes a raw centisecond value and rejects the three sentinels, so use the static
        /// properties for infinities and NotADate. The + and - operators and AddTicks go through
        /// here, so a result equal to a sentinel throws.
        /// </summary>
        public GeologicDateTime(Int64 ticks)
        {
            Time = ticks;
            if (!IsValidDate)
                throw new ArgumentOutOfRangeException("Ticks value out of range.");
        }



        /// <summary>
        /// Create a GeologicDateTime from the given year.  Positive values specify AD years and
        /// values of zero or below represent BC years.
        /// </summary>
        /// <param name="year">The year to construct.</param>
        /// <returns></returns>
        public static GeologicDateTime FromYear(Int64 year)
        {
            GeologicDateTime Result = new GeologicDateTime(); // default to 0AD


            // Positive years that fit a UInt32 need no shifting. Years outside MinYear..MaxYear
            // throw, and every branch either sets Time or throws.
            if (year >= 1 && year <= UInt32.MaxValue) 
                Result.Time = ConvertToRataDie((UInt32)year,1,1)*8640000 - 8640000;
                

            else if (year >= MinYear && year <= MaxYear) 
            {
                // Shifted counts whole 400-year cycles, e.g. year 0 gives 1 cycle and is converted
                // as year 400.
                long Shifted = 0;
                if (year <= 0) 
                {
                    Shifted = 1-year/400;
                    year = Shifted*400+year;
                }

                Result.Time =
                    (ConvertToRataDie((UInt32)year,1,1) - Shifted * DaysInGeoEpoch)
                    *8640000 - 8640000;
            }
            else
                throw new ArgumentOutOfRangeException("Year value outside of valid range.");

            return Result;
        }




        /// <summary>
        /// Create a GeologicDateTime from the RataDieTime equivalent.
        /// </summary>
        /// <param name="rataDieTime"></param>
        /// <returns></returns>
        public static GeologicDateTime FromRataDieTime(Int64 rataDieTime)
        {
            GeologicDateTime Result;

            UInt32 Days = 0, Months = 0;
            UInt32 Year = 0;

            // The day number becomes ticks at midnight, so the result never carries a time of day.
            // Ticks before year 1 are shifted by whole cycles into the positive range first, and
            // the same cycles are taken off the year.
            Int64 Ticks = rataDieTime * 8640000 - 8640000;
            Int64 Shifted = ShiftTimeIntoRange(Ticks);
            ConvertFromRataDieTicks(Shifted, ref Year, ref Months, ref Days);
            Result = new GeologicDateTime(Year - (Shifted - Ticks) / 1262278080000 * 400, Months, Days);

            return Result;
        }




        /// <summary>
        /// Days before the 1st of each month in a common year; a leap day counts from March on.
        /// </summary>
        private static readonly Int64[] DaysBeforeMonth = { 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334 };

        /// <summary>
        /// Converts a date on the proleptic Gregorian calendar into its RataDie day number, with
        /// 0001-01-01 as day 1; the inverse of ConvertFromRataDieTicks. Example: 0001-03-01 gives
        /// 60.
        /// </summary>
        /// <param name="year">The year, 1 or above.</param>
        /// <param name="month">The month number, 1 to 12.</param>
        /// <param name="day">The day of the month.</param>
        /// <returns>The RataDie day number.</returns>
        private static Int64 ConvertToRataDie (UInt32 year, UInt32 month, UInt32 day)
        {
            Int64 PreviousYears = (Int64)year - 1;
            Int64 Days = PreviousYears * 365 + PreviousYears / 4 - PreviousYears / 100 + PreviousYears / 400;

            Days += DaysBeforeMonth[month - 1] + day;

            bool Leap = year % 4 == 0 && (year % 100 != 0 || year % 400 == 0);
            if (Leap && month > 2)
                ++Days;

            return Days;
        }




        /// <summary>
        /// Converts RataDie Ticks into year, month and day components (and returns remaining time).
        /// </summary>
        /// <param name="ticks">The ticks to convert</param>
        /// <param name="year">The year to return.</param>
        /// <param name="month">The month returned</param>
        /// <param name="day">The day of the month returned.</param>
        /// <returns>The ticks left over after the whole days.</returns>
        public static Int64 ConvertFromRataDieTicks (Int64 ticks, ref UInt32 year, ref UInt32 month, ref UInt32 day)
        
        {
            UInt32 _M;

            // Integer division truncates toward zero, so negative ticks give a negative Excess.
            // The properties shift Time into the positive range before calling this.
            Int64 Days = ticks / 8640000;
            Int64 Excess = ticks-Days*8640000;

            // Adding 306 moves the start of the counting year to 1 March. A leap day then falls at
            // the end of the year, and month lengths repeat in a 153-day, five-month pattern.
            double DaysInDouble = (Days+1) + 306;
            double Epsilon = DaysInDouble - 0.25;
            // BlackMagic counts whole 36524.25-day centuries. BlackMagic2 removes those divisible
            // by four, leaving the century years without a leap day. Adding that count lets the
            // year be found by dividing by 365.25.
            double BlackMagic = Math.Floor (Epsilon / 36524.25);

            double BlackMagic2 = BlackMagic - 
                Math.Floor (BlackMagic * 0.25);

            year =
                (UInt32)Math.Floor ( (BlackMagic2 + Epsilon) / 
                    365.25);
    
            double BlackMagic3 = BlackMagic2 + DaysInDouble 
                - Math.Floor (year * 365.25);
    
            // Month comes out as 3..14 counted from March. Example: BlackMagic3 = 1 gives (5 +
            // 456) / 153 = 3 and day 1, which is 1 March.
            month = (UInt32)((BlackMagic3 * 5 + 456) / 153.0);

            day = (UInt32)(BlackMagic3 - (int)((month * 153 - 457) / 5));

            _M = month;
            // Months 13 and 14 are January and February of the next calendar year.
            if (_M > 12)
            {
                month = _M-12;
                ++year;
            }

            // Excess is the time of day in centiseconds, 0..8639999 for non-negative ticks.
            return Excess;

        }    




        /// <summary>
        /// Create a GeologicDateTime out of a DateTime.
        /// </summary>
        /// <param name="dateTime">Date to use</param>
        /// <returns>A created GeologicDateTime</returns>
        public static implicit operator GeologicDateTime(System.DateTime dateTime)
        {
            // Same conversion as the DateTime constructor; DateTime.MinValue maps to Time 0.
            return new GeologicDateTime() { Time = dateTime.Ticks / 100000 };
        }


        /// <summary>
        /// Cast a GeologicDateTime into a System.DateTime.  Note that the DateTime should not be always assumed
        /// to exist if exceptions are not to happen.  Check the 'ExistsSystemDateTime' before converting.
        /// Keep in mind that dates are not comparable to those normally used in Gregorian calendars and that many
        /// dates in the BC timeframe have no bearing on normal calendars.
        /// </summary>
        /// <param name="g">The geologic date equivalent</param>
        /// <returns>Equivalent date to what is possibly.</returns>
        public static explicit operator System.DateTime(GeologicDateTime g)
        {
            // No range check is made here; DateTime's constructor throws
            // ArgumentOutOfRangeException for ticks outside its range, and a product past Int64,
            // as for the infinities, throws OverflowException instead of wrapping. ToSystemDateTime
            // checks ExistsSystemDateTime first.
            return new System.DateTime(checked(g.Time * 100000));
        }



        #endregion




        /// <summary>
        /// Returns true if the DateTime equivalent of this GeologicDateTime exists.  This will return true 
        /// if the year is less than 9999 and greater than 1AD.  Otherwise it will be undefined.        
        /// keep in mind that dates are not comparable to those normally used in Gregorian calendars and that many
        /// dates in the BC timeframe have no bearing on normal calendars.
        /// </summary>
        public bool ExistsSystemDateTime
        {
            get
            {
                
                System.DateTime Min = System.DateTime.MinValue;
                System.DateTime Max = System.DateTime.MaxValue;
                Int64 MinTicks = Min.Ticks;
                // Max is divided before comparing, so Time × 100000 can never exceed
                // DateTime.MaxValue.Ticks. Min.Ticks is 0, so the lower bound is Time 0.
                Int64 MaxTicks = Max.Ticks / 100000;

                return (IsValidDate  && Time >= MinTicks / 100000 && Time <= MaxTicks);
            }
        }



        /// <summary>
        /// Convert this GeologicDateTime to a System.DateTime (provided the ExistsSystemDateTime is true).
        /// keep in mind that dates are not comparable to those normally used in Gregorian calendars and that many
        /// dates in the BC timeframe have no bearing on normal calendars.
        /// </summary>
        /// <returns></returns>
        public System.DateTime ToSystemDateTime()
        {
            if (ExistsSystemDateTime)
                return new System.DateTime(Time * 100000);
            else throw new Exception("Cannot convert this GeologicDateTime to a System.DateTime.");
        }


        public Int64 GetRataDieTime()
        {
            // Example: Time 0 gives day 1 and Time 8640000 gives day 2. Division truncates toward
            // zero, so a time after midnight before year 1 is taken down to its own day.
            Int64 Days = Time / 8640000;
            if (Time % 8640000 < 0)
                --Days;
            return Days + 1;
        }

        #region Object Methods


        public override int GetHashCode()
        {
            // Depends only on Time, so values that are equal under Equals hash alike. The
            // multiplication wraps in the default unchecked context.
            return Time.GetHashCode() * 78145987;
        }




        #endregion


        #region Object Injection

        public bool Equals (GeologicDateTime other)
        {
            return (Time == other.Time);
        }

       public override bool Equals(Object obj)
        {
            // Requires an exact type match, so a boxed DateTime is never equal, even at the same
            // instant.
            if (obj == null || obj.GetType() != typeof(GeologicDateTime)) return false;

            GeologicDateTime other = (GeologicDateTime) obj;
            return (Time == other.Time);
        }


       public int CompareTo(GeologicDateTime other)
       {
           var current = this;
           // Tested first so that a sentinel compared with itself gives 0.
           if (current.Time == other.Time) return 0;
           else if (current.IsNotADate) return -1;
           else if (other.IsNotADate) return 1;
           else if (this < other) return -1;
           else return 1;
       }

        #endregion


        #region Properties

        public bool IsNegativeInfinity
        {
            get
            {
                return (Time == GeologicDateTime.GeoTimeNegativeInfinity);
            }
        }

        public bool IsPositiveInfinity
        {
            get
            {
                return (Time == GeologicDateTime.GeoTimePositiveInfinity);
            }
        }

        public bool IsInfinity
        {
            get
            {
                return (Time == GeologicDateTime.GeoTimeNegativeInfinity || 
                    Time == GeologicDateTime.GeoTimePositiveInfinity);
            }
        }

        public bool IsNotADate
        {
            get
            {
                return (Time == GeologicDateTime.GeoTimeNotADate);
            }
        }


        public bool IsValidDate
        {

            get
            {
                Int64 TimeVal = Time;
                return !(TimeVal == GeologicDateTime.GeoTimeNegativeInfinity || 
                    TimeVal == GeologicDateTime.GeoTimePositiveInfinity ||
                    TimeVal == GeologicDateTime.GeoTimeNotADate);

            }
        }


        #endregion


        #region Comparison Functions

        public static bool operator == (GeologicDateTime a, GeologicDateTime b)
        {
            return (a.Time == b.Time);
        }

        public static bool operator !=(GeologicDateTime a, GeologicDateTime b)
        {
            return (a.Time != b.Time);
        }

        public static bool operator < (GeologicDateTime a, GeologicDateTime b)
        {
            Int64 GeoTimeFirst = a.Time;
            Int64 GeoTimeSecond = b.Time;

            // NotADate is unordered: it is never less or greater than anything, itself included,
            // since > is built on <.
            if (GeoTimeFirst == GeologicDateTime.GeoTimeNotADate ||
                    GeoTimeSecond == GeologicDateTime.GeoTimeNotADate)
                return false;

            // Tested after NotADate, so NegativeInfinity < NotADate is false.
            if (GeoTimeFirst == GeologicDateTime.GeoTimeNegativeInfinity)
            {
                return !(GeoTimeSecond == GeologicDateTime.GeoTimeNegativeInfinity);
            }

            if (GeoTimeFirst == GeologicDateTime.GeoTimePositiveInfinity) 
                return false;

            if (GeoTimeSecond == GeologicDateTime.GeoTimePositiveInfinity) 
                return true;
            if (GeoTimeSecond == GeologicDateTime.GeoTimeNegativeInfinity) 
                return false;

            return (GeoTimeFirst < GeoTimeSecond);

        }

        public static bool operator <= (GeologicDateTime a, GeologicDateTime b)
        {
            // Uses raw equality, so NotADate <= NotADate is true even though < is false.
            return (a < b || a.Time == b.Time);

        }

        public static bool operator >= (GeologicDateTime a, GeologicDateTime b)
        {
            return (b < a || a.Time == b.Time);
        }

        public static bool operator > (GeologicDateTime a, GeologicDateTime b)
        {
            return (b < a);
        }


        #endregion


        #region Operators

        public static GeologicDateTime operator + (GeologicDateTime a, GeologicTimeSpan delta)
        {
            return new GeologicDateTime(delta.Time + a.Time);
        }


        public static GeologicDateTime operator - (GeologicDateTime a, GeologicTimeSpan delta)
        {
            return new GeologicDateTime(a.Time - delta.Time);
        }


        #endregion




        #region Properties



        /// <summary>
        /// Get the Year of this GeologicDateTime represented in the normal Gregorian years if possible.
        /// Negative values indicate BC (where -1 is 1BC).
        /// </summary>
        /// <returns></returns>
        public Int64 Year
        {
            get 
            {

                if (IsValidDate)
                {
                    var TimeToCompute = Time;

                    // Time 0 and everything before it is moved forward by whole cycles, converted,
                    // and the same cycles are taken off the year. Example: Time -1 becomes
                    // 1262278079999, the last centisecond of year 400, giving year 0; Time 0 gives
                    // 401 - 400 = 1.
                    if (TimeToCompute <= 0)
                    {
                        var Shift = 1 - TimeToCompute / 1262278080000;
                        // Time is borrowed for the conversion and restored below; any new exit
                        // must come after the restore.
                        Time = Shift * 1262278080000 + TimeToCompute;

                        UInt32 year = 0;
                        UInt32 month = 0;
                        UInt32 day = 0;

                        if (IsInfinity)
                            throw new Exception("Cannot convert an Infinity Date.");

                        ConvertFromRataDieTicks(Time, ref year, ref month, ref day);

                        Time = TimeToCompute;
                        return year - Shift * 400;
                    }
                    else
                    {
                        UInt32 year1 = 0;
                        UInt32 month1 = 0;
                        UInt32 day2 = 0;

                        if (IsInfinity)
                            throw new Exception("Cannot convert an Infinity Date.");

                        ConvertFromRataDieTicks(Time, ref year1, ref month1, ref day2);

                        return year1;

                    }
                }
                else throw new Exception("Year is meaningless for infinite or undefined date.");
            }
        }



        public int Month
        {
            get
            {

                long TimeToCompute = Time;
                // Same cycle shift as Year. Month, day, weekday and time of day are unchanged by
                // it, so nothing is shifted back.
                if (TimeToCompute <= 0)
                    TimeToCompute = (1 - TimeToCompute / 1262278080000) * 1262278080000 + TimeToCompute;

                UInt32 year = 0, month = 0, day = 0;

                GeologicDateTime test = new GeologicDateTime(TimeToCompute);
                if (test.IsValidDate)
                {
                    test.ConvertFromRataDie(ref year, ref month, ref day);

                    return (int)month;
                }
                else throw new Exception("Month undefined or infinite.");


            }
        }




        public int Day
        {
            get
            {
                return DayOfMonth;
            }
        }



        public int DayOfYear
        {
            get
            {
                Int64 TimeToCompute = Time;
                if (TimeToCompute <= 0)
                    TimeToCompute = (1 - TimeToCompute / 1262278080000) * 1262278080000 + TimeToCompute;


                UInt32 year = 0, month = 0, day = 0;

                GeologicDateTime test = new GeologicDateTime(TimeToCompute);
                if (test.IsValidDate)
                {
                    Int64 RataDieTime = test.Time / 8640000 + 1;

                    test.ConvertFromRataDie(ref year, ref month, ref day);

                    // One plus the days since 1 January of the same year, so 1 January gives 1.
                    return (int)(RataDieTime - ConvertToRataDie(year, 1, 1)) + 1;
                }
                else throw new Exception("Day of year undefined or infinite.");

            }
        }



        public int DayOfMonth
        {
            get
            {
                Int64 TimeToCompute = Time;
                if (TimeToCompute <= 0)
                    TimeToCompute = (1 - TimeToCompute / 1262278080000) * 1262278080000 + TimeToCompute;

                UInt32 year = 0, month = 0, day = 0;

                GeologicDateTime test = new GeologicDateTime(TimeToCompute);
                if (test.IsValidDate)
                {
                    test.ConvertFromRataDie(ref year, ref month, ref day);

                    return (int)day;
                }
                else throw new Exception("GetDayOfMonth: Time infinite or undefined.");
            }
        }



        public int DayOfWeek
        {
            get
            {

                Int64 TimeToCompute = Time;

                if (TimeToCompute <= 0)
                    TimeToCompute = (1 - TimeToCompute / 1262278080000) * 1262278080000 + TimeToCompute;


                GeologicDateTime test = new GeologicDateTime(TimeToCompute);
                if (test.IsValidDate)
                {
                    Int64 RataDieTime = test.Time / 8640000 + 1;
                    // RataDieTime mod 7. Day 1 (0001-01-01, a Monday) gives 1, matching
                    // System.DayOfWeek numbering with 0 for Sunday.
                    return (int)(RataDieTime - 7 * (RataDieTime / 7));
                }
                else throw new Exception("DayOfWeek: Time infinite or undefined.");

            }
        }



        public int Hour
        {
            get
            {
                Int64 TimeToCompute = Time;
                if (TimeToCompute <= 0)
                    TimeToCompute = (1 - TimeToCompute / 1262278080000) * 1262278080000 + TimeToCompute;

                GeologicDateTime test = new GeologicDateTime(TimeToCompute);
                if (test.IsValidDate)
                {
                    // 360000 centiseconds per hour; Time is positive here, so the result is 0..23.
                    return (int)(test.Time / 360000 % 24);
                }
                else throw new Exception("Hour: Time infinite or undefined.");

            }
        }


        public int Minute
        {
            get
            {
                Int64 TimeToCompute = Time;
                if (TimeToCompute <= 0)
                    TimeToCompute = (1 - TimeToCompute / 1262278080000) * 1262278080000 + TimeToCompute;

                GeologicDateTime test = new GeologicDateTime(TimeToCompute);
                if (test.IsValidDate)
                {
                    // 6000 centiseconds per minute.
                    return (int)(test.Time / 6000 % 60);
                }
                else throw new Exception("Minute: Time infinite or undefined.");
            }
        }

        public int Second
        {
            get
            {

                Int64 TimeToCompute = Time;
                if (TimeToCompute <= 0)
                    TimeToCompute = (1 - TimeToCompute / 1262278080000) * 1262278080000 + TimeToCompute;

                GeologicDateTime test = new GeologicDateTime(TimeToCompute);
                if (test.IsValidDate)
                {

                    // 100 centiseconds per second.
                    return (int)((test.Time / 100) % 60);
                }
                else throw new Exception("Second: Time infinite or undefined.");
            }
        }



        public int Millisecond
        {
            get
            {
                Int64 TimeToCompute = Time;
                if (TimeToCompute <= 0)
                    TimeToCompute = (1 - TimeToCompute / 1262278080000) * 1262278080000 + TimeToCompute;

                GeologicDateTime test = new GeologicDateTime(TimeToCompute);
                if (test.IsValidDate)
                {
                    // Only centiseconds are stored, so this is always a multiple of 10 in 0..990.
                    return (int)(test.Time % 100) * 10;
                }
                else throw new Exception("Millisecond: Time infinite or undefined.");
            }
        }



        /// <summary>
        /// Centiseconds, not DateTime ticks, which are 100000 times finer. The setter stores any
        /// value, sentinels included, without checks.
        /// </summary>
        public Int64 Ticks
        {
            get
            {
                return Time;
            }

            set
            {
                Time = value;
            }
        }




        #endregion






        #region Methods



        public GeologicDateTime AddTicks(Int64 delta)
        {
            if (IsValidDate)
                return new GeologicDateTime(Time + delta);
            else
                throw new Exception("AddTicks can only be used on finite, defined dates.");

        }


        public GeologicDateTime AddYears(Int64 delta)
        {
            if (IsValidDate)
            {
                // Keeps month, day and time of day; only the year moves.
                GeologicDateTime Result = new GeologicDateTime(
                    Year + delta,
                    (UInt32)Month, (UInt32)DayOfMonth, (UInt32)Hour, (UInt32)Minute, (UInt32)Second);

                // Re-adds the centiseconds, which the component constructor cannot take, as the
                // date's own 0..99 value; Time % 100 is negative before year 1.
                Result.Time += Millisecond / 10;

                return Result;
            }
            else
                throw new Exception("AddYears can only be used on finite, defined dates.");
        }

        public GeologicDateTime AddMonths(Int64 delta)
        {
            if (IsValidDate)
            {
                int NewMonth;
                UInt32 DaysMLimit;
                int NewDay;
                // Splits delta into whole years plus -11..11 months, since division truncates
                // toward zero.
                Int64 YearDiff = delta / 12;

                GeologicDateTime YearChange = AddYears(YearDiff);

                int MonthDiff = (int)(delta - YearDiff * 12);

                // adjust YearChange's year accordingly
                int MonthIndex = YearChange.Month - 1 + MonthDiff;
                // MonthIndex ranges -11..22; below zero borrows a year and 12 or more carries one.
                // Example: February (index 1) minus 3 gives index -2, year -1, month 11; November
                // plus 3 gives index 13, year +1, month 2.
                Int64 AdditionalYear =
                    MonthIndex < 0 ? -1 : MonthIndex / 12;

                Int64 NewYear = YearChange.Year + AdditionalYear;
                NewMonth = MonthIndex - (int)AdditionalYear * 12 + 1;
                NewDay = YearChange.DayOfMonth;


                switch (NewMonth)
                {
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        DaysMLimit = 30;
                        break;

                    case 2:
                        DaysMLimit = (NewYear % 4 == 0 && (NewYear % 100 != 0 || NewYear % 400 == 0)) ? 29u : 28u;
                        break;

                    default:
                        DaysMLimit = 31;
                        break;
                }

                // Clamps to the target month's length, so 31 March plus one month gives 30 April.
                if (NewDay > DaysMLimit) NewDay = (int)DaysMLimit;

                GeologicDateTime Result = new GeologicDateTime(NewYear, (UInt32)NewMonth,
                    (UInt32)NewDay, (UInt32)YearChange.Hour, (UInt32)YearChange.Minute, (UInt32)YearChange.Second);

                Result.Time += YearChange.Millisecond / 10;

                return Result;
            }
            else
                throw new Exception("AddMonths can only be used on finite, defined dates.");


        }


        public GeologicDateTime AddDays(Int64 delta)
        {
            // 8640000 centiseconds per day. AddTicks throws when this is not a valid date or the
            // result lands on a sentinel.
            return AddTicks(delta * 8640000);
        }

        public GeologicDateTime AddHours(Int64 delta)
        {
            return AddTicks(delta * 360000);
        }

        public GeologicDateTime AddMinutes(Int64 delta)
        {
            return AddTicks(delta * 6000);
        }

        public GeologicDateTime AddSeconds(Int64 delta)
        {
            return AddTicks(delta * 100);
        }




        public string ToString(string format, IFormatProvider formatProvider)
        {
            // These strings are exactly the ones Parse recognises, so sentinels round-trip.
            if (Time == GeoTimeNotADate)
                return "Not-A-Date";
            if (Time == GeoTimeNegativeInfinity)
                return "Negative Infinity";
            if (Time == GeoTimePositiveInfinity)
                return "Positive Infinity";

            // Outside DateTime's range only the absolute year is printed, with no era, month or
            // time. Parse reads a bare number back as a year before the common era.
            if (ExistsSystemDateTime)
                return ToSystemDateTime().ToString(format, formatProvider);
            else return Math.Abs(Year).ToString();

        }

        public string ToString(string format)
        {
            return ToString(format, null);
        }

        public override string ToString()
        {
            return ToString(null, null);
        }


        public string ToLongDateString()
        {
            // new DateTimeFormatInfo() carries culture-independent patterns. The null provider
            // still leaves month and day names to the current culture.
            string format = new DateTimeFormatInfo().LongDatePattern;
            return ToString(format, null);
        }

        public string ToShortDateString()
        {
            string format = new DateTimeFormatInfo().ShortDatePattern;
            return ToString(format, null);
        }

        public string ToLongTimeString()
        {
            string format = new DateTimeFormatInfo().LongTimePattern;
            return ToString(format, null);
        }

        public string ToShortTimeString()
        {
            string format = new DateTimeFormatInfo().ShortTimePattern;
            return ToString(format, null);
        }


        #endregion



        public static GeologicDateTime Parse(string rep, IFormatProvider provider, DateTimeStyles dateTimeStyles)
        {
            // Sentinel names are matched exactly and case-sensitively.
            if (rep == "Not-A-Date") return NotADate;
            else if (rep == "Negative Infinity") return NegativeInfinity;
            else if (rep == "Positive Infinity") return PositiveInfinity;
            else
            {
                long Year;
                // A bare integer is always taken as a year before the common era: "5000" and
                // "-5000" both give the start of year -5000.
                if (long.TryParse(rep, out Year)) return GeologicDateTime.FromYear(-Math.Abs(Year));
                else
                {
                    GeologicDateTime Result;
                    System.DateTime Gregorian;
                    bool Valid = System.DateTime.TryParse(rep, provider, dateTimeStyles, out Gregorian);
                    if (Valid)
                    {
                        // Same centisecond truncation as the DateTime constructor. Time is the
                        // only field, so setting it fully assigns Result.
                        Result.Time = Gregorian.Ticks / 100000;
                        return Result;
                    }
                    else throw new FormatException("Cannot parse input string");
                }
            }
        }


        public static GeologicDateTime Parse(string rep, IFormatProvider provider)
        {
            return Parse(rep, provider, DateTimeStyles.None);
        }

        public static GeologicDateTime Parse(string rep)
        {
            return Parse(rep, null, DateTimeStyles.None);
        }

        #region Static Definitions


        public static GeologicDateTime PositiveInfinity
        {
            get
            {
                // These literals must stay equal to the private sentinel fields the Is* properties
                // test.
                return new GeologicDateTime() { Time = long.MaxValue };
            }
        }

        public static GeologicDateTime NegativeInfinity
        {
            get
            {
                return new GeologicDateTime { Time = long.MinValue };
            }
        }


        public static GeologicDateTime NotADate
        {
            get
            {
                return new GeologicDateTime { Time = long.MaxValue - 1 };
            }
        }

        public static GeologicDateTime Now
        {
            get
            {
                GeologicDateTime Result;
                // Local time, truncated to centiseconds.
                Result.Time = System.DateTime.Now.Ticks / 100000;
                return Result;
            }
        }




        private static Int64 ShiftTimeIntoRange(Int64 GeoTime)
        {
            // Same shift the properties use: Time 0 and below moves by whole cycles into (0,
            // 1262278080000], while positive values pass unchanged. Example: -1 gives
            // 1262278079999.
            return GeoTime <= 0L ? 1262278080000L - GeoTime / 1262278080000L * 1262278080000L + GeoTime : GeoTime;
        }


        private static Int64 ShiftYearsIntoRange(Int64 year)
        {
            // Example: -1 gives 399, and 0 gives 400.
            return year <= 0 ? 400 - year / 400 * 400 + year : year;
        }


        private static Int64 ShiftBackTimeWithYears(Int64 originalYear, Int64 year)
        {
            // The whole cycles between the two years, in ticks. Years 399 and -1 give one cycle,
            // 1262278080000.
            return ((year) - originalYear) / 400 * 1262278080000L;
        }



        private Int64 ConvertFromRataDie(ref UInt32 year, ref UInt32 month, ref UInt32 day)
        {
            if (IsInfinity)
                throw new Exception("Cannot convert an Infinity Date.");

            // The properties call this on a shifted copy, so Time here is positive.
            return ConvertFromRataDieTicks(Time, ref year, ref month, ref day);
        }


        private void SetAsNegativeInfinite()
        {
            // Must match the value NegativeInfinity returns.
            Time = long.MinValue;
        }

        private void SetAsPositiveInfinite()
        {
            Time = long.MaxValue;
        }

        private void SetAsNotADate()
        {
            Time = long.MaxValue - 1;
        }



        #endregion
    }
}
