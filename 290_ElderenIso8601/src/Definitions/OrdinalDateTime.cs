/*
 * Date-time as a year plus a day of year from 1 to 365 or 366, shifted in place by days or weeks
 * with rollover across years. The copy constructor lets ISO8601Calculator add durations to a
 * duplicate.
 */
using System;
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Definitions
{
    public class OrdinalDateTime : ISO8601DateTime
    {
		public int Day { get; internal set; }

		internal OrdinalDateTime()
		{
		}

		public OrdinalDateTime(int year, int day, int hour, int minute, int second, int offsetHour, int offsetMinute)
		{
			Year = year;
			Day = day;
			Hour = hour;
			Minute = minute;
			Second = second;
			OffsetHour = offsetHour;
			OffsetMinute = offsetMinute;
		}
		public OrdinalDateTime(OrdinalDateTime dt)
		{
			Year = dt.Year;
			Day = dt.Day;
			Hour = dt.Hour;
			Minute = dt.Minute;
			Second = dt.Second;
			OffsetHour = dt.OffsetHour;
			OffsetMinute = dt.OffsetMinute;
		}

		internal override bool IsValid()
		{
			return ISO8601Calculator.IsValid(this);
		}

		/// <summary>
		/// Prints the year, a three-digit day and the time, for example 2024-060T08:00:00; offsets
		/// are not written.
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0:0000}-{1:000}T{2:00}:{3:00}:{4:00}",
				Year, Day, Hour, Minute, Second);
		}

		/// <summary>
		/// Rolls Day over year lengths taken from DaysOfYear. For example, day 365 of 2023 plus 1
		/// gives 366, which is over 365, so it becomes day 1 of 2024.
		/// </summary>
		public override void AddDays(int days)
		{
			this.Day += days;
			if (this.Day > 0)
			{
				int maxYearDays = ISO8601Calculator.DaysOfYear(this.Year);
				while (this.Day > maxYearDays)
				{
					this.Day -= maxYearDays;
					this.Year += 1;
					maxYearDays = ISO8601Calculator.DaysOfYear(this.Year);
				}
			}
			else
			{
				// Borrows whole earlier years until Day is at least 1. For example, day 1 of 2024
				// minus 1 gives Day 0, and adding 2023's 365 days gives Day 365.
				while (this.Day < 1)
				{
					this.Year -= 1;
					this.Day += ISO8601Calculator.DaysOfYear(this.Year);
				}
			}
		}

		public override void AddWeeks(int weeks)
		{
			this.AddDays(weeks * 7);
		}
	}
}
