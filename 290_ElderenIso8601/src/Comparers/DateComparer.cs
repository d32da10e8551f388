/*
 * Orders ISO 8601 date-times chronologically. Ordinal and week dates are first converted to
 * calendar dates, and then the fields are compared from year down to second. The comparer is a
 * single shared instance that is created on first access to Instance.
 */
using Elderen.Iso8601.Definitions;
using Elderen.Iso8601.Validation;
using System;
using System.Collections.Generic;

namespace Elderen.Iso8601.Comparers
{
    public class DateComparer : IComparer<ISO8601DateTime>
    {
        static DateComparer m_comparer;

        private DateComparer() { }

        public static DateComparer Instance
        {
            get
            {
                // The instance is created lazily on first access and is reused on every later
                // call.
                if (m_comparer == null)
                {
                    m_comparer = new DateComparer();
                }
                return m_comparer;
            }
        }

        /// <summary>
        /// Throws NullReferenceException if either argument is null, rather than ordering nulls.
        /// </summary>
        public int Compare(ISO8601DateTime x, ISO8601DateTime y)
        {
            if (x == null || y == null)
            {
                throw new NullReferenceException();
            }

            // The operators will be only over calendar dates, the other formats need to be converted to calendar date.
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

            // The casts make overload resolution pick the internal CalendarDateTime overload, so
            // this call does not recurse into the same method.
            return Compare((CalendarDateTime)x, (CalendarDateTime)y);
        }

        /// <summary>
        /// Returns the raw difference of the first field that differs, not just -1, 0 or 1. For
        /// example, 2020-03-01 compared with 2020-01-15 returns 3 - 1 = 2. Fields below seconds are
        /// not compared.
        /// </summary>
        internal int Compare(CalendarDateTime x, CalendarDateTime y)
        {
            if (x == null || y == null)
            {
                throw new NullReferenceException();
            }

            int diff = x.Year - y.Year;
            if (diff!=0)
            {
                return diff;
            }
            
            diff = x.Month - y.Month;
            if (diff != 0)
            {
                return diff;
            }

            diff = x.Day - y.Day;
            if (diff != 0)
            {
                return diff;
            }

            diff = x.Hour - y.Hour;
            if (diff != 0)
            {
                return diff;
            }

            diff = x.Minute - y.Minute;
            if (diff != 0)
            {
                return diff;
            }

            diff = x.Second - y.Second;
            return diff;
        }
    }
}
