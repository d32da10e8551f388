// Stand-in for GeneXus.Utils.LocalUtil of GxClasses.dll, the runtime library of the generated
// programs: the conversions of the context's language (date order from DateTimeUtil's
// MapDateFormat, decimal point and thousands separator), as the context's localUtil.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
	public partial class LocalUtil
	{
		/// <summary>
		/// The date's day, month and year (4 digits) in the order's sequence with the separator;
		/// the empty date gives an empty text.
		/// </summary>
		public string DToC(DateTime date, int dateOrder, string separator)
		{
			if (date == DateTime.MinValue)
			{
				return string.Empty;
			}
			return Order(dateOrder, date.ToString("dd"), date.ToString("MM"), date.ToString("yyyy"), separator);
		}

		/// <summary>
		/// The date and time: dateLength 10 writes a 4-digit year, 8 a 2-digit one (0: no date);
		/// timeLength 8 writes seconds, 5 hours and minutes (0: no time); ampm 1 writes a 12-hour
		/// time with AM/PM.
		/// </summary>
		public string TToC(DateTime date, int dateLength, int timeLength, int ampm, int dateOrder, string dateSeparator, string timeSeparator, string dateTimeSeparator)
		{
			if (date == DateTime.MinValue)
			{
				return string.Empty;
			}
			string datePart = dateLength == 0 ? string.Empty : Order(dateOrder, date.ToString("dd"), date.ToString("MM"), date.ToString(dateLength >= 10 ? "yyyy" : "yy"), dateSeparator);
			string timePart = string.Empty;
			if (timeLength > 0)
			{
				string hour = (ampm == 1 ? date.ToString("hh") : date.ToString("HH"));
				timePart = hour + timeSeparator + date.ToString("mm") + (timeLength >= 8 ? timeSeparator + date.ToString("ss") : string.Empty);
				if (ampm == 1)
				{
					timePart += date.Hour < 12 ? " AM" : " PM";
				}
			}
			return datePart.Length > 0 && timePart.Length > 0 ? datePart + dateTimeSeparator + timePart : datePart + timePart;
		}

		/// <summary>
		/// The date of a text in the order (any separator; a 2-digit year is in 2000–2099); an
		/// empty or wrong text gives the empty date.
		/// </summary>
		public DateTime CToD(string value, int dateOrder)
		{
			return CToT(value, dateOrder).Date;
		}

		/// <summary>
		/// The date and time of a text in the order, the time (hours, minutes, seconds, AM/PM)
		/// after the date; an empty or wrong text gives the empty date.
		/// </summary>
		public DateTime CToT(string value, int dateOrder)
		{
			string[] parts = (value ?? string.Empty).Split(new[] { '/', '-', '.', ' ', ':', 'T' }, StringSplitOptions.RemoveEmptyEntries);
			int[] numbers = new int[6];
			bool pm = false, am = false;
			int count = 0;
			foreach (string part in parts)
			{
				if (string.Equals(part, "PM", StringComparison.OrdinalIgnoreCase)) { pm = true; continue; }
				if (string.Equals(part, "AM", StringComparison.OrdinalIgnoreCase)) { am = true; continue; }
				if (count == 6 || !int.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out numbers[count]))
				{
					return DateTime.MinValue;
				}
				count++;
			}
			if (count < 3)
			{
				return DateTime.MinValue;
			}
			string order = DateTimeUtil.DateOrders[Math.Min(Math.Max(dateOrder, 0), DateTimeUtil.DateOrders.Length - 1)];
			int year = numbers[order.IndexOf('Y')], month = numbers[order.IndexOf('M')], day = numbers[order.IndexOf('D')];
			int hour = numbers[3];
			if (pm && hour < 12) hour += 12;
			if (am && hour == 12) hour = 0;
			return YMDHMSToT(year < 100 ? year + 2000 : year, month, day, hour, numbers[4], numbers[5]);
		}

		/// <summary>
		/// The number of a text with the given decimal point and thousands separator; a text that
		/// is no number gives 0.
		/// </summary>
		public decimal CToN(string value, string decimalPoint, string thousandSeparator)
		{
			string s = value ?? string.Empty;
			if (!string.IsNullOrEmpty(thousandSeparator))
			{
				s = s.Replace(thousandSeparator, string.Empty);
			}
			return NumberUtil.Val(s, decimalPoint);
		}

		/// <summary>
		/// The text as it is (an empty picture formats nothing).
		/// </summary>
		public string Format(string value, string picture)
		{
			return value ?? string.Empty;
		}

		/// <summary>
		/// The number in the picture: as many places as the picture has characters, the decimals
		/// after its '.', and the places a '9' stands on filled with zeros where the number has
		/// no digit ('Z' leaves them blank). An empty picture writes the number as it is.
		/// </summary>
		public string Format(decimal value, string picture)
		{
			if (string.IsNullOrEmpty(picture))
			{
				return value.ToString(CultureInfo.InvariantCulture);
			}
			int point = picture.IndexOf('.');
			int decimals = point < 0 ? 0 : picture.Length - point - 1;
			char[] s = StringUtil.Str(value, picture.Length, decimals).ToCharArray();
			for (int i = 0; i < s.Length && i < picture.Length; i++)
			{
				if (s[i] == ' ' && picture[i] == '9')
				{
					s[i] = '0';
				}
			}
			return new string(s);
		}

		/// <summary>
		/// The date of the year, month and day; numbers that make no date give the empty date.
		/// </summary>
		public DateTime YMDToD(int year, int month, int day)
		{
			return YMDHMSToT(year, month, day, 0, 0, 0);
		}

		public DateTime YMDHMSToT(int year, int month, int day, int hour, int minute, int second)
		{
			try
			{
				return new DateTime(year, month, day, hour, minute, second);
			}
			catch (ArgumentOutOfRangeException)
			{
				return DateTime.MinValue;
			}
		}

		// Issue 21, for the AI programs (371):
		/// <summary>The date and time of the numbers, to the millisecond; numbers that make no date
		/// give the empty date.</summary>
		public DateTime YMDHMSMToT(int year, int month, int day, int hour, int minute, int second, int millisecond)
		{
			try
			{
				return new DateTime(year, month, day, hour, minute, second, millisecond);
			}
			catch (ArgumentOutOfRangeException)
			{
				return DateTime.MinValue;
			}
		}

		internal static string Order(int dateOrder, string day, string month, string year, string separator)
		{
			switch (DateTimeUtil.DateOrders[Math.Min(Math.Max(dateOrder, 0), DateTimeUtil.DateOrders.Length - 1)])
			{
				case "DMY": return day + separator + month + separator + year;
				case "YMD": return year + separator + month + separator + day;
				default: return month + separator + day + separator + year;
			}
		}

		/// <summary>
		/// The date order of the context's language (see DateTimeUtil.MapDateFormat), used where a
		/// caller gives none.
		/// </summary>
		public int DateOrder { get; set; }

		/// <summary>
		/// The date and time of a text in the language's date order.
		/// </summary>
		public DateTime CToT(string value)
		{
			return CToT(value, DateOrder);
		}

		/// <summary>
		/// The date in a picture such as "99/99/9999" (4-digit year) or "99/99/99 99:99" (2-digit
		/// year, then hours and minutes), in the language's date order; the empty date gives an
		/// empty text.
		/// </summary>
		public string Format(DateTime value, string picture)
		{
			string[] parts = (picture ?? string.Empty).Split(' ');
			int dateLength = parts[0].Contains("/") ? parts[0].Length : 0;
			string time = parts[0].Contains(":") ? parts[0] : (parts.Length > 1 ? parts[1] : string.Empty);
			return TToC(value, dateLength, time.Length, 0, DateOrder, "/", ":", " ");
		}

		/// <summary>
		/// 1 when the text is a date in the order (or empty), 0 when it is not.
		/// </summary>
		public int VCDate(string value, int dateOrder)
		{
			return string.IsNullOrWhiteSpace(value) || CToT(value, dateOrder) != DateTime.MinValue ? 1 : 0;
		}

		/// <summary>
		/// 1 when the text is a date and time in the order (or empty), 0 when it is not; a 12-hour
		/// time may end in AM or PM whatever ampm says.
		/// </summary>
		public int VCDateTime(string value, int dateOrder, int ampm)
		{
			return VCDate(value, dateOrder);
		}

		/// <summary>A date given as a URL parameter (yyyy-MM-dd or yyyyMMdd); an empty or wrong text
		/// gives the empty date.</summary>
		public DateTime ParseDateParm(string value)
		{
			DateTime date;
			return DateTime.TryParseExact(StringUtil.Trim(value), new[] { "yyyy-MM-dd", "yyyyMMdd" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date) ? date : DateTime.MinValue;
		}

		/// <summary>A date and time given as a URL parameter (ISO, or yyyyMMddHHmmss); an empty or
		/// wrong text gives the empty date.</summary>
		public DateTime ParseDTimeParm(string value)
		{
			DateTime date;
			return DateTime.TryParseExact(StringUtil.Trim(value), "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date) ? date : DateTimeUtil.CToT2(value);
		}
	}
}
