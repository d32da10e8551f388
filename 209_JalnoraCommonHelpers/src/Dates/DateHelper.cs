/*
 * Formats DateTime values as culture-aware short date plus seconds-free time strings, and strips
 * sub-second or time-of-day parts from values. The ToLocal methods convert to local time first.
 * ToShortDate tries the current culture's calendar, then its optional calendars, then the
 * invariant culture. ToShortTime and DateToStringPattern share one pattern built from the long
 * time pattern with the seconds removed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;

namespace Jalnora.Common.Helpers.Dates
{
    public static class DateHelper
    {
       
        /// <summary>
        /// ToLocalTime treats an Unspecified-kind value as UTC and leaves a Local one unchanged, so
        /// callers should pass UTC or local values.
        /// </summary>
        public static string ToLocalString(DateTime dateTime)
        {
            return ToString(dateTime.ToLocalTime());
        }
        public static string ToLocalShortDate(DateTime date)
        {
            return ToShortDate(date.ToLocalTime());
        }
        public static string ToLocalShortTime(DateTime time)
        {
            return ToShortTime(time.ToLocalTime());
        }
        private static string ToString(DateTime dateTime)
        {
            return ToShortDate(dateTime) + " " + ToShortTime(dateTime);
        }

        private static string ToShortDate(DateTime date)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Cloning gives a writable DateTimeFormatInfo, which canUseFormatForCalendar needs
            // because it assigns the Calendar on each attempt; the culture's own instance may be
            // read-only.
            DateTimeFormatInfo format = (DateTimeFormatInfo)culture.DateTimeFormat.Clone();
            string formatted;
            if (canUseFormatForCalendar(date, format, culture.Calendar, out formatted))
            {
                return formatted;
            }

            foreach (Calendar possibleCalendar in culture.OptionalCalendars)
            {
                if (canUseFormatForCalendar(date, format, possibleCalendar, out formatted))
                {
                    return formatted;
                }
            }

            // As a last resort the invariant culture's format and calendar are used; if the date
            // is outside even that range, formatted stays null and null is returned.
            canUseFormatForCalendar(date, CultureInfo.InvariantCulture.DateTimeFormat, CultureInfo.InvariantCulture.Calendar, out formatted);
            return formatted;
        }

        private static string ToShortTime(DateTime time)
        {
            string shortPattern = ShortTimePattern();
            return time.ToString(shortPattern);
        }

        /// <summary>
        /// Example: "HH:mm:ss" finds "s" at 6 and sees ':' at 5, so it removes the colon to give
        /// "HH:mmss" and then drops every "s" to give "HH:mm". A pattern whose first "s" does not
        /// follow ':' is returned unchanged, seconds included.
        /// </summary>
        private static string ShortTimePattern()
        {
            string pattern = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            int iPosSeconds = pattern.IndexOf("s");
            if (iPosSeconds > 0 && pattern[iPosSeconds - 1] == ':')
            {
                pattern = pattern.Remove(iPosSeconds - 1, 1);
                pattern = pattern.Replace("s", string.Empty);
            }
            return pattern;
        }

        public static string DateToStringPattern()
        {
            return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + ShortTimePattern();
        }

        public static DateTime Maximum(IEnumerable<DateTime> times)
        {
            return Range.Maximum(times);
        }


        public static DateTime Minimum(IEnumerable<DateTime> times)
        {
            return Range.Minimum(times);
        }

        public static DateTime GetVallevanDateTime(DateTime d)
        {
		    // Drops milliseconds and sub-millisecond ticks, and the new value has Kind
		    // Unspecified.
		    return new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second);
	    }
	
	    public static DateTime GetVallevanDate(DateTime d)
        {
		    return new DateTime(d.Year, d.Month, d.Day);
	    }

        /// <summary>
        /// Subtracts the ticks past the whole second: 12:00:00.750 loses 7,500,000 ticks. AddTicks
        /// keeps the original Kind.
        /// </summary>
        public static DateTime TrimMillis(this DateTime timestamp)
        {
            return timestamp.AddTicks(-(timestamp.Ticks % TimeSpan.TicksPerSecond));
        }

        #region Helpers
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "A lot of bugs in NET here")]
        internal static bool canUseFormatForCalendar(DateTime date, DateTimeFormatInfo format, Calendar cal, out string formatted)
        {
            // The date must lie within the calendar's supported range before formatting is tried.
            // Assigning a calendar the culture does not support throws
            // ArgumentOutOfRangeException, which makes this return false so the caller moves on to
            // the next calendar. The assignment stays on format, so the caller's clone keeps the
            // last calendar tried.
            if (date >= cal.MinSupportedDateTime && date <= cal.MaxSupportedDateTime)
            {
                try
                {
                    format.Calendar = cal;
                    formatted = date.ToString("d", format);
                    return true;
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
            formatted = null;
            return false;
        }

        #endregion
    }
}
