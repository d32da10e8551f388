// Stand-in for the delimited-file reader of GxClasses.dll (more of it, for the business application's
// CSV loads, issue 20): a record's next field as a number ("." or "," as the decimal point) or as a
// date in the order and with the separator given ("ymd", "dmy" or "mdy"). 0 when the field was read,
// 1 when the record has no more fields, -1 (a made-for-this-build code) when the field is not a
// number or a date: the value is then 0, or the empty date.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
	public partial class GxFileIO
	{
		public short dfrgnum(out decimal number)
		{
			number = 0;
			short rc = dfrgtxt(out string text, 0);
			if (rc != 0)
				return rc;
			text = text.Trim();
			if (text.Length == 0)
				return 0;
			return decimal.TryParse(text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out number) ? (short)0 : (short)-1;
		}

		public short dfrgdate(out DateTime date, string format, string separator)
		{
			date = DateTime.MinValue;
			short rc = dfrgtxt(out string text, 0);
			if (rc != 0)
				return rc;
			text = text.Trim();
			if (text.Length == 0)
				return 0;
			string[] parts = string.IsNullOrEmpty(separator) ? new[] { text } : text.Split(new[] { separator }, StringSplitOptions.None);
			string order = (format ?? "ymd").ToLowerInvariant();
			if (parts.Length != 3 || order.Length != 3)
				return -1;
			int y = 0, m = 0, d = 0;
			for (int i = 0; i < 3; i++)
			{
				if (!int.TryParse(parts[i].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out int v))
					return -1;
				if (order[i] == 'y') y = v; else if (order[i] == 'm') m = v; else if (order[i] == 'd') d = v;
			}
			if (y < 1 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m))
				return -1;
			date = new DateTime(y, m, d);
			return 0;
		}

		/// <summary>
		/// Adds the number, with the decimals given and "." as its decimal point, as the next field
		/// of the record being written (issue 21); -1 when no file is open.
		/// </summary>
		public short dfwpnum(decimal number, int decimals)
		{
			return dfwptxt(Math.Round(number, Math.Max(decimals, 0), MidpointRounding.AwayFromZero).ToString("F" + Math.Max(decimals, 0), CultureInfo.InvariantCulture), 0);
		}
	}
}
