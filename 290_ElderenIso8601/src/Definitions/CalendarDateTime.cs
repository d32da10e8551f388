/*
 * Holds a calendar date and time as plain integer fields and shifts it in place by months, days or
 * weeks, carrying any overflow into the larger fields. Month lengths and validity checks come from
 * ISO8601Calculator. The copy constructor lets the calculator shift a duplicate and leave the
 * caller's value unchanged.
 */
using System;
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Definitions
{
    public class CalendarDateTime : ISO8601DateTime
    {
		public int Month { get; internal set; }
		public int Day { get; internal set; }

		internal CalendarDateTime()
		{
		}

		public CalendarDateTime(int year, int month, int day, int hour, int minute, int second, int offsetHour, int offsetMinute)
		{
			Year = year;
			Month = month;
			Day = day;
			Hour = hour;
			Minute = minute;
			Second = second;
			OffsetHour = offsetHour;
			OffsetMinute = offsetMinute;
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

		internal override bool IsValid()
		{
			return ISO8601Calculator.IsValid(this);
		}

		public override string ToString()
		{
			return String.Format("{0:0000}-{1:00}-{2:00}T{3:00}:{4:00}:{5:00}",
				Year, Month, Day, Hour, Minute, Second);
		}

		public void AddMonths(int months)
		{
			int years = this.AddMonthsCarry(months);
			this.AddYears(years);
		}

		/// <summary>
		/// Adds months and brings Month back into 1..12 by floor division, returning the whole
		/// years carried so the caller can add them. For example, Month 11 plus 3 gives 14, a carry
		/// of 1 and Month 2. Month 1 minus 13 gives -12, a carry of -2 and Month 12.
		/// </summary>
		internal int AddMonthsCarry(int months)
		{
			this.Month += months;
			int years;
			if (this.Month > 0)
			{
				years = (this.Month - 1) / 12;
				this.Month -= years * 12;
			}
			else
			{
				years = (this.Month / 12) - 1;
				this.Month -= years * 12;
			}
			// Day is clamped to the new month's length using Year as it stands before the carry is
			// applied, so 31 January plus one month becomes 28 or 29 February.
			int todayMaxDays = ISO8601Calculator.DaysOfMonth(this.Month, this.Year);
			if (this.Day > todayMaxDays)
			{
				this.Day = todayMaxDays;
			}
			return years;
		}

		/// <summary>
		/// Rolls Day across month ends one month at a time. For example, 31 December 2023 plus 1
		/// gives Day 32, which is over 31, so the date becomes 1 January 2024.
		/// </summary>
		public override void AddDays(int days)
		{
			this.Day += days;
			if (this.Day > 0)
			{
				int maxDaysInMonth = ISO8601Calculator.DaysOfMonth(this.Month, this.Year);
				while (this.Day > maxDaysInMonth)
				{
					this.Day -= maxDaysInMonth;
					this.Month += 1;
					if (this.Month > 12)
					{
						this.Month = 1;
						this.Year += 1;
					}
					maxDaysInMonth = ISO8601Calculator.DaysOfMonth(this.Month, this.Year);
				}
			}
			else
			{
				// Borrows the previous month's length until Day is at least 1. For example, 1
				// March 2024 minus 1 gives Day 0, and adding February 2024's 29 days gives Day 29.
				while (this.Day < 1)
				{
					int dayInMonth;

					this.Month -= 1;
					if (this.Month < 1)
					{
						this.Month = 12;
						this.Year -= 1;
					}
					dayInMonth = ISO8601Calculator.DaysOfMonth(this.Month, this.Year);
					this.Day += dayInMonth;
				}
			}
		}

		public override void AddWeeks(int weeks)
		{
			this.AddDays(weeks * 7);
		}

	}
}
