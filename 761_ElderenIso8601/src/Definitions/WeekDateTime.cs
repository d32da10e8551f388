using System;
using Elderen.Iso8601.Validation;
using Elderen.Iso8601.Definitions;
using Elderen.Iso8601.Converters;
using Elderen.Iso8601.Comparers;

namespace Elderen.Iso8601.Definitions
{
    /// <summary>
    /// Class to represent a date associated to the week date system
    /// </summary>
    public class WeekDateTime : ISO8601DateTime
    {
        #region User members

        /// <summary>
        /// Returns the <b>week</b> component of the date
        /// </summary>
        public int Week { get; internal set; }

        /// <summary>
        /// Returns the <b>day</b> component of the date
        /// </summary>
        public int Day { get; internal set; }

        #endregion

        #region Constructors

        internal WeekDateTime()
        { }

        #endregion
        #region Public constructors
        public WeekDateTime(int year, int week, int day, int hour, int minute,
            int second, int offsetHour, int offsetMinute)
        {
            this.Year = year;
            this.Week = week;
            this.Day = day;
            this.Hour = hour;
            this.Minute = minute;
            this.Second = second;
            this.OffsetHour = offsetHour;
            this.OffsetMinute = offsetMinute;
        }

        public WeekDateTime(WeekDateTime dt)
        {
            this.Year = dt.Year;
            this.Week = dt.Week;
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
        /// Formats the week date into its string representation
        /// according to the grammar supported
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return String.Format("{0:0000}-W{1:00}-{2:0}T{3:00}:{4:00}:{5:00}", this.Year, this.Week, this.Day, this.Hour, this.Minute, this.Second);
        }

        /// <summary>
        /// Adds a given amount of days to the week date.
        /// </summary>
        /// <param name="days"></param>
        public override void AddDays(int days)
        {
            this.AddWeeks(AddDaysCarry(days));
        }

        /// <summary>
        /// Adds a given amount of weeks to the week date.
        /// </summary>
        /// <param name="weeks"></param>
        public override void AddWeeks(int weeks)
        {
            // The number of weeks in the year (52 or 53) is re-read per year, so stepping across
            // years follows the ISO week counts.
            Week = Week + weeks;
            if (Week > 0)
            {
                int difference = ISO8601Calculator.WeeksOfYear(this.Year);
                for (; Week > difference;)
                {
                    Year = Year + 1;
                    Week = Week - difference;
                    difference = ISO8601Calculator.WeeksOfYear(this.Year);
                }
            }
            else
            {
                for (; Week < 1;)
                {
                    // The week count of the year just entered is added, so week 0 becomes the last
                    // week of the previous year.
                    Year = Year - 1;
                    Week = Week + ISO8601Calculator.WeeksOfYear(this.Year);
                }
            }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Normalises Day into 1..7 and returns the carried weeks. For example, Day 0 gives -1 week
        /// and day 7, and Day 8 gives 1 week and day 1.
        /// </summary>
        internal int AddDaysCarry(int days)
        {
            Day = Day + days;
            int weeks = 0;
            if (Day > 0)
            {
                weeks = (Day - 1) / 7;
            }
            else
            {
                weeks = (Day / 7) - 1;
            }
            Day = Day - (weeks * 7);
            return weeks;
        }
        #endregion
    }
}
