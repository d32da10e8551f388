/*
 * Renders text as list, dollar-delimited and quoted literals. ToList joins items as "[a, b]", or
 * "[]" for none. ToProlog and ToString add delimiters and escape them by doubling.
 */
using System;
using System.Globalization;
using System.Text;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Common.Helpers
{
	public class PrologFormat
	{
		public const string ItemListSeparator = ", ";

		public static string ToList(params string[] items)
		{
			StringBuilder listItems = new StringBuilder();

			if (items != null)
			{
				for (int i=0; i<items.Length; i++)
				{
					if (i != 0)
						listItems.Append(ItemListSeparator);
					listItems.Append(items[i]);
				}
			}

			return string.Format(CultureInfo.InvariantCulture, "[{0}]", listItems.ToString());
		}

		public static string GetEmptyList()
		{
			return ToList();
		}
		
		public static string ToProlog(string s)
		{
			// Wraps the text in dollar signs and doubles each inner one, so a$b gives $a$$b$; null
			// or empty text gives $$.
			StringBuilder sb = new StringBuilder("$");

			if (s != null && s.Length > 0)
			{
				for (int i=0; i<s.Length; i++)
				{
					if (s[i] != '$')
						sb.Append(s[i]);
					else
						sb.Append("$$");
				}
			}
			sb.Append("$");
			return sb.ToString();
		}
		
		public static string ToString(string s)
		{
			if (s != null)
			{
				// IsLetterOrDigit para unicode
				if (s.Length > 0 && char.IsLower(s, 0))
				{
					int i;

					for (i=0; i<s.Length; i++)
					{
						if (!char.IsLetterOrDigit(s, i))
							break;
					}

					if (i == s.Length)
						return s; // No ponemos comillas si no tienen espacios
				}

				// Reached for text that starts with anything but a lowercase letter or holds a
				// non-alphanumeric char; for example, it's becomes 'it''s'. A null string formats
				// as ''.
				s = s.Replace("'", "''");
			}
			return string.Format(CultureInfo.InvariantCulture, "'{0}'", s);
		}
	}
}
