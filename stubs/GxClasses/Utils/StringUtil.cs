// Stand-in for GeneXus.Utils.StringUtil of GxClasses.dll, the runtime library of the generated
// programs: the string functions of the generated code. Strings compare and trim on blanks, as
// the generated code's character values are blank-padded.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
	public static partial class StringUtil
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

		/// <summary>
		/// The part of the text from the 1-based start, of at most the given length (-1: to the
		/// end); what lies outside the text is left out.
		/// </summary>
		public static string Substring(string s, int start, int length)
		{
			s = s ?? string.Empty;
			int from = Math.Max(start, 1) - 1;
			int to = length == -1 ? s.Length : Math.Min(s.Length, start - 1 + length);
			return from >= to ? string.Empty : s.Substring(from, to - from);
		}

		/// <summary>The character at the 1-based position, as a string; "" outside the text.</summary>
		public static string CharAt(string s, int position)
		{
			s = s ?? string.Empty;
			return position < 1 || position > s.Length ? string.Empty : s.Substring(position - 1, 1);
		}

		/// <summary>The code of the text's first character; 0 for the empty text.</summary>
		public static int Asc(string s)
		{
			return string.IsNullOrEmpty(s) ? 0 : s[0];
		}

		/// <summary>The bytes the text takes in the encoding named (UTF-8 when none).</summary>
		public static int ByteCount(string s, string encoding)
		{
			System.Text.Encoding enc = string.IsNullOrEmpty(encoding) ? System.Text.Encoding.UTF8 : System.Text.Encoding.GetEncoding(encoding);
			return enc.GetByteCount(s ?? string.Empty);
		}

		public static string Lower(string s)
		{
			return (s ?? string.Empty).ToLowerInvariant();
		}

		public static string Upper(string s)
		{
			return (s ?? string.Empty).ToUpperInvariant();
		}

		/// <summary>
		/// "true" (any case, blanks around) or "1" is true; anything else false.
		/// </summary>
		public static bool StrToBool(string s)
		{
			s = Trim(s);
			return string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || s == "1";
		}

		public static string StringReplace(string s, string oldValue, string newValue)
		{
			s = s ?? string.Empty;
			return string.IsNullOrEmpty(oldValue) ? s : s.Replace(oldValue, newValue ?? string.Empty);
		}

		/// <summary>
		/// The 1-based position of the searched text in the text, looking from the 1-based start;
		/// 0 when it isn't there.
		/// </summary>
		public static int StringSearch(string s, string searched, int start)
		{
			s = s ?? string.Empty;
			int from = Math.Max(start, 1) - 1;
			if (string.IsNullOrEmpty(searched) || from > s.Length)
			{
				return 0;
			}
			return s.IndexOf(searched, from, StringComparison.Ordinal) + 1;
		}

		/// <summary>
		/// Str with the given decimal point and, where one is given, the thousands grouped by the
		/// separator.
		/// </summary>
		public static string NToC(decimal value, int length, int decimals, string decimalPoint, string thousandSeparator)
		{
			string s = Str(value, length, decimals).Trim();
			if (s.StartsWith("*"))
			{
				return Str(value, length, decimals);
			}
			string sign = s.StartsWith("-") ? "-" : string.Empty;
			string digits = s.Substring(sign.Length);
			int point = digits.IndexOf('.');
			string whole = point < 0 ? digits : digits.Substring(0, point);
			string fraction = point < 0 ? string.Empty : digits.Substring(point + 1);
			if (!string.IsNullOrEmpty(thousandSeparator))
			{
				for (int i = whole.Length - 3; i > 0; i -= 3)
				{
					whole = whole.Insert(i, thousandSeparator);
				}
			}
			s = sign + whole + (point < 0 ? string.Empty : decimalPoint + fraction);
			return s.PadLeft(length);
		}

		public static string LTrimStr(decimal value, int length, int decimals)
		{
			return LTrim(Str(value, length, decimals));
		}

		/// <summary>
		/// The text, its blanks trimmed, filled on the left with the fill text's first character up
		/// to the length (a number from Str becomes zero-padded).
		/// </summary>
		public static string PadL(string s, int length, string fill)
		{
			s = Trim(s);
			return string.IsNullOrEmpty(fill) ? s : s.PadLeft(length, fill[0]);
		}

		/// <summary>
		/// The text filled on the right with the fill text's first character up to the length
		/// (a LIKE pattern: "abc" padded with "%" matches everything that starts with it).
		/// </summary>
		public static string PadR(string s, int length, string fill)
		{
			s = s ?? string.Empty;
			return string.IsNullOrEmpty(fill) ? s : s.PadRight(length, fill[0]);
		}

		/// <summary>True for null or an empty text.</summary>
		public static bool IsEmpty(string s)
		{
			return string.IsNullOrEmpty(s);
		}

		/// <summary>
		/// The text with %1 to %9 replaced by the given values.
		/// </summary>
		public static string Format(string format, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9)
		{
			string[] values = { p1, p2, p3, p4, p5, p6, p7, p8, p9 };
			string s = format ?? string.Empty;
			for (int i = values.Length; i >= 1; i--)
			{
				s = s.Replace("%" + i, values[i - 1] ?? string.Empty);
			}
			return s;
		}

		/// <summary>The character of that code.</summary>
		public static string Chr(int code)
		{
			return ((char)code).ToString();
		}

		/// <summary>s1 without its trailing blanks, the separator, then s2.</summary>
		public static string Concat(string s1, string s2, string separator)
		{
			return RTrim(s1) + separator + s2;
		}

		public static bool StartsWith(string text, string prefix)
		{
			return (text ?? string.Empty).StartsWith(prefix ?? string.Empty, StringComparison.Ordinal);
		}

		public static bool EndsWith(string text, string suffix)
		{
			return (text ?? string.Empty).EndsWith(suffix ?? string.Empty, StringComparison.Ordinal);
		}

		public static bool Contains(string text, string part)
		{
			return (text ?? string.Empty).IndexOf(part ?? string.Empty, StringComparison.Ordinal) >= 0;
		}

		/// <summary>
		/// The 1-based position of the last occurrence of the searched text that starts at or
		/// before the 1-based start; a start of -1 (or past the end) searches from the end; 0 when
		/// it isn't there.
		/// </summary>
		public static int StringSearchRev(string s, string searched, int start)
		{
			s = s ?? string.Empty;
			if (string.IsNullOrEmpty(searched) || s.Length == 0)
			{
				return 0;
			}
			int from = start < 0 || start > s.Length ? s.Length - 1 : start - 1;
			if (from < 0)
			{
				return 0;
			}
			return s.LastIndexOf(searched, from, StringComparison.Ordinal) + 1;
		}

		/// <summary>
		/// The text encoded for a URL's query (UTF-8, reserved characters as %XX).
		/// </summary>
		public static string UrlEncode(string s)
		{
			return System.Web.HttpUtility.UrlEncode(s ?? string.Empty);
		}

		// Issue 19, for the workflow's programs:
		/// <summary>The text as a guid (the empty guid when it is none).</summary>
		public static Guid StrToGuid(string value)
		{
			Guid guid;
			return Guid.TryParse((value ?? string.Empty).Trim(), out guid) ? guid : Guid.Empty;
		}

		/// <summary>Whether the text is null or only blanks.</summary>
		public static bool IsNullOrEmpty(string value)
		{
			return string.IsNullOrWhiteSpace(value);
		}
	}
}
