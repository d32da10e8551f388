/*
 * Turns message and condition text containing &name references into target-specific expressions.
 * FormatMessage, FormatMessages and GetEntitiesFromString store their IConversationalFormat in a
 * static field. ReplaceRegex reaches that field through GetFormattedParameter, so a format must be
 * set before ReplaceRegex runs, and the last one set applies to every later call. ReplaceRegex
 * formats each name after &, strips the remaining & signs, then turns the "amp;" marker back into
 * &. Other helpers pull out the first @ name, collect URLs or build a Format(...) call.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class ConversationalParser
	{
		private static IConversationalFormat m_ConversationalFormat;
		/// <summary>
		/// Matches the name after an &amp; up to the first space, punctuation mark, quote,
		/// underscore or end of text; the ¤ in the pattern is turned into a double quote before
		/// compiling.
		/// </summary>
		private static readonly Regex m_Regex = new Regex(@"(?<=&).*?(?= |,|;|&|-|_|´|`|\?|¿|¡|!|:|\[|]|\(|\)|\.|'|¤|$)".Replace('¤', '"'), RegexOptions.IgnoreCase | RegexOptions.Compiled);
		/// <summary>
		/// Same stop rule for names after @; GetEntity returns the first of these.
		/// </summary>
		public static readonly Regex m_RegexEntities = new Regex(@"(?<=@).*?(?= |,|;|&|-|_|:|´|`|\?|¿|¡|!|\[|]|\(|\)|\.|'|¤|$)".Replace('¤', '"'), RegexOptions.IgnoreCase | RegexOptions.Compiled);
		public static readonly Regex m_Entity = new Regex(@"@\w+", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		/// <summary>
		/// Matches &amp;name:{...} and captures the text between the braces.
		/// </summary>
		public static readonly Regex m_RegexEntitiesParameter = new Regex(@"&\w+:{(.*?)}", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		public static readonly Regex m_Parameters = new Regex(@"&\w+", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		public static string FormatCondition(string condition, IConversationalFormat format)
		{
			return format.GetFormattedCondition(condition);
		}

		public static List<string> FormatMessages(List<string> original, IConversationalFormat format)
		{
			m_ConversationalFormat = format;
			List<string> formattedMessages = new List<string>();
			original.ForEach(message =>
			{
				string replace = ReplaceRegex(message);
				formattedMessages.Add(replace);
			});
			return formattedMessages;
		}

		public static string FormatMessage(string original, IConversationalFormat format)
		{
			m_ConversationalFormat = format;
			string toReturn = string.Empty;

			// Format gxObject
			toReturn = ReplaceRegex(original);
			// An empty formatted result falls back to the original text.
			if (toReturn != string.Empty)
			{
				return toReturn;
			}
			return original;
		}

		public static string FormatConditionForEldeRenCode(string original, IConversationalFormat format)
		{
			return FormatMessage(original, format);
		}

		public static List<string> GetURLsFromListString(List<string> original)
		{
			List<string> urls = new List<string>();
			original.ForEach(message =>
			{
				string url = GetURL(message);
				// m_URL yields an empty Value when nothing matches, so such messages add nothing
				// to the list.
				if (!url.Equals(string.Empty))
					urls.Add(url);
			});
			return urls;
		}

		public static string GetEldeRenConditions(string conditions)
		{
			// Every & gets the prefix, e.g. "&age>5" becomes "&contextIn.context.age>5".
			return conditions.Replace("&", "&contextIn.context.");
		}

		//Method receives a string, regexes the entities, and returns the first entity name found
		public static string GetEntitiesFromString(string eval, IConversationalFormat format)
		{
			// The format is stored as in the other entry points. The result is the first @ name,
			// e.g. "color" for "pick @color now", or eval when no name is found.
			m_ConversationalFormat = format;
			string toReturn = string.Empty;

			// Format gxObject
			toReturn = GetEntity(eval);
			if (toReturn != string.Empty)
			{
				return toReturn;
			}
			return eval;
		}

		public static string GetFormatFromString(string toFormat, string container)
		{
			string result = "";
			int index = 0;
			string parameters = "";
			// Each name after & becomes a numbered placeholder %1, %2 and so on, while
			// "&container.name" is added to the argument list; the NextMatch check keeps a comma
			// off the last argument.
			result = m_Regex.Replace(toFormat, (match) =>
			{
				index++;
				if (match.NextMatch().Success)
				{
					parameters = parameters + "&" + container + "." + match.Value + ",";
				}
				else
				{
					parameters = parameters + "&" + container + "." + match.Value;
				}
				return $"%{index}";
			});
			// Example: "Hi &name, you are &age" with container "Ctx" gives "Format('Hi %1, you are
			// %2', &Ctx.name,&Ctx.age)"; the & left before each placeholder is removed here.
			return $"Format('{result.Replace("&","")}', {parameters})";
		}

		private static string GetEntity(string original)
		{
			MatchCollection collection = m_RegexEntities.Matches(original);
			if (collection == null)
			{
				return original;
			}
			// Only the first match is returned.
			foreach (Match match in collection)
			{
				return match.Value;
			}
			return original;
		}

		private static string GetURL(string original)
		{
			return m_URL.Match(original).Value;
		}
		// https://docs.microsoft.com/en-us/dotnet/standard/base-types/substitutions-in-regular-expressions
		internal static string ReplaceRegex(string original)
		{
			// Worked example with the EldeRenCode format: in "Hi &name." the name is replaced,
			// giving "Hi &amp;ContextIn.Context.name."; stripping & gives "Hi
			// amp;ContextIn.Context.name.", and the last step gives "Hi &ContextIn.Context.name.".
			string returnvalue = original;
			returnvalue = m_Regex.Replace(original, (match) =>
			{
				return GetFormattedParameter(match.Value);
			});
			// Removes every & still in front of formatted names; output written with the "amp;"
			// marker survives this step and becomes & at the end.
			returnvalue = m_RegexHelper.Replace(returnvalue, (match) =>
			{
				return string.Empty;
			});
			return returnvalue.Replace(@"""".ToString(), "'").Replace("amp;", "&");
		}

		internal static string GetFormattedParameter(string parameter)
		{
			// Reads the static format, so one of the public entry points must have set it first.
			return m_ConversationalFormat.GetFormattedParameter(parameter);
		}

		private static readonly Regex m_RegexHelper = new Regex("&", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		private static readonly Regex m_RegexEntitiesHelper = new Regex("@", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		/// <summary>
		/// Matches URL-like text that runs to the end of the string, with trailing whitespace
		/// allowed; ╚ and Ä are replaced with a double and a single quote before compiling, so both
		/// quotes are allowed characters.
		/// </summary>
		private static readonly Regex m_URL = new Regex(@"((?:[a-zA-Z]+:(\/\/)?)?((?:(?:[a-zA-Z]([a-zA-Z0-9$\-_@&+!*╚Ä(),]|%[0-9a-fA-F]{2})*)(?:\.(?:([a-zA-Z0-9$\-_@&+!*╚Ä(),]|%[0-9a-fA-F]{2})*))*)|(?:(\d{1,3}\.){3}\d{1,3}))(?::\d+)?(?:\/([a-zA-Z0-9$\-_@.&+!*╚Ä(),=;: ]|%[0-9a-fA-F]{2})+)*\/?(?:[#?](?:[a-zA-Z0-9$\-_@.&+!*╚Ä(),=;: \/]|%[0-9a-fA-F]{2})*)?)?\s*$".Replace('╚', '"').Replace("Ä", "'"), RegexOptions.IgnoreCase | RegexOptions.Compiled);
		/// <summary>
		/// Matches a variable compared with a number on either side, such as "&amp;age&gt;5" or
		/// "-2.5 &lt;= &amp;x", with at most one space on each side of the operator.
		/// </summary>
		public static readonly Regex DetectIntComparison = new Regex(@"(&[a-zA-Z]\S*\s?(=|!=|<>|<|>|<=|=>)\s?-?\d*\.?\d+|-?\d*\.?\d+\s?(=|!=|<>|<|>|<=|=>)+\s?&[a-zA-Z]\S*)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		/// <summary>
		/// Like m_Regex, but a name also ends at *, /, +, =, &lt; or &gt;, so "&amp;a+1" yields
		/// "a".
		/// </summary>
		public static readonly Regex DetectVars = new Regex(@"(?<=&).*?(?= |\*|\/|-|\+|=|<|>|!|,|;|&|-|_|:|´|`|\?|¿|¡|!|\[|]|\(|\)|\.|'|¤|$)".Replace('¤', '"'), RegexOptions.IgnoreCase | RegexOptions.Compiled);
	}
}
