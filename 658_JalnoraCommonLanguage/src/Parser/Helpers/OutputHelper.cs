using System;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Helpers
{
	internal static class OutputHelper
	{
		private static Regex COMMENT_BLOCK_REGEX = new Regex(@"/[*](/|[^*/]|[*]+[^*/])*[*]+/");
		/// <summary>
		/// Matches // to end of line; a line comment must be followed by a carriage return and
		/// newline to be removed, so one on the final line without a line break stays.
		/// </summary>
		private static Regex COMMENT_LINE_REGEX = new Regex(@"//([^\r\n]|\r+[^\r\n])*\r+\n");

		/// <summary>
		/// Writes an error if OnlyStandards is active and no warning is forced, otherwise a warning
		/// </summary>
		public static bool WriteErrorOrWarning(IParserData data, int rowpos, int charpos, string message, bool forceWarning = false)
		{
			if (data.OnlyStandards && !forceWarning)
			{
				data.WriteError(rowpos, charpos, message, null);
				return false;
			}

			data.WriteWarning(rowpos, charpos, message);
			return true;
		}

		/// <summary>
		/// Writes an error, or a warning when parsing for conversion
		/// </summary>
		public static bool WriteConversionErrorOrWarning(IParserData data, int rowpos, int charpos, string message)
		{
			if (data.IsConverting)
			{
				data.WriteWarning(rowpos, charpos, message);
				return true;
			}
			
			data.WriteError(rowpos, charpos, message, null);
			return false;
		}

		/// <summary>
		/// Formats the parser object in a single string. Removes line breaks and comments.
		/// </summary>
		public static string FormatStringNoLine(IParserObjectBase data)
		{
			string temp = data.ToString();
			if (temp.Length > 0)
			{
				while (COMMENT_LINE_REGEX.IsMatch(temp))
				{
					Match match = COMMENT_LINE_REGEX.Match(temp);
					temp = temp.Remove(match.Index, match.Length);
				}
				while (COMMENT_BLOCK_REGEX.IsMatch(temp))
				{
					Match match = COMMENT_BLOCK_REGEX.Match(temp);
					temp = temp.Remove(match.Index, match.Length);
				}

				// Only CRLF pairs are removed; lone \n or \r remain. Tabs become spaces before
				// trimming.
				return temp.ToString().Replace("\r\n", "").Replace('\t', ' ').Trim();
			}

			return String.Empty;
		}
	}
}
