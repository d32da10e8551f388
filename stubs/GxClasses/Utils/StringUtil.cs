// Stand-in for GeneXus.Utils.StringUtil of GxClasses.dll, the runtime library of the generated
// programs: the string functions of the generated code. Strings compare and trim on blanks, as
// the generated code's character values are blank-padded.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		/// <summary>
		/// Compares ignoring trailing blanks: below zero, zero or above zero.
		/// </summary>
		public static int StrCmp(string s1, string s2)
		{
			return string.CompareOrdinal(RTrim(s1), RTrim(s2));
		}

		public static bool StrCmp2(string s1, string s2)
		{
			return StrCmp(s1, s2) == 0;
		}

		public static string RTrim(string s)
		{
			return (s ?? string.Empty).TrimEnd(' ');
		}

		public static string LTrim(string s)
		{
			return (s ?? string.Empty).TrimStart(' ');
		}

		public static string Trim(string s)
		{
			return (s ?? string.Empty).Trim(' ');
		}

		/// <summary>
		/// The number with the given decimals, right-aligned in a field of the given length; a
		/// number that doesn't fit gives asterisks.
		/// </summary>
		public static string Str(decimal value, int length, int decimals)
		{
			string s = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
			return s.Length > length ? new string('*', length) : s.PadLeft(length);
		}

		public static string Left(string s, int length)
		{
			s = s ?? string.Empty;
			return length >= s.Length ? s : s.Substring(0, Math.Max(length, 0));
		}

		public static string Right(string s, int length)
		{
			s = s ?? string.Empty;
			return length >= s.Length ? s : s.Substring(s.Length - Math.Max(length, 0));
		}

		public static int Len(string s)
		{
			return (s ?? string.Empty).Length;
		}

		public static string NewLine()
		{
			return Environment.NewLine;
		}

		public static string BoolToStr(bool value)
		{
			return value ? "true" : "false";
		}
	}
}
