// Stand-in for GeneXus.Utils.DateTimeUtil of GxClasses.dll (more of it, for the business
// application's programs, issue 20, and the workflow's calendar, issue 19): days, months and years
// added to a date, days between dates, the end of a date's month, and a date time without its time.
// The empty date (DateTime.MinValue) stays empty.
using System;

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		public static DateTime DAdd(DateTime date, int days)
		{
			return date == DateTime.MinValue ? date : date.AddDays(days);
		}

		public static int DDiff(DateTime date1, DateTime date2)
		{
			return (int)(date1.Date - date2.Date).TotalDays;
		}

		public static DateTime AddMth(DateTime date, int months)
		{
			return date == DateTime.MinValue ? date : date.AddMonths(months);
		}

		public static DateTime AddYr(DateTime date, int years)
		{
			return date == DateTime.MinValue ? date : date.AddYears(years);
		}

		public static DateTime DateEndOfMonth(DateTime date)
		{
			return date == DateTime.MinValue ? date : new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
		}

		public static DateTime ResetTime(DateTime date)
		{
			return date.Date;
		}
	}
}
