/*
 * Numeric helpers: invariant-culture parsing that falls back to 0, floor-based integer conversion,
 * truncation to a number of decimals, and ToString wrappers.
 */
using System;
using System.Globalization;

namespace Vallevan.Utils
{

	public class NumberUtil
	{
		public static double Val(string strExpr)
		{
			try
			{
				// Invariant culture means "1.5" is one and a half whatever the current culture is.
				// Any parse failure returns 0.
				return Convert.ToDouble(strExpr, CultureInfo.InvariantCulture.NumberFormat);;
			}
			catch
			{
				return 0;
			}
		}

		public static double Val(byte[] blobExpr)
		{
			return 0;
		}

		public static int Int(System.Double value)
		{
			// Math.Floor rounds toward negative infinity, so -2.5 gives -3. Values beyond Int32
			// range make Convert throw OverflowException.
			return Convert.ToInt32(Math.Floor(value));
		}

		public static int Int(System.Decimal value)
		{
			return Convert.ToInt32(Math.Floor((double)value));
		}

		public static long Integer(double number)
		{
			return Convert.ToInt64(Math.Floor(number));
		}

		public static long Integer(decimal number)
		{
			return Convert.ToInt64(Math.Floor((double)number));
		}

		public static double Truncate(double number, int decimals)
		{
			double factor = Math.Pow(10, decimals);
			// Floor rather than truncation toward zero. Example: -1.234 with 2 decimals gives
			// floor(-123.4) / 100 = -1.24.
			number = Math.Floor(number * factor);
			return number / factor;
		}

		public static decimal Truncate(decimal number, int decimals)
		{
			decimal factor = (decimal)Math.Pow(10, decimals);
			// The scaled value passes through double for Math.Floor, so decimal digits beyond
			// double precision can be lost.
			number = (decimal)Math.Floor((double)(number * factor));
			return number / factor;
		}

		public static string ToString(double number)
		{
			return number.ToString();
		}

		public static string ToString(double number, string format)
		{
			return number.ToString(format);
		}

		public static string ToString(long number, string format)
		{
			return number.ToString(format);
		}

		public static string ToString(decimal number)
		{
			return number.ToString();
		}

		public static string ToString(decimal number, string format)
		{
			return number.ToString(format);
		}
	}
}
