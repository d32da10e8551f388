/*
 * Escapes the five XML-special characters in a string and formats colors as HTML hex codes. The
 * static constructor fills the escape table once. ConvertToSpecialXMLCharacters reads the input
 * twice: first to size the output, then to write it.
 */
using System.Text;
using System.Collections.Generic;

using System.Drawing;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class HtmlHelpers
	{
		#region Special XML Characters

		private static readonly Dictionary<char, string> SpecialXMLCharacters;

		static HtmlHelpers()
		{
			SpecialXMLCharacters = new Dictionary<char, string>();

			SpecialXMLCharacters['"'] = "&quot;";
			SpecialXMLCharacters['\''] = "&#39;";
			SpecialXMLCharacters['&'] = "&amp;";
			SpecialXMLCharacters['>'] = "&gt;";
			SpecialXMLCharacters['<'] = "&lt;";
		}

		public static string ConvertToSpecialXMLCharacters(string str)
		{
			// Null input gives an empty string rather than an exception.
			if (str == null)
			{
				return string.Empty;
			}

			// First we calculate the necessary length for the output string.
			int length = 0;

			// Sizing pass so the StringBuilder is allocated at its final length, e.g. "a<b" needs
			// 1 + 4 + 1 = 6 characters.
			foreach (char c in str)
			{
				string charEquivalent;

				if (SpecialXMLCharacters.TryGetValue(c, out charEquivalent))
				{
					length += charEquivalent.Length;
				}
				else
				{
					++length;
				}
			}

			// Then we generate the converted string.
			StringBuilder result = new StringBuilder(length);

			foreach (char c in str)
			{
				string charEquivalent;

				if (SpecialXMLCharacters.TryGetValue(c, out charEquivalent))
				{
					result.Append(charEquivalent);
				}
				else
				{
					result.Append(c);
				}
			}

			return result.ToString();
		}

		#endregion

		public static string GetHtmlColor(Color color)
		{
			// Each channel becomes two uppercase hex digits and alpha is dropped, e.g. R=255, G=0,
			// B=16 gives "#FF0010".
			return string.Format("#{0}{1}{2}", string.Format("{0:X2}", color.R ), string.Format("{0:X2}", color.G), string.Format("{0:X2}", color.B));
		}
	}
}
