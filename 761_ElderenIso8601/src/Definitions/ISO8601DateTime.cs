using System;
using Elderen.Iso8601.Definitions;
using Elderen.Iso8601.Validation;
using Elderen.Iso8601.Converters;
using Elderen.Iso8601.Comparers;

namespace Elderen.Iso8601.Definitions
{
    /// <summary>
    /// Base for the calendar, week and ordinal forms. Time fields and the carry helpers live here;
    /// each form supplies its own day and week arithmetic. The time offset is stored but not shown
    /// by the ToString overloads shown.
    /// </summary>
    public abstract class ISO8601DateTime
    {
        #region User members

        /// <summary>
        /// Returns the <b>year</b> component of the date
        /// </summary>
        public int Year { get; internal set; }

        /// <summary>
        /// Returns the <b>hour</b> component of the time
        /// </summary>
        public int Hour { get; internal set; }

        /// <summary>
        /// Returns the <b>minute</b> component of the time
        /// </summary>
        public int Minute { get; internal set; }

        /// <summary>
        /// Returns the <b>second</b> component of the time
        /// </summary>
        public int Second { get; internal set; }

        public int OffsetHour { get; internal set; }

        public int OffsetMinute { get; internal set; }

        /// <summary>
        /// Add a specified number of years to the value of this instance. 
        /// </summary>
        /// <param name="years"></param>
        public virtual void AddYears(int years)
        {
            Year = Year + years;
        }

        /// <summary>
        /// Add a specified number of hours to the value of this instance. 
        /// </summary>
        /// <param name="hours"></param>
        public virtual void AddHours(int hours)
        {
            int d = AddHoursCarry(hours);
            this.AddDays(d);
        }

        /// <summary>
        /// Add a specified number of minutes to the value of this instance. 
        /// </summary>
        /// <param name="minutes"></param>
        public virtual void AddMinutes(int minutes)
        {
            int h = AddMinutesCarry(minutes);
            this.AddHours(h);
        }

        /// <summary>
        /// Add a specified number of seconds to the value of this instance. 
        /// </summary>
        /// <param name="seconds"></param>
        public virtual void AddSeconds(int seconds)
        {
            int m = AddSecondsCarry(seconds);
            this.AddMinutes(m);
        }

        /// <summary>
        /// Add a specific number of days to the value of this instance.
        /// </summary>
        /// <param name="days"></param>
        public abstract void AddDays(int days);

        /// <summary>
        /// Add a specific number of weeks to the value of this instance.
        /// </summary>
        /// <param name="weeks"></param>
        public abstract void AddWeeks(int weeks);

        /// <summary>
        /// Validation method
        /// </summary>
        /// <returns></returns>
        internal abstract bool IsValid();

        #endregion

        #region Internal carry methods

        /// <summary>
        /// Normalises Hour into 0..23 and returns the whole days carried; the result can be
        /// negative. For example, Hour 2 plus -5 gives -3: days = (-2/24)-1 = -1, and Hour becomes
        /// 21. The +1 keeps exact multiples right, so -24 gives days -1 and Hour 0.
        /// </summary>
        internal int AddHoursCarry(int hours)
        {
            Hour = Hour + hours;
            int days = 0;
            if (Hour > -1)
            {
                days = Hour / 24;
            }
            else
            {
                days = ((Hour + 1) / 24) - 1;
            }
            Hour = Hour - (days * 24);
            return days;
        }

        /// <summary>
        /// Same floor-division scheme as hours: Minute ends in 0..59 and the returned hours may be
        /// negative. For example, -61 gives -2 hours and minute 59.
        /// </summary>
        internal int AddMinutesCarry(int minutes)
        {
            Minute = Minute + minutes;
            int hours = 0;
            if (Minute > -1)
            {
                hours = Minute / 60;
            }
            else
            {
                hours = ((Minute + 1) / 60) - 1;
            }
            Minute = Minute - (hours * 60);
            return hours;
        }

        /// <summary>
        /// Same scheme for seconds: Second ends in 0..59 and the carried minutes are returned.
        /// </summary>
        internal int AddSecondsCarry(int seconds)
        {
            Second = Second + seconds;
            int minutes = 0;
            if (Second > -1)
            {
                minutes = Second / 60;
            }
            else
            {
                minutes = ((Second + 1) / 60) - 1;
            }
            Second = Second - (minutes * 60);
            return minutes;
        }

        #endregion

        #region Operators

        public static bool operator <(ISO8601DateTime a, ISO8601DateTime b)
        {
            return DateComparer.Instance.Compare(a, b) < 0;
        }

        public static bool operator >(ISO8601DateTime a, ISO8601DateTime b)
        {
            return DateComparer.Instance.Compare(a, b) > 0;
        }

        public static bool operator ==(ISO8601DateTime a, ISO8601DateTime b)
        {
            // Two nulls compare equal; one null compares unequal. The ordering operators have no
            // such null guard.
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
            return DateComparer.Instance.Compare(a, b) == 0;
        }

        public override bool Equals(object obj)
        {
            if (obj != null && obj is ISO8601DateTime)
                return this == (ISO8601DateTime)obj;
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // The hash goes through a System.DateTime conversion, so instances that compare equal
            // in different forms hash the same as long as the conversion agrees with DateComparer.
            return DateConverter.ToSystemDateTime(this).GetHashCode();
        }

        public static bool operator !=(ISO8601DateTime a, ISO8601DateTime b)
        {
            return !(a == b);
        }

        public static bool operator <=(ISO8601DateTime a, ISO8601DateTime b)
        {
            return DateComparer.Instance.Compare(a, b) <= 0;
        }

        public static bool operator >=(ISO8601DateTime a, ISO8601DateTime b)
        {
            return DateComparer.Instance.Compare(a, b) >= 0;
        }
        #endregion
    }

    /// <summary>
    /// Class to represent a date associated to the calendar system
    /// </summary>
    public class CalendarDateTime : ISO8601DateTime
    {
        #region User members

        /// <summary>
        /// Returns the <b>month</b> component of the date
        /// </summary>
        public int Month { get; internal set; }

        /// <summary>
        /// Returns the <b>day</b> component of the date
        /// </summary>
        public int Day { get; internal set; }

        #endregion

        #region Constructors

        internal CalendarDateTime()
        { }

        #endregion

        #region Public constructors
        public CalendarDateTime(int year, int month, int day, int hour,
            int minute, int second, int offsetHour, int offsetMinute)
        {
            this.Year = year;
            this.Month = month;
            this.Day = day;
            this.Hour = hour;
            this.Minute = minute;
            this.Second = second;
            this.OffsetHour = offsetHour;
            this.OffsetMinute = offsetMinute;
        }

        public CalendarDateTime(CalendarDateTime dt)
        {
            this.Year = dt.Year;
            this.Month = dt.Month;
            this.Day = dt.Day;
            this.Hour = dt.Hour;
            this.Minute = dt.Minute;
            this.Second = dt.Second;
            this.OffsetHour = dt.OffsetHour;
            this.OffsetMinute = dt.OffsetMinute;
        }
        #endregion

        #region Internal methods

        internal override bool IsValid()
        {
            return ISO8601Calculator.IsValid(this);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Formats the calendar date into its string representation
        /// according to the grammar supported
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return String.Format("{0:0000}-{1:00}-{2:00}T{3:00}:{4:00}:{5:00}", this.Year, this.Month, this.Day, this.Hour, this.Minute, this.Second);
        }

        /// <summary>
        /// Adds a given amount of months to the calendar date
        /// </summary>
        /// <param name="months"></param>
        public void AddMonths(int months)
        {
            int addYears = AddMonthsCarry(months);
            this.AddYears(addYears);
        }

        /// <summary>
        /// Adds a given amount of days to the calendar date.
        /// </summary>
        /// <param name="days"></param>
        public override void AddDays(int days)
        {
            // The month length is re-read after each month step, because months differ in length.
            // For example, Jan 31 plus 30 days gives 61, then 30 in February, which lands on Mar 2
            // in a non-leap year.
            Day += days;
            if (Day > 0)
            {
                int difference = ISO8601Calculator.DaysOfMonth(this.Month, this.Year);
                for (;Day> difference;)
                {
                    Day = Day - difference;
                    Month = Month + 1;
                    if (Month > 12)
                    {
                        Month = 1;
                        Year = Year + 1;
                    }
                    difference = ISO8601Calculator.DaysOfMonth(this.Month, this.Year);
                }
            }
            else
            {
                for (; Day < 1;)
                {
                    Month = Month - 1;
                    if (Month < 1)
                    {
                        Month = 12;
                        Year = Year - 1;
                    }
                    // Going backwards, the length of the month just entered is added, so Mar 0
                    // becomes Feb 28 or Feb 29.
                    Day = Day + ISO8601Calculator.DaysOfMonth(this.Month, this.Year);
                }
            }
        }

        /// <summary>
        /// Adds a given amount of weeks to the calendar date
        /// </summary>
        /// <param name="weeks"></param>
        public override void AddWeeks(int weeks)
        {
            this.AddDays(weeks * 7);
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Normalises Month into 1..12 and returns the carried years. For months of 0 or less, 0
        /// gives -1 year and month 12, and -12 gives -2 years and month 12. A day past the new
        /// month's end is clamped, so Jan 31 plus 1 month gives Feb 28 or Feb 29. The leap check
        /// uses the year before the carry is applied.
        /// </summary>
        internal int AddMonthsCarry(int months)
        {
            Month = Month + months;
            int years = 0;
            if (Month > 0)
            {
                years = ((Month - 1) / 12);
                Month = Month - (years * 12);
            }
            else
            {
                years = ((Month / 12) - 1);
                Month = Month - (years * 12);

            }
            int days = ISO8601Calculator.DaysOfMonth(Month, this.Year);
            if (Day > days)
                Day = days;
            return years;
        }
        #endregion
    }
}
