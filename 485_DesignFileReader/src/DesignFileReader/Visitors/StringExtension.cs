/*
 * Adds string and number helpers used while building output text.
 */
using System;
using System.Globalization;
using System.Text;

namespace DesignFileReader.Visitors
{
	public static class StringExtension
	{
		public static string TrimEndNewlines(this string str)
		{
			// TrimEnd treats NewLine as a set of characters, so any trailing run of them is
			// removed. On Windows "a\r\n\n" becomes "a"; where NewLine is only "\n", a trailing
			// "\r" stays.
			return str.TrimEnd(Environment.NewLine.ToCharArray());
		}

		public static string ToInvariantString(this double dbl, int decimals)
		{
			// The invariant culture always gives "." as the decimal separator. For example,
			// 1.23456 with 3 decimals becomes "1.235".
			return Math.Round(dbl, decimals).ToString(CultureInfo.InvariantCulture);
		}

		public static string RemoveDiacritics(this string source)
		{
			if (source == null)
			{
				return null;
			}
			// FormD splits "é" into "e" plus a combining accent. The accent's category is
			// NonSpacingMark, so the loop drops it, and FormC then recomposes whatever characters
			// are left.
			var normalized = source.Normalize(NormalizationForm.FormD);
			var sb = new StringBuilder(normalized.Length);

			foreach (var c in normalized)
			{
				if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
				{
					sb.Append(c);
				}
			}

			return sb.ToString().Normalize(NormalizationForm.FormC);
		}
	}
}
