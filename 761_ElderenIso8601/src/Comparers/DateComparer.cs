/*
 * Orders ISO 8601 date-times in time order. The public Compare first turns ordinal and week dates
 * into calendar dates through ISO8601Calculator. It then hands both values to the internal
 * calendar Compare, which checks the fields from year down to second. A single shared instance is
 * created on first access to Instance and then reused.
 */
using System.Collections.Generic;
using System;
using Elderen.Iso8601.Definitions;
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Comparers
{
    public class DateComparer : IComparer<ISO8601DateTime>
    {
        private static DateComparer m_comparer;

        private DateComparer()
        {
        }

        public static DateComparer Instance
        {
            get
            {
                // The instance is created the first time Instance is read, and every later read
                // returns that same object.
                if (m_comparer == null)
                {
                    m_comparer = new DateComparer();
                }
                return m_comparer;
            }
        }

        public int Compare(ISO8601DateTime x, ISO8601DateTime y)
        {
            if (x == null || y == null)
            {
                throw new System.NullReferenceException();
            }

            // Each argument is converted on its own, so a week date can be compared with an
            // ordinal date once both are in calendar form.
            if (x is OrdinalDateTime)
            {
                x = ISO8601Calculator.CalendarDateFromOrdinalDate((OrdinalDateTime)x);
            }
            else if (x is WeekDateTime)
            {
                x = ISO8601Calculator.CalendarDateFromWeekDate((WeekDateTime)x);
            }

            if (y is OrdinalDateTime)
            {
                y = ISO8601Calculator.CalendarDateFromOrdinalDate((OrdinalDateTime)y);
            }
            else if (y is WeekDateTime)
            {
                y = ISO8601Calculator.CalendarDateFromWeekDate((WeekDateTime)y);
            }

            // After conversion both values are cast to calendar dates, so any other subtype of
            // ISO8601DateTime would fail at this cast.
            return this.Compare((CalendarDateTime)x, (CalendarDateTime)y);
        }

        internal int Compare(CalendarDateTime x, CalendarDateTime y)
        {
            if (x == null || y == null)
            {
                throw new NullReferenceException();
            }

            // The result is the difference of the first field that differs, so only its sign
            // matters. For example, 2020-03-05 against 2020-01-20 has equal years and returns 3 -
            // 1 = 2 without reading the days.
            int result = x.Year - y.Year;
            if (result != 0)
            {
                return result;
            }

            result = x.Month - y.Month;
            if (result != 0)
            {
                return result;
            }

            result = x.Day - y.Day;
            if (result != 0)
            {
                return result;
            }

            result = x.Hour - y.Hour;
            if (result != 0)
            {
                return result;
            }

            result = x.Minute - y.Minute;
            if (result != 0)
            {
                return result;
            }

            // Seconds are the last field compared, so values that differ only below the second
            // compare as equal.
            result = x.Second - y.Second;
            return result;
        }
    }
}
