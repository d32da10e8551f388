/*
 * Static helpers behind the date types: leap years, month, year and week lengths, the day of the
 * week, and conversion of week and ordinal dates to calendar dates. It also validates each date
 * and duration kind and does duration arithmetic. Adding a duration copies the date first and
 * dispatches on the duration and date kinds. For ordinal durations it then applies seconds,
 * minutes, hours and days in turn through the types' carry methods, and months and years after
 * that, so the caller's date is left unchanged.
 */
using Elderen.Iso8601.Definitions;

namespace Elderen.Iso8601.Validation
{
    public static class ISO8601Calculator
	{
		/// <summary>
		/// These tables are indexed by month 1..12, and slot 0 is padding so the month number can
		/// index them directly.
		/// </summary>
		private static int[] MonthDays = new int[] { -1, 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
		private static int[] MonthDaysLeap = new int[] { -1, 31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

		private static int[] MonthDaysOffset = new int[] { 0, 6, 2, 2, 5, 0, 3, 5, 1, 4, 6, 2, 4 };
		private static int[] MonthDaysOffsetLeap = new int[] { 0, 5, 1, 2, 5, 0, 3, 5, 1, 4, 6, 2, 4 };

		private static int[] CenturyOffsets = new int[] { 6, 4, 2, 0 };

		/// <summary>
		/// Bit tests replace modulo. (year &amp; 3) == 0 means the year is divisible by 4, and
		/// among those, year % 25 == 0 means divisible by 100, which then requires (year &amp; 15)
		/// == 0. For example, 2024 is a leap year, 1900 fails the &amp; 15 test, and 2000 passes
		/// both bit tests.
		/// </summary>
		public static bool IsLeapYear(int year)
		{
			return (year & 3) == 0 && (year % 25 != 0 || ((year & 15) == 0 && (year & 0x7F) != 0));
		}

		/// <summary>
		/// Mixed kinds become an OrdinalDuration with the weeks folded into days, and two
		/// WeekDurations stay a WeekDuration. Any other subclass reaches a cast that throws
		/// InvalidCastException.
		/// </summary>
		internal static ISO8601Duration Add(ISO8601Duration a, ISO8601Duration b)
		{
			if (a is OrdinalDuration || b is OrdinalDuration)
			{
				if (a is WeekDuration)
					return Add((WeekDuration)a, (OrdinalDuration)b);
				if (b is WeekDuration)
					return Add((WeekDuration)b, (OrdinalDuration)a);

				return Add((OrdinalDuration)a, (OrdinalDuration)b);
			}
			else
				return Add((WeekDuration)a, (WeekDuration)b);
		}

		/// <summary>
		/// Each week becomes seven days, so P2W plus P1D gives 15 days.
		/// </summary>
		private static ISO8601Duration Add(WeekDuration week, OrdinalDuration ordinal)
		{
			return new OrdinalDuration()
			{
				Years = ordinal.Years,
				Months = ordinal.Months,
				Days = ordinal.Days + week.Weeks * 7,
				Hours = ordinal.Hours,
				Minutes = ordinal.Minutes,
				Seconds = ordinal.Seconds

			};
		}

		/// <summary>
		/// Returns a scaled copy and leaves the input unchanged. A negative repetition, as
		/// ISO8601IntervalDurationEnd passes, gives negative components, and the date carry methods
		/// handle those by floor division.
		/// </summary>
		internal static ISO8601Duration Multiply(ISO8601Duration duration, int repetition)
		{
			if (duration is OrdinalDuration)
			{
				OrdinalDuration morpho = new OrdinalDuration((OrdinalDuration)duration);
				morpho.Seconds *= repetition;
				morpho.Minutes *= repetition;
				morpho.Hours *= repetition;
				morpho.Days *= repetition;
				morpho.Months *= repetition;
				morpho.Years *= repetition;
				return morpho;
			}
			else
			{
				WeekDuration morpho = new WeekDuration((WeekDuration)duration);
				morpho.Weeks *= repetition;
				return morpho;
			}
		}

		private static ISO8601Duration Add(OrdinalDuration ordinal1, OrdinalDuration ordinal2)
		{
			return new OrdinalDuration()
			{
				Years = ordinal1.Years + ordinal2.Years,
				Months = ordinal1.Months + ordinal2.Months,
				Days = ordinal1.Days + ordinal2.Days,
				Hours = ordinal1.Hours + ordinal2.Hours,
				Minutes = ordinal1.Minutes + ordinal2.Minutes,
				Seconds = ordinal1.Seconds + ordinal2.Seconds
			};
		}

		private static ISO8601Duration Add(WeekDuration week1, WeekDuration week2)
		{
			return new WeekDuration()
			{
				Weeks = week1.Weeks + week2.Weeks

			};
		}

		/// <summary>
		/// Public entry point that only swaps the argument order for the internal overload.
		/// </summary>
		public static ISO8601DateTime Add(ISO8601DateTime dt, ISO8601Duration duration)
		{
			return Add(duration, dt);
		}

		internal static ISO8601DateTime Add(ISO8601Duration duration, ISO8601DateTime dt)
		{
			if (duration is OrdinalDuration)
			{
				OrdinalDuration ordDuration = (OrdinalDuration)duration;
				if (dt is WeekDateTime)
				{
					// ordDuration + weekDate
					WeekDateTime weekDT = new WeekDateTime((WeekDateTime)dt);
					// Months cannot be applied to a week date, so the date is converted to a
					// calendar date and the result comes back as a CalendarDateTime.
					if (ordDuration.Months != 0)
					{
						CalendarDateTime calendarDate = CalendarDateFromWeekDate(weekDT);
						return Add(ordDuration, calendarDate);
					}
					else
					{
						// Each component is cast to int, which drops any fraction, and each carry
						// feeds the next larger unit. For example, 90 seconds added to second 40
						// gives 130, a carry of 2 minutes, and second 10.
						int carry = weekDT.AddSecondsCarry((int)ordDuration.Seconds);
						carry = weekDT.AddMinutesCarry((int)(ordDuration.Minutes + carry));
						carry = weekDT.AddHoursCarry((int)(ordDuration.Hours + carry));
						carry = weekDT.AddDaysCarry((int)(ordDuration.Days + carry));
						weekDT.AddWeeks(carry);
						weekDT.AddYears((int)ordDuration.Years);
						return weekDT;
					}
				}
				else if (dt is OrdinalDateTime)
				{
					// ordDuration + ordDate
					OrdinalDateTime ordinalDT = new OrdinalDateTime((OrdinalDateTime)dt);
					if (ordDuration.Months != decimal.Zero)
					{
						CalendarDateTime calendarDT = CalendarDateFromOrdinalDate(ordinalDT);
						return Add(duration, calendarDT);
					}
					else
					{
						int carry = ordinalDT.AddSecondsCarry((int)ordDuration.Seconds);
						carry = ordinalDT.AddMinutesCarry((int)(ordDuration.Minutes + carry));
						carry = ordinalDT.AddHoursCarry((int)(ordDuration.Hours + carry));
						ordinalDT.AddDays((int)(ordDuration.Days + carry));
						ordinalDT.AddYears((int)ordDuration.Years);

						return ordinalDT;
					}
				}
				else
				{
					//  ordDuration + calendarDate
					CalendarDateTime calendarDT = new CalendarDateTime((CalendarDateTime)dt);
					// Days are applied before months, and the month carry is added to the
					// duration's years. For example, 31 January 2023 plus P1M clamps to 28
					// February 2023.
					int carry = calendarDT.AddSecondsCarry((int)ordDuration.Seconds);
					carry = calendarDT.AddMinutesCarry((int)(ordDuration.Minutes + carry));
					carry = calendarDT.AddHoursCarry((int)(ordDuration.Hours + carry));
					calendarDT.AddDays((int)(ordDuration.Days + carry));
					carry = calendarDT.AddMonthsCarry((int)ordDuration.Months);
					calendarDT.AddYears((int)(ordDuration.Years + carry));

					return calendarDT;
				}
			}
			else
			{
				// weekDuration + any date
				WeekDuration weekDuration = (WeekDuration)duration;
				if (dt is WeekDateTime)
				{
					// weekDuration + weekDate
					WeekDateTime weekDT = new WeekDateTime((WeekDateTime)dt);
					weekDT.AddWeeks((int)weekDuration.Weeks);
					return weekDT;
				}
				else if (dt is OrdinalDateTime)
				{
					OrdinalDateTime ordinalDT = new OrdinalDateTime((OrdinalDateTime)dt);
					ordinalDT.AddWeeks((int)weekDuration.Weeks);
					return ordinalDT;
				}
				else
				{
					// weekDuration + calendarDate
					CalendarDateTime calendarDT = new CalendarDateTime((CalendarDateTime)dt);
					calendarDT.AddWeeks((int)weekDuration.Weeks);
					return calendarDT;
				}
			}
		}

		public static int DaysOfYear(int year)
		{
			return IsLeapYear(year) ? 366 : 365;
		}

		// Conversions between calendar-, week-, and ordinal-dates

		internal static CalendarDateTime CalendarDateFromWeekDate(WeekDateTime dt)
		{
			int jan1Day = DayOfTheWeek(dt.Year, 1, 1);
			int day = dt.Day - 1; // to work with MOD 7
			int week = dt.Week;

			int calendarDay = 0;
			int calendarMonth = 0;
			int calendarYear = dt.Year;

			// From 1 January's weekday number, doy is computed as a zero-based day of the year
			// that can be negative or past the year's end. For 2024, DayOfTheWeek gives 0, which
			// is at most 3, so W01-1 becomes week 0 and doy 0 + (0 - 0) = 0. The last branch then
			// turns that into ordinal day 1, which is 1 January.
			if (jan1Day <= 3)
			// No wrapping around previous year
			{
				--week;
			}

			// Resulting doy
			int doy = 7 * week + (day - jan1Day);

			// Wrapping around year
			if (doy < 0)
			{
				// A negative doy falls into the previous year and is offset by that year's length.
				--calendarYear;
				int daysOfYear = IsLeapYear(calendarYear) ? 366 : 365;
				doy = daysOfYear + doy;
				calendarDay = CalendarDayFromOrdinalTime(calendarYear, doy);
				calendarMonth = CalendarMonthFromOrdinalTime(calendarYear, doy);
			}
			// Any other
			else
			{
				int daysOfYear = DaysOfYear(calendarYear);
				// A doy at or past the year length moves into the next year as a one-based day;
				// otherwise doy is simply made one-based.
				if (doy >= daysOfYear)
				{
					++calendarYear;
					doy = (doy + 1) - daysOfYear;
					calendarDay = CalendarDayFromOrdinalTime(calendarYear, doy);
					calendarMonth = CalendarMonthFromOrdinalTime(calendarYear, doy);
				}
				else
				{
					++doy;
					calendarDay = CalendarDayFromOrdinalTime(calendarYear, doy);
					calendarMonth = CalendarMonthFromOrdinalTime(calendarYear, doy);
				}
			}
			return new CalendarDateTime()
			{
				Year = calendarYear,
				Month = calendarMonth,
				Day = calendarDay,
				Hour = dt.Hour,
				Minute = dt.Minute,
				Second = dt.Second
			};
		}

		internal static CalendarDateTime CalendarDateFromOrdinalDate(OrdinalDateTime dt)
		{
			return new CalendarDateTime()
			{
				Year = dt.Year,
				Month = CalendarMonthFromOrdinalTime(dt.Year, dt.Day),
				Day = CalendarDayFromOrdinalTime(dt.Year, dt.Day),
				Hour = dt.Hour,
				Minute = dt.Minute,
				Second = dt.Second
			};
		}

		public static int CalendarDayFromOrdinalDate(OrdinalDateTime dt)
		{
			return CalendarDayFromOrdinalTime(dt.Year, dt.Day);
		}

		/// <summary>
		/// Converts a day of the year to a day of the month by subtracting month lengths from the
		/// zero-based day until it fits. For day 60 of 2023 the value goes 59, then 28, then 0 in
		/// March, giving 1. In 2024 it stops in February at 29. Returns -1 past the year's end.
		/// </summary>
		internal static int CalendarDayFromOrdinalTime(int year, int day)
		{
			day--;
			int[] monthDays = IsLeapYear(year) ? MonthDaysLeap : MonthDays;

			for (int i = 1; i < 13; i++)
			{
				if (day < monthDays[i])
				{
					return day + 1;
				}
				day -= monthDays[i];
			}
			return -1;
		}

		internal static int CalendarMonthFromOrdinalTime(OrdinalDateTime dt)
		{
			return CalendarMonthFromOrdinalTime(dt.Year, dt.Day);
		}

		/// <summary>
		/// Walks the months the same way but returns the month index, which is 3 for day 60 of 2023
		/// and 2 for 2024.
		/// </summary>
		public static int CalendarMonthFromOrdinalTime(int year, int day)
		{
			day--;
			int[] monthDays = IsLeapYear(year) ? MonthDaysLeap : MonthDays;
			for (int index = 1; index < 13; index++)
			{
				if (day < monthDays[index])
				{
					return index;
				}
				day -= monthDays[index];
			}
			return -1;
		}

		/// <summary>
		/// &amp;&amp; binds tighter than ||, so the day test passes if the day fits the leap table
		/// in a leap year or the common table in any year. The month range is checked first, so
		/// both table lookups stay in bounds.
		/// </summary>
		internal static bool IsValid(CalendarDateTime dt)
		{
			return IsValidYear(dt.Year) &&
				0 < dt.Month && dt.Month < 13 &&
				(IsLeapYear(dt.Year) && 0 < dt.Day && dt.Day <= MonthDaysLeap[dt.Month] ||
					0 < dt.Day && dt.Day <= MonthDays[dt.Month]) &&
					IsValidTime(dt.Hour, dt.Minute, dt.Second);
		}

		/// <summary>
		/// Day 366 is accepted only in a leap year.
		/// </summary>
		internal static bool IsValid(OrdinalDateTime dt)
		{
			if (IsValidYear(dt.Year) &&
				((1 <= dt.Day && dt.Day <= 365) ||
				(dt.Day == 366 && IsLeapYear(dt.Year))))
				return IsValidTime(dt.Hour, dt.Minute, dt.Second);
			return false;
		}

		internal static bool IsValid(WeekDateTime dt)
		{
			if (IsValidYear(dt.Year) && 0 < dt.Day && dt.Day <= 7 && 0 < dt.Week && dt.Week <= WeeksOfYear(dt.Year))
				return IsValidTime(dt.Hour, dt.Minute, dt.Second);
			return false;
		}

		/// <summary>
		/// Week durations are valid unless negative, and zero is allowed.
		/// </summary>
		internal static bool IsValid(WeekDuration weekDuration)
		{
			return weekDuration.Weeks >= decimal.Zero;
		}

		/// <summary>
		/// Ordinal durations are valid only when no component is negative.
		/// </summary>
		internal static bool IsValid(OrdinalDuration ordinalDuration)
		{
			return
				ordinalDuration.Years >= decimal.Zero &&
				ordinalDuration.Months >= decimal.Zero &&
				ordinalDuration.Days >= decimal.Zero &&
				ordinalDuration.Hours >= decimal.Zero &&
				ordinalDuration.Minutes >= decimal.Zero &&
				ordinalDuration.Seconds >= decimal.Zero;
		}

		public static int DayOfTheWeek(CalendarDateTime dt)
		{
			return DayOfTheWeek(dt.Year, dt.Month, dt.Day);
		}

		/// <summary>
		/// Adds the two-digit year, its quarter, the day plus a month offset (from the leap table
		/// in leap years) and a century offset, then reduces the sum mod 7. For 1 January 2024 that
		/// is 24 + 6 + (1 + 5) + 6 = 42, which gives 0. For non-negative years every term is
		/// non-negative, so the result is between 0 and 6.
		/// </summary>
		internal static int DayOfTheWeek(int year, int month, int day)
		{
			int yy = year % 100;
			int a = yy >> 2;
			int b = day + (IsLeapYear(year) ? MonthDaysOffsetLeap[month] : MonthDaysOffset[month]);
			int c = year / 100;
			int ret = ((a + b + CenturyOffsets[c % 4] + yy) % 7);
			return ret;
		}

		/// <summary>
		/// Returns 0 for a month outside 1..12 instead of indexing the tables.
		/// </summary>
		public static int DaysOfMonth(int month, int year)
		{
			if (month < 1 || month > 12) return 0;
			else if (IsLeapYear(year))
			{
				return MonthDaysLeap[month];
			}
			else return MonthDays[month];
		}

		/// <summary>
		/// Returns 53 when 1 January maps to WeekDay.THU, or to WeekDay.WED in a leap year;
		/// otherwise it returns 52.
		/// </summary>
		public static int WeeksOfYear(int year)
		{
			WeekDay jan1DayOfTheWeek = (WeekDay)DayOfTheWeek(year, 1, 1);
			if (jan1DayOfTheWeek == WeekDay.THU || IsLeapYear(year) && jan1DayOfTheWeek == WeekDay.WED)
				return 53;
			else
				return 52;
		}

		/// <summary>
		/// Years up to 1581 fail every date IsValid check.
		/// </summary>
		private static bool IsValidYear(int year)
		{
			return year > 1581;
		}

		/// <summary>
		/// Accepts 00:00:00 through 23:59:59, so second 60 is rejected.
		/// </summary>
		private static bool IsValidTime(int hour, int minute, int second)
		{
			return
				(0 <= hour && hour < 24 &&
				0 <= minute && minute < 60 &&
				0 <= second && second < 60);
		}
	}
}
