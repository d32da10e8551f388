/*
 * Turns any text into an XPath string literal. It wraps the text in whichever quote it lacks; when
 * the text holds both kinds, it builds a concat() call that emits each double quote as its own
 * single-quoted piece.
 */
using System;
using System.Linq;
using System.Text;

namespace Jalnora.Common.Helpers.Xml
{
	/// <summary>
	/// Utilities class for helping the user with xpath expressions with proper syntax
	/// </summary>
	public static class XPathUtils
	{
        private const string DOUBLE_QUOTE_STR = "\"";
        private const string SINGLE_QUOTE_STR = "\'";
        private const char DOUBLE_QUOTE_CHAR = '\"';
        private const char SINGLE_QUOTE_CHAR = '\'';
		public static string ToLiteral(string value)
		{
            if (!value.Contains(DOUBLE_QUOTE_STR))
                return DOUBLE_QUOTE_STR + value + DOUBLE_QUOTE_STR;
            if (!value.Contains(SINGLE_QUOTE_STR))
                return SINGLE_QUOTE_STR + value + SINGLE_QUOTE_STR;

            StringBuilder concStr = new StringBuilder();
            concStr.Append("concat(");
            // The pieces between double quotes become double-quoted arguments; e.g. a"b'c splits
            // into "a" and "b'c" and gives concat("a", '"', "b'c"). Empty pieces, as from a
            // leading quote, are left out, but the quote itself still appears.
            string[] substrs = value.Split(DOUBLE_QUOTE_CHAR);
            for (int i = 0; i < substrs.Length; i++)
            {
                bool needComma = (i > 0);
                if (substrs[i] != "")
                {
                    if (i > 0)
                        concStr.Append(", ");
                    concStr.Append(DOUBLE_QUOTE_STR);
                    concStr.Append(substrs[i]);
                    concStr.Append(DOUBLE_QUOTE_STR);
                    needComma = true;
                }
                if (i < substrs.Length -1)
                {
                    if (needComma)
                        concStr.Append(", ");
                    concStr.Append("'\"'");
                }

            }
            concStr.Append(")");
            return concStr.ToString();
        }
	}
}
