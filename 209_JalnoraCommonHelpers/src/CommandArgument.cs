/*
 * Builds a single command-line string from separate arguments, quoting each one only when it is
 * empty or contains whitespace or a double quote, unless quoting is forced.
 */
namespace Jalnora.Common.Helpers
{
	using System.Linq;
	using System.Text;

	public static class CommandArgument
	{
		private static char[] charNeedEscape = new char[] { ' ', '\t', '\n', '\v', '"' };
		private static string emptyArgument = "\"\"";

		public static string ArgumentsArrayToString(string[] args, bool forceQuoting = false)
		{
			return string.Join(" ", args.Select(x => QuoteIfNeeded(x, forceQuoting)));
		}

		public static string QuoteIfNeeded(string argument, bool force = false)
		{
			if (!force && !ArgumentNeedsQuote(argument))
			{
				return argument;
			}
			if (string.IsNullOrEmpty(argument))
			{
				return emptyArgument;
			}
			// Backslashes are counted in runs. A run before a quote is doubled plus one, a run at
			// the end is doubled so the closing quote stays literal, and any other run is kept.
			// For example, a\"b becomes "a\\\"b".
			StringBuilder stringBuilder = new StringBuilder(argument.Length * 2);
			stringBuilder.Append('"');
			int i = 0;
			while (true)
			{
				int backsSlash = 0;
				for (; i < argument.Length && argument[i] == '\\'; i++)
				{
					backsSlash++;
				}
				if (i == argument.Length)
				{
					stringBuilder.Append((new string('\\', backsSlash * 2)));
					break;
				}
				else if (argument[i] == '"')
				{
					stringBuilder.Append((new string('\\', backsSlash * 2 + 1)));
					stringBuilder.Append(argument[i]);
				}
				else
				{
					stringBuilder.Append((new string('\\', backsSlash)));
					stringBuilder.Append(argument[i]);
				}
				i++;
			}
			stringBuilder.Append('"');
			return stringBuilder.ToString();
		}

		private static bool ArgumentNeedsQuote(string argument)
		{
			return string.IsNullOrEmpty(argument) || argument.IndexOfAny(charNeedEscape)>=0;
		}
	}
}
