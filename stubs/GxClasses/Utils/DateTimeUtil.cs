// Stand-in for GeneXus.Utils.DateTimeUtil of GxClasses.dll, the runtime library of the generated
// programs: the date functions of the generated code. An empty date is DateTime.MinValue; the
// "2" conversions are those of JSON and REST (ISO 8601: yyyy-MM-dd and yyyy-MM-ddTHH:mm:ss).
using System;
using System.Globalization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		/// <summary>
		/// The date orders a language's date_fmt names; MapDateFormat and MapDateTimeFormat give
		/// the index that LocalUtil takes.
		/// </summary>
		internal static readonly string[] DateOrders = { "MDY", "DMY", "YMD" };

		private static readonly string[] dateTimeFormats = { "yyyy-MM-dd'T'HH:mm:ss", "yyyy-MM-dd'T'HH:mm:ss.fff", "yyyy-MM-dd'T'HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" };

		public static int MapDateFormat(string dateFormat)
		{
			return Math.Max(Array.IndexOf(DateOrders, (dateFormat ?? string.Empty).Trim().ToUpperInvariant()), 0);
		}

		public static int MapDateTimeFormat(string dateFormat)
		{
			return MapDateFormat(dateFormat);
		}

		/// <summary>
		/// The date of a yyyy-MM-dd text; an empty or wrong text gives the empty date.
		/// </summary>
		public static DateTime CToD2(string value)
		{
			DateTime date;
			return DateTime.TryParseExact(StringUtil.Trim(value), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
		}

		/// <summary>
		/// The date and time of an ISO text (a date alone is at midnight); an empty or wrong text
		/// gives the empty date.
		/// </summary>
		public static DateTime CToT2(string value)
		{
			DateTime date;
			return DateTime.TryParseExact(StringUtil.Trim(value), dateTimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
		}

		public static DateTime CToT2(string value, IGxContext context)
		{
			return CToT2(value);
		}

		public static string DToC2(DateTime date)
		{
			return date == DateTime.MinValue ? string.Empty : date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
		}

		public static string TToC2(DateTime date)
		{
			return date == DateTime.MinValue ? string.Empty : date.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
		}

		public static string TToC2(DateTime date, IGxContext context)
		{
			return TToC2(date);
		}

		/// <summary>
		/// The ISO text of a date and time with its milliseconds (a REST view's date-time member); the
		/// empty date gives an empty text.
		/// </summary>
		public static string TToC3(DateTime date, IGxContext context)
		{
			return date == DateTime.MinValue ? string.Empty : date.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture);
		}

		public static int Year(DateTime date) { return date == DateTime.MinValue ? 0 : date.Year; }
		public static int Month(DateTime date) { return date == DateTime.MinValue ? 0 : date.Month; }
		public static int Day(DateTime date) { return date == DateTime.MinValue ? 0 : date.Day; }
		public static int Hour(DateTime date) { return date.Hour; }
		public static int Minute(DateTime date) { return date.Minute; }
		public static int Second(DateTime date) { return date.Second; }

		/// <summary>The date and time now on the data store's server: this stand-in's data stores run
		/// on the application's server, so its clock.</summary>
		public static DateTime ServerNow(IGxContext context, GeneXus.Data.NTier.IDataStoreProvider dataStore)
		{
			return DateTime.Now;
		}

		/// <summary>The date and time now.</summary>
		public static DateTime Now(IGxContext context)
		{
			return DateTime.Now;
		}

		/// <summary>The date and time the seconds after (or before, when negative) the given one.</summary>
		public static DateTime TAdd(DateTime date, long seconds)
		{
			return date.AddSeconds(seconds);
		}
		/// <summary>Today's date (no time), on this machine's clock.</summary>
		public static DateTime Today(IGxContext context) { return DateTime.Today; }

		// Issue 19, for the workflow's programs:
		/// <summary>The seconds from the second time to the first.</summary>
		public static long TDiff(DateTime first, DateTime second)
		{
			return (long)(first - second).TotalSeconds;
		}

		// Issue 21, for the AI programs (371):
		/// <summary>The date and time now, to the millisecond.</summary>
		public static DateTime NowMS(IGxContext context)
		{
			return DateTime.Now;
		}

		/// <summary>The seconds, with their milliseconds, from the second time to the first.</summary>
		public static decimal TDiffMs(DateTime first, DateTime second)
		{
			return (decimal)Math.Round((first - second).TotalMilliseconds) / 1000m;
		}

		/// <summary>The date and time the milliseconds after (or before, when negative) the given one.</summary>
		public static DateTime TAddMs(DateTime date, long milliseconds)
		{
			return date.AddMilliseconds(milliseconds);
		}

		/// <summary>This machine's offset from universal time now, in minutes.</summary>
		public static int CurrentOffset(IGxContext context)
		{
			return (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes;
		}

		/// <summary>The local date and time in universal time (the empty date stays empty).</summary>
		public static DateTime toUniversalTime(DateTime date, IGxContext context)
		{
			return date == DateTime.MinValue ? date : DateTime.SpecifyKind(date, DateTimeKind.Local).ToUniversalTime();
		}

		/// <summary>The day of the week, 1 for Sunday to 7 (0 for the empty date).</summary>
		public static short Dow(DateTime date)
		{
			return (short)(date == DateTime.MinValue ? 0 : (int)date.DayOfWeek + 1);
		}

		/// <summary>The name of the date's day of the week, in the language's culture (the current one when none is known).</summary>
		public static string CDow(DateTime date, string language)
		{
			return date == DateTime.MinValue ? string.Empty : Culture(language).DateTimeFormat.GetDayName(date.DayOfWeek);
		}

		/// <summary>The name of the date's month, in the language's culture.</summary>
		public static string CMonth(DateTime date, string language)
		{
			return date == DateTime.MinValue ? string.Empty : Culture(language).DateTimeFormat.GetMonthName(date.Month);
		}

		static System.Globalization.CultureInfo Culture(string language)
		{
			switch ((language ?? string.Empty).Trim().ToLowerInvariant())
			{
				case "spa": case "spanish": return System.Globalization.CultureInfo.GetCultureInfo("es");
				case "por": case "portuguese": return System.Globalization.CultureInfo.GetCultureInfo("pt");
				case "eng": case "english": return System.Globalization.CultureInfo.GetCultureInfo("en");
				default: return System.Globalization.CultureInfo.CurrentCulture;
			}
		}
	}
}
