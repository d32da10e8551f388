// Stand-in for GeneXus.Utils.NumberUtil of GxClasses.dll, the runtime library of the generated
// programs: the numeric functions of the generated code.
using System.Globalization;

namespace GeneXus.Utils
{
	public static partial class NumberUtil
	{
		/// <summary>
		/// The number written in the text, with the given decimal separator (a point when none is
		/// given); text that is no
		/// number gives 0.
		/// </summary>
		public static decimal Val(string text)
		{
			return Val(text, ".");
		}

		public static decimal Val(string text, string decimalSeparator)
		{
			NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalSeparator };
			decimal value;
			return decimal.TryParse((text ?? string.Empty).Trim(), NumberStyles.Float, format, out value) ? value : 0;
		}

		/// <summary>The integer part of the value (its fraction dropped).</summary>
		public static decimal Int(decimal value)
		{
			return System.Math.Truncate(value);
		}

		/// <summary>The integer part of an int: the value itself (called with int indexes).</summary>
		public static int Int(int value)
		{
			return value;
		}
	}
}
