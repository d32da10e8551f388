/*
 * Date and time helpers convert between DateTime and fixed "yyyy-MM-dd" and "yyyy-MM-dd HH:mm:ss"
 * text, and do differences, additions, age, end of month and truncation. The parse and format
 * methods fall back to DateTimeMinValue instead of throwing. The Reset helpers drop milliseconds,
 * the time part, or the date part. The object versions pass null and DBNull through unchanged, and
 * the array versions rewrite the array in place.
 */
using System;
using System.Globalization;

using Vallevan.Data;

namespace Vallevan.Utils
{
	public class DateTimeUtil
	{
		public static DateTime DateTimeMinValue
		{
			get
			{
				return dateTimeMinValue;
			}
		}

		/// <summary>
		/// The colons are escaped so they are written and parsed as literal colons rather than the
		/// culture's time separator.
		/// </summary>
		static readonly string dateTimeFormat = "yyyy-MM-dd HH\\:mm\\:ss";
		static readonly string dateFormat = "yyyy-MM-dd";
		/// <summary>
		/// This field must be initialised before any fallback path reads it through
		/// DateTimeMinValue; static field initialisers run before any static member is used.
		/// </summary>
		static readonly DateTime dateTimeMinValue = SqlServerHandler.EmptyDateTime;

		public static DateTime YMDToD(int year, int month, int day)
		{
			return new DateTime(year, month, day);
		}

		public static DateTime YMDHMSToT(int year, int month, int day, int hour, int minute, int second)
		{
			return new DateTime(year, month, day, hour, minute, second);
		}

		//AAAA-MM-DD HH:MM:SS                  
		public static DateTime CToT(string strDate, int picFmt)
		{
			try
			{
				// ParseExact needs the whole text to fit the pattern. Any failure, including null
				// input or an out-of-range value, returns DateTimeMinValue.
				return DateTime.ParseExact(strDate, dateTimeFormat, CultureInfo.CurrentCulture);
			}
			catch
			{
				return DateTimeMinValue;
			}
		}

		//AAAA-MM-DD
		public static DateTime CToD(string strDate, int picFmt)
		{
			try
			{
				return DateTime.ParseExact(strDate, dateFormat, CultureInfo.CurrentCulture);
			}
			catch
			{
				return DateTimeMinValue;
			}
		}

		//AAAA-MM-DD
		public static string DToC(DateTime dt, int picFmt)
		{
			try
			{
				// The catch returns the minimum value in the same date-only layout.
				return dt.ToString(dateFormat);
			}
			catch
			{
				return DateTimeMinValue.ToString(dateFormat);
			}
		}

		//AAAA-MM-DD HH:MM:SS    
		public static string TToC(DateTime dt, int lenDate, int lenTime, int ampmFmt, int dateFmt)
		{
			try
			{
				return dt.ToString(dateTimeFormat);
			}
			catch
			{
				return DateTimeMinValue.ToString(dateTimeFormat);
			}           
		}

		//DTEDIF 
		public static int TDiff(DateTime dtMinu, DateTime dtSust)
		{
			// The cast truncates toward zero. Example: 10:00:30.9 minus 10:00:00 gives 30.
			return (int) ((TimeSpan) (dtMinu - dtSust)).TotalSeconds;
		}

		//DateDiff
		public static int DDiff(DateTime dtMinu, DateTime dtSust)
		{
			// TimeSpan.Days counts whole days, truncated toward zero. Example: a gap of 1 day 23
			// hours gives 1, and minus 1.5 days gives -1.
			return ((TimeSpan) (dtMinu - dtSust)).Days;
		}  

		//TimeAdd
		public static DateTime TAdd(DateTime dt, int seconds)
		{
			return dt.AddSeconds(seconds);
		}

		//DateAdd
		public static DateTime DAdd(DateTime dt, int days)
		{
			return dt.AddDays(days);
		}		

		public static bool ObjectDateTimeEquals(object a, object b)
		{
			// Two DateTimes equal to the second compare true. Two DBNull values compare true,
			// since DBNull.Value equals itself.
			return DateTimeUtil.ResetMillisecondsObject(a).Equals(DateTimeUtil.ResetMillisecondsObject(b));
		}

		public static bool ObjectDateEquals(object a, object b)
		{
			return DateTimeUtil.ResetTimeObject(a).Equals(DateTimeUtil.ResetTimeObject(b));
		}

		public static object ResetMillisecondsObject(object dtObject)
		{
			if ((dtObject == null) || (dtObject == System.DBNull.Value))
			{
				return dtObject;
			}
			else
			{
				DateTime a = (DateTime) dtObject;
				// Any other object must be a boxed DateTime, or the cast throws
				// InvalidCastException. The new value drops all sub-second ticks and has Kind
				// Unspecified.
				return new DateTime(a.Year, a.Month, a.Day, a.Hour, a.Minute, a.Second); 
			}
		}

		public static object ResetTimeObject(object dtObject)
		{
			if ((dtObject == null) || (dtObject == System.DBNull.Value))
			{
				return dtObject;
			}
			else
			{
				DateTime a = (DateTime) dtObject;
				return new DateTime(a.Year, a.Month, a.Day, 0,0,0); 
			}
		}

		public static object ResetDate(object dtObject)
		{
			if ((dtObject == null) || (dtObject == System.DBNull.Value))
			{
				return dtObject;
			}
			else
			{
				DateTime a = (DateTime) dtObject;
				// The time of day is moved onto 0001-01-01, so only hours, minutes and seconds
				// remain.
				return new DateTime(1, 1, 1, a.Hour, a.Minute, a.Second); 
			}
		}		

		public static DateTime[] ResetMilliseconds(DateTime[] dt)
		{
			int i=0;
			// The array is changed in place, and the same instance is returned.
			for (i=dt.GetLowerBound(0); i<=dt.GetUpperBound(0);i++)
			{
				dt[i] = ResetMilliseconds(dt[i]);
			}
			return dt;
		}

		public static DateTime[] ResetTime(DateTime[] dt)
		{
			int i=0;
			for (i=dt.GetLowerBound(0); i<=dt.GetUpperBound(0);i++)
			{
				dt[i] = ResetTime(dt[i]);
			}
			return dt;
		}

		public static DateTime[] ResetDate(DateTime[] dt)
		{
			int i=0;
			for (i=dt.GetLowerBound(0); i<=dt.GetUpperBound(0);i++)
			{
				dt[i] = ResetDate(dt[i]);
			}
			return dt;
		}		

		public static DateTime ResetMilliseconds(DateTime dt)
		{
			return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
		}

		public static DateTime ResetTime(DateTime dt)
		{
			return new DateTime(dt.Year, dt.Month, dt.Day, 0,0,0);
		}

		public static DateTime ResetDate(DateTime dt)
		{
			return new DateTime(1,1,1,dt.Hour, dt.Minute, dt.Second);
		}		

		// AGE
		public static int Age(DateTime dtSust, DateTime dtMinu)
		{
			// Starts from the difference in calendar years, then subtracts one if the anniversary
			// has not yet come. Example: 2000-05-10 to 2024-05-09 gives 24, and the earlier day
			// makes it 23.
			int years = dtMinu.Year - dtSust.Year;

			if ((dtMinu.Month < dtSust.Month) || 
				((dtMinu.Month == dtSust.Month) && (dtMinu.Day < dtSust.Day)))
			{
				years--;
			}  
			else  
				//If both months are the same
				if (dtMinu.Month == dtSust.Month && dtMinu.Day == dtSust.Day)
			{
				//and if we have passed this hour, minute and second to not
				//equal the hour, minute and second of the birth date
				//then we have not reached the anniversary day
				if (dtMinu.Hour < dtSust.Hour || 
					(dtMinu.Hour == dtSust.Hour && dtMinu.Minute < dtSust.Minute ) || 
					(dtMinu.Hour == dtSust.Hour && dtMinu.Minute == dtSust.Minute && dtMinu.Second < dtSust.Second))
				{
					years--;
				}
			}

			return years;
		}

		//SET
		public static DateTime Set(DateTime dtValue, int year, int month, int day, int hour, int min, int sec)
		{
			// year, month and day are read in the current culture's calendar, which can differ
			// from the Gregorian one that dtValue.Year reports.
			return new DateTime(year, month, day, hour, min, sec, CultureInfo.CurrentCulture.Calendar);
		}

		//DOW
		public static int DayOfWeek(DateTime dtValue)
		{
			// Follows System.DayOfWeek, so Sunday is 0 and Saturday is 6.
			return (int) dtValue.DayOfWeek;
		}       

		//AGE
		public static int Age(DateTime dtValue)
		{
			// Measured against the local clock.
			return Age(dtValue, DateTime.Now);
		}

		public static string ToString(DateTime dtValue, string format)
		{
			return dtValue.ToString(format);
		}

		//EOM
		public static DateTime EndOfMonth(DateTime dtValue)
		{
			// The last day comes from DaysInMonth, so leap years are handled. Example: any date in
			// February 2024 gives 2024-02-29 23:59:59.
			return new DateTime(dtValue.Year, dtValue.Month, DateTime.DaysInMonth(dtValue.Year, dtValue.Month), 23, 59, 59);
		}

		//DEOM
		public static DateTime DateEndOfMonth(DateTime dtValue)
		{
			return new DateTime(dtValue.Year, dtValue.Month, DateTime.DaysInMonth(dtValue.Year, dtValue.Month), 0, 0, 0);
		}
	}
}
