using System;
using Elderen.Iso8601.Validation;
using Elderen.Iso8601.Definitions;
using Elderen.Iso8601.Comparers;

namespace Elderen.Iso8601.Definitions
{
    /// <summary>
    /// Class to represent a date associated to the ordinal date system
    /// </summary>
    public class OrdinalDateTime : ISO8601DateTime
    {
        #region User members

        /// <summary>
        /// Returns the <b>day</b> component of the date
        /// </summary>
        public int Day { get; internal set; }

        #endregion

        #region Constructors
        internal OrdinalDateTime()
        { }
        #endregion

        #region Public constructors
        public OrdinalDateTime(int year, int day, int hour, int minute, int second, int offsetHour, int offsetMinute)
        {
            this.Year = year;
            this.Day = day;
            this.Hour = hour;
            this.Minute = minute;
            this.Second = second;
            this.OffsetHour = offsetHour;
            this.OffsetMinute = offsetMinute;
        }

        public OrdinalDateTime(OrdinalDateTime dt)
        {
            this.Year = dt.Year;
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
        /// Formats the ordinal date into its string representation
        /// according to the grammar supported
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return String.Format("{0:0000}-{1:000}T{2:00}:{3:00}:{4:00}",
                this.Year, this.Day, this.Hour, this.Minute, this.Second);
        }

        /// <summary>
        /// Adds a given amount of days to the ordinal date.
        /// </summary>
        /// <param name="days"></param>
        public override void AddDays(int days)
        {
            // Rolls across years using 365 or 366 days, re-read for each year crossed. For
            // example, 2023-365 plus 1 gives 2024-001.
            Day = Day + days;
            if (Day > 0)
            {
                int difference = ISO8601Calculator.DaysOfYear(this.Year);
                for (; Day > difference;)
                {
                    Day = Day - difference;
                    Year = Year + 1;
                    difference = ISO8601Calculator.DaysOfYear(this.Year);
                }
            }
            else
            {
                for (; Day < 1;)
                {
                    Year = Year - 1;
                    // The length of the year just entered is added, so day 0 becomes Dec 31 of the
                    // previous year: 365 or 366.
                    Day = Day + ISO8601Calculator.DaysOfYear(this.Year);
                }
            }
        }

        /// <summary>
        /// Adds a given amount of weeks to the ordinal date.
        /// </summary>
        /// <param name="weeks"></param>
        public override void AddWeeks(int weeks)
        {
            this.AddDays(weeks * 7);
        }
        #endregion
    }
}
