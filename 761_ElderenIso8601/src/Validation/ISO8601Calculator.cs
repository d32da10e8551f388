/*
 * Static date arithmetic and validation shared by the date and duration classes. Durations are
 * added or scaled component by component. Adding a duration to a date works on a copy, carrying
 * seconds into minutes, hours, days and then weeks or months, and it goes through a calendar date
 * when an ordinal or week date gets a month amount. Conversions between ordinal, week and calendar
 * dates use the month-length tables, the leap-year rule and a table-driven day-of-week formula.
 * The IsValid overloads check year, field ranges and time of day.
 */
using System;
using Elderen.Iso8601.Definitions;

namespace Elderen.Iso8601.Validation
{
    public static class ISO8601Calculator
    {
        /// <summary>
        /// Month lengths indexed by month number 1 to 12; slot 0 is a placeholder, so the month
        /// number can index the array directly.
        /// </summary>
        private static int[] MonthDays = { -1, 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
        private static int[] MonthDaysLeap = { -1, 31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
        /// <summary>
        /// Per-month values added to the day of month in DayOfTheWeek; the leap table differs only
        /// in January and February.
        /// </summary>
        private static int[] MonthDaysOffset = { 0, 6, 2, 2, 5, 0, 3, 5, 1, 4, 6, 2, 4 };
        private static int[] MonthDaysOffsetLeap = { 0, 5, 1, 2, 5, 0, 3, 5, 1, 4, 6, 2, 4 };
        /// <summary>
        /// Indexed by the century number modulo 4 in DayOfTheWeek.
        /// </summary>
        private static int[] CenturyOffsets = { 6, 4, 2, 0 };

        #region Public methods

        /// <summary>
        /// Determines if a year is a leap year
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public static bool IsLeapYear(int year)
        {
            // Leap when divisible by 4 and either not by 25, or by 16 but not by 128. Examples:
            // 2024 is leap, 1900 is not (1900 mod 16 = 12), and 2000 is leap (2000 mod 128 = 80).
            return ((year & 3) == 0) && ((year % 25 != 0) || ((year & 15) == 0 && (year & 127) != 0));
        }

        /// <summary>
        /// Dispatches on the runtime types. A week duration mixed with an ordinal one is folded
        /// into the ordinal form, and two week durations stay a week duration.
        /// </summary>
        internal static ISO8601Duration Add(ISO8601Duration a, ISO8601Duration b)
        {
            if (a is OrdinalDuration || b is OrdinalDuration)
            {
                if (a is WeekDuration)
                {
                    return Add((WeekDuration)a, (OrdinalDuration)b);
                }
                else if (b is WeekDuration)
                {
                    return Add((WeekDuration)b, (OrdinalDuration)a);
                }
                else
                {
                    // Neither operand is a week duration here but at least one is ordinal, so both
                    // are cast to OrdinalDuration.
                    return Add((OrdinalDuration)a, (OrdinalDuration)b);
                }
            }
            else
            {
                return Add((WeekDuration)a, (WeekDuration)b);
            }
        }

        private static ISO8601Duration Add(WeekDuration week, OrdinalDuration ordinal)
        {
            // Weeks become days at 7 each, so P2W plus P1D gives 15 days, and the result is always
            // an OrdinalDuration.
            return new OrdinalDuration
            {
                Years = ordinal.Years,
                Months = ordinal.Months,
                Days = ordinal.Days + (week.Weeks * (decimal)7.0),
                Hours = ordinal.Hours,
                Minutes = ordinal.Minutes,
                Seconds = ordinal.Seconds
            };
        }

        /// <summary>
        /// Scales every component by the repetition count on a new copy, leaving the passed
        /// duration unchanged.
        /// </summary>
        internal static ISO8601Duration Multiply(ISO8601Duration duration, int repetition)
        {
            if (duration is OrdinalDuration)
            {
                OrdinalDuration ordinal = new OrdinalDuration((OrdinalDuration)duration);
                ordinal.Seconds = ordinal.Seconds * repetition;
                ordinal.Minutes = ordinal.Minutes * repetition;
                ordinal.Hours = ordinal.Hours * repetition;
                ordinal.Days = ordinal.Days * repetition;
                ordinal.Months = ordinal.Months * repetition;
                ordinal.Years = ordinal.Years * repetition;
                return ordinal;
            }
            else
            {
                WeekDuration week = new WeekDuration((WeekDuration)duration);
                week.Weeks = week.Weeks * repetition;
                return week;
            }
        }

        private static ISO8601Duration Add(OrdinalDuration ordinal1, OrdinalDuration ordinal2)
        {
            return new OrdinalDuration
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
            return new WeekDuration
            {
                Weeks = week1.Weeks + week2.Weeks
            };
        }

        /// <summary>
        /// Adds a <i>duration</i> to a given date  
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="duration"></param>
        /// <returns></returns>
        public static ISO8601DateTime Add(ISO8601DateTime dt, ISO8601Duration duration)
        {
            // Forwards to the internal overload with the arguments swapped; the date passed in is
            // never modified.
            return Add(duration, dt);
        }

        /// <summary>
        /// Adds on a copy of the date. Each component is cast to int, which truncates toward zero,
        /// so 1.5 hours adds 1 hour. The carry from each smaller unit is added to the next larger
        /// amount before that cast.
        /// </summary>
        internal static ISO8601DateTime Add(ISO8601Duration duration, ISO8601DateTime dt)
        {
            if (duration is OrdinalDuration)
            {
                OrdinalDuration od = (OrdinalDuration)duration;
                if (dt is WeekDateTime)
                {
                    WeekDateTime wdt = new WeekDateTime((WeekDateTime)dt);
                    if (od.Months != 0.0m)
                    {
                        // A month amount has no meaning for a week date, so the date is turned
                        // into a calendar date and the whole duration is added there; the result
                        // is then a CalendarDateTime.
                        CalendarDateTime cdt1 = CalendarDateFromWeekDate(wdt);
                        return Add(od, cdt1);
                    }
                    int o = wdt.AddSecondsCarry((int)od.Seconds);
                    o = wdt.AddMinutesCarry((int)(od.Minutes + o));
                    o = wdt.AddHoursCarry((int)(od.Hours + o));
                    // AddDaysCarry keeps the weekday between 1 and 7 and returns whole weeks,
                    // which AddWeeks rolls across year ends using WeeksOfYear.
                    o = wdt.AddDaysCarry((int)(od.Days + o));
                    wdt.AddWeeks(o);
                    // Years change only the Year field; the week and weekday numbers are kept.
                    wdt.AddYears((int)od.Years);
                    return wdt;
                }
                else if (dt is OrdinalDateTime)
                {
                    OrdinalDateTime odt = new OrdinalDateTime((OrdinalDateTime)dt);
                    if (od.Months != 0.0m)
                    {
                        CalendarDateTime cdt2 = CalendarDateFromOrdinalDate(odt);
                        return Add(duration, cdt2);
                    }
                    int o = odt.AddSecondsCarry((int)od.Seconds);
                    o = odt.AddMinutesCarry((int)(od.Minutes + o));
                    o = odt.AddHoursCarry((int)(od.Hours + o));
                    odt.AddDays((int)(od.Days + o));
                    odt.AddYears((int)od.Years);
                    return odt;
                }
                else
                {
                    CalendarDateTime cdt = new CalendarDateTime((CalendarDateTime)dt);
                    int o = cdt.AddSecondsCarry((int)od.Seconds);
                    o = cdt.AddMinutesCarry((int)(od.Minutes + o));
                    o = cdt.AddHoursCarry((int)(od.Hours + o));
                    // Days are applied before months. For 2021-01-31 plus P1M1D the day step gives
                    // 2021-02-01 and the month step then gives 2021-03-01.
                    cdt.AddDays((int)(od.Days + o));
                    // AddMonthsCarry clamps the day to the length of the new month and returns the
                    // whole years that overflow, which are added with the duration's years.
                    o = cdt.AddMonthsCarry((int)od.Months);
                    cdt.AddYears((int)(od.Years + o));
                    return cdt;
                }
            }
            else
            {
                WeekDuration wd = (WeekDuration)duration;
                if (dt is WeekDateTime)
                {
                    WeekDateTime wdt = new WeekDateTime((WeekDateTime)dt);
                    wdt.AddWeeks((int)wd.Weeks);
                    return wdt;
                }
                else if (dt is OrdinalDateTime)
                {
                    OrdinalDateTime odt = new OrdinalDateTime((OrdinalDateTime)dt);
                    odt.AddWeeks((int)wd.Weeks);
                    return odt;
                }
                else
                {
                    CalendarDateTime cdt = new CalendarDateTime((CalendarDateTime)dt);
                    cdt.AddWeeks((int)wd.Weeks);
                    return cdt;
                }
            }
        }

        /// <summary>
        /// Determines the number of days (365 or 366) of the given year
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public static int DaysOfYear(int year)
        {
            // Both leap tests go through IsLeapYear, so this and the month tables always agree.
            if (!IsLeapYear(year))
                return 365;
            else
                return 366;
        }

        /// <summary>
        /// Converts a <b>week</b> date to a <b>calendar</b> date
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        internal static CalendarDateTime CalendarDateFromWeekDate(WeekDateTime dt)
        {
            // The weekday of January 1 decides whether the given week number is moved back by one
            // before days are counted.
            int dow1 = DayOfTheWeek(dt.Year, 1, 1);
            int norm1 = dt.Day - 1;
            int week = dt.Week;
            int tmpday = 0;
            int tmpmonth = 0;
            int year = dt.Year;

            if (dow1 <= 3)
                week--;
            // Zero-based day of the year. For 2024-W01-1 Jan 1 gives 0, the week becomes 0, the
            // day is 0 and is then raised to 1, giving January 1.
            int day = (7 * week) + (norm1 - dow1);
            // A negative value lies in the previous year and is counted back from that year's
            // length.
            if (day < 0)
            {
                year--;
                day = (IsLeapYear(year) ? 366 : 365) + day;
                tmpday = CalendarDayFromOrdinalTime(year, day);
                tmpmonth = CalendarMonthFromOrdinalTime(year, day);
            }
            else
            {
                int dcurryear = DaysOfYear(year);
                // Days past this year's length spill into the next year.
                if (day >= dcurryear)
                {
                    year++;
                    day = day + 1 - dcurryear;
                    tmpday = CalendarDayFromOrdinalTime(year, day);
                    tmpmonth = CalendarMonthFromOrdinalTime(year, day);
                }
                else
                {
                    day++;
                    tmpday = CalendarDayFromOrdinalTime(year, day);
                    tmpmonth = CalendarMonthFromOrdinalTime(year, day);
                }
            }
            return new CalendarDateTime
            {
                Year = year,
                Month = tmpmonth,
                Day = tmpday,
                Hour = dt.Hour,
                Minute = dt.Minute,
                Second = dt.Second
            };
        }

        /// <summary>
        /// Converts an <b>ordinal</b> date to a <b>calendar</b> date
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        internal static CalendarDateTime CalendarDateFromOrdinalDate(OrdinalDateTime dt)
        {
            return new CalendarDateTime
            {
                Year = dt.Year,
                Month = CalendarMonthFromOrdinalTime(dt.Year, dt.Day),
                Day = CalendarDayFromOrdinalTime(dt.Year, dt.Day),
                Hour = dt.Hour,
                Minute = dt.Minute,
                Second = dt.Second
            };
        }

        /// <summary>
        /// Return the calendar day of month of the given <i>ordinal</i> date
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static int CalendarDayFromOrdinalDate(OrdinalDateTime dt)
        {
            return CalendarDayFromOrdinalTime(dt.Year, dt.Day);
        }

        /// <summary>
        /// Turns the day to zero-based and subtracts whole month lengths until the rest fits. In
        /// 2023 day 60 leaves 0 after January and February and returns 1 (March 1); in leap 2024 it
        /// returns 29. A day beyond the year's length returns -1.
        /// </summary>
        internal static int CalendarDayFromOrdinalTime(int year, int day)
        {
            --day;
            int[] days = IsLeapYear(year) ? MonthDaysLeap : MonthDays;
            for (int i = 1; i < 13; i++)
            {
                if (day < days[i])
                {
                    return day + 1;
                }
                else
                {
                    day = day - days[i];
                }
            }
            return -1;
        }

        internal static int CalendarMonthFromOrdinalTime(OrdinalDateTime dt)
        {
            return CalendarMonthFromOrdinalTime(dt.Year, dt.Day);
        }

        /// <summary>
        /// Same walk as CalendarDayFromOrdinalTime, but it returns the month index; -1 when the day
        /// is past the year's end.
        /// </summary>
        public static int CalendarMonthFromOrdinalTime(int year, int day)
        {
            --day;
            int[] days = IsLeapYear(year) ? MonthDaysLeap : MonthDays;
            for (int i = 1; i < 13; i++)
            {
                if (day < days[i])
                {
                    return i;
                }
                else
                {
                    day = day - days[i];
                }
            }
            return -1;
        }

        internal static bool IsValid(CalendarDateTime dt)
        {
            if (IsValidYear(dt.Year) && 0 < dt.Month && dt.Month < 13)
            {
                // In a leap year the leap table is checked first; otherwise only the common-year
                // table decides.
                if ((IsLeapYear(dt.Year) && 0 < dt.Day && dt.Day <= MonthDaysLeap[dt.Month]) || (0 < dt.Day && (dt.Day <= MonthDays[dt.Month])))
                {
                    return IsValidTime(dt.Hour, dt.Minute, dt.Second);
                }
            }
            return false;
        }

        internal static bool IsValid(OrdinalDateTime dt)
        {
            if (IsValidYear(dt.Year))
            {
                // Day 366 passes only in a leap year.
                if ((1 <= dt.Day && dt.Day <= 365) || ((dt.Day == 366) && IsLeapYear(dt.Year)))
                {
                    return IsValidTime(dt.Hour, dt.Minute, dt.Second);
                }
            }
            return false;
        }

        internal static bool IsValid(WeekDateTime dt)
        {
            // The highest valid week number, 52 or 53, depends on the year.
            return IsValidYear(dt.Year) &&
                0 < dt.Day && dt.Day <= 7 &&
                0 < dt.Week && dt.Week <= WeeksOfYear(dt.Year) &&
                IsValidTime(dt.Hour, dt.Minute, dt.Second);
        }

        internal static bool IsValid(WeekDuration weekDuration)
        {
            // Zero is valid, so an empty duration passes.
            return weekDuration.Weeks >= 0.0m;
        }

        internal static bool IsValid(OrdinalDuration ordinalDuration)
        {
            // Every component must be non-negative; zero components are allowed.
            return (ordinalDuration.Years >= 0.0m && ordinalDuration.Months >= 0.0m && ordinalDuration.Days >= 0.0m && ordinalDuration.Hours >= 0.0m && ordinalDuration.Minutes >= 0.0m && ordinalDuration.Seconds >= 0.0m);
        }

        /// <summary>
        /// Returns the day of the week of a given <i>calendar</i> date: 0-Sun, 1-Mon, ... , 6-Sat
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static int DayOfTheWeek(CalendarDateTime dt)
        {
            return DayOfTheWeek(dt.Year, dt.Month, dt.Day);
        }

        /// <summary>
        /// Returns the day of the week of a given <i>calendar</i> date: 0-Sun, 1-Mon, ... , 6-Sat
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        internal static int DayOfTheWeek(int year, int month, int day)
        {
            // Works from the last two digits of the year, their quarter, the month offset for the
            // year type and a century offset. For 2024-01-01 the sum is 6 + 6 + 6 + 24 = 42, which
            // gives 0; for 2021-01-01 it gives 4.
            int year1 = year % 100;
            int nyear = year1 >> 2;

            int ck = day + (IsLeapYear(year) ? MonthDaysOffsetLeap[month] : MonthDaysOffset[month]);
            int century = year / 100;

            int off = CenturyOffsets[century % 4];
            return (nyear + ck + off + year1) % 7;
        }

        public static int DaysOfMonth(int month, int year)
        {
            // Returns 0 rather than throwing for a month outside 1 to 12.
            if (month < 1 || month > 12)
                return 0;
            if (IsLeapYear(year))
                return MonthDaysLeap[month];
            else
                return MonthDays[month];
        }

        /// <summary>
        /// Returns the number of weeks in the given year.
        /// </summary>
        public static int WeeksOfYear(int year)
        {
            // The day-of-week result is cast straight to WeekDay, so its values must line up with
            // the numbers DayOfTheWeek returns.
            WeekDay firstDow = (WeekDay)ISO8601Calculator.DayOfTheWeek(year, 1, 1);
            if (firstDow.Equals(WeekDay.THU) || (IsLeapYear(year) && firstDow.Equals(WeekDay.WED)))
            {
                return 53;
            }
            else
            {
                return 52;
            }
        }

        private static bool IsValidYear(int year)
        {
            // Years before 1582 are rejected.
            return year > 1581;
        }

        private static bool IsValidTime(int hour, int minute, int second)
        {
            // The upper bounds are exclusive, so a second value of 60 is rejected.
            return (0 <= hour && hour < 24) && (0 <= minute && minute < 60) && (0 <= second && second < 60);
        }

        #endregion
    }
}
