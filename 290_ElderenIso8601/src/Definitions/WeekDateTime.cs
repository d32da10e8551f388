/*
 * Date-time as a year, a week of the year and a day of the week from 1 to 7, shifted in place.
 * Days carry into weeks through AddDaysCarry, and weeks roll across years using WeeksOfYear.
 */
using System;
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Definitions
{
	public class WeekDateTime : ISO8601DateTime
	{
		public int Week { get; internal set; }
		public int Day { get; internal set; }

		internal WeekDateTime()
		{
		}

		public WeekDateTime(int year, int week, int day, int hour, int minute, int second, int offsetHour, int offsetMinute)
		{
			Year = year;
			Week = week;
			Day = day;
			Hour = hour;
			Minute = minute;
			Second = second;
			OffsetHour = offsetHour;
			OffsetMinute = offsetMinute;
		}
		public WeekDateTime(WeekDateTime dt)
		{
			Year = dt.Year;
			Week = dt.Week;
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

		public override string ToString()
		{
			// Prints in the form 2024-W05-3T08:00:00; offsets are not written.
			return String.Format("{0:0000}-W{1:00}-{2:0}T{3:00}:{4:00}:{5:00}",
				Year, Week, Day, Hour, Minute, Second);
		}

		public override void AddDays(int days)
		{
			this.AddWeeks(this.AddDaysCarry(days));
		}

		/// <summary>
		/// Rolls Week across year ends, re-reading the week count of 52 or 53 for each new year.
		/// </summary>
		public override void AddWeeks(int weeks)
		{
			this.Week += weeks;
			if (this.Week > 0)
			{
				int maxWeeksInYear = ISO8601Calculator.WeeksOfYear(this.Year);
				while (this.Week > maxWeeksInYear)
				{
					this.Year += 1;
					this.Week -= maxWeeksInYear;
					maxWeeksInYear = ISO8601Calculator.WeeksOfYear(this.Year);
				}
			}
			else
			{
				while (this.Week < 1)
				{
					this.Year -= 1;
					this.Week += ISO8601Calculator.WeeksOfYear(this.Year);
				}
			}
		}

		/// <summary>
		/// Keeps Day in 1..7 by floor division and returns the weeks carried. Day 9 gives 1 week
		/// and Day 2, Day 0 gives -1 week and Day 7, and Day -7 gives -2 weeks and Day 7.
		/// </summary>
		internal int AddDaysCarry(int days)
		{
			this.Day += days;
			int weeks = 0;
			if (this.Day > 0)
			{
				weeks = (this.Day - 1) / 7;
			}
			else
			{
				weeks = this.Day / 7 - 1;
			}
			this.Day -= weeks * 7;
			return weeks;
		}
	}
}
