using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Splits a value range (e.g. "1:10, 15" or "'A' 'B'" or "#2020-01-31#") into its tokens: quoted
	/// strings, #dates#, numbers and the punctuation between them, and tells each token's kind.
	/// </summary>
	public static class ValueRangeHelper
	{
		public enum TokenType
		{
			Unknown,
			String,
			Number,
			Date,
			Punctuation
		}

		private const string PunctuationChars = ":,;";

		public static List<string> Parse(string value)
		{
			return Parse(value, false);
		}

		/// <summary>
		/// Tokens in order; with keepSpaces the runs of blanks between them are tokens too. A quoted
		/// string or date runs to its closing mark (or to the end when there is none).
		/// </summary>
		public static List<string> Parse(string value, bool keepSpaces)
		{
			List<string> tokens = new List<string>();
			int i = 0;
			while (value != null && i < value.Length)
			{
				char c = value[i];
				int start = i;
				if (char.IsWhiteSpace(c))
				{
					while (i < value.Length && char.IsWhiteSpace(value[i]))
						i++;
					if (keepSpaces)
						tokens.Add(value.Substring(start, i - start));
					continue;
				}
				if (c == '\'' || c == '"' || c == '#')
				{
					int end = value.IndexOf(c, i + 1);
					i = end < 0 ? value.Length : end + 1;
				}
				else if (PunctuationChars.IndexOf(c) >= 0)
					i++;
				else
				{
					while (i < value.Length && !char.IsWhiteSpace(value[i]) && PunctuationChars.IndexOf(value[i]) < 0)
						i++;
				}
				tokens.Add(value.Substring(start, i - start));
			}
			return tokens;
		}

		public static TokenType GetTokenType(string token)
		{
			if (IsValidString(token))
				return TokenType.String;
			if (IsValidDate(token))
				return TokenType.Date;
			if (IsValidNumber(token))
				return TokenType.Number;
			if (IsValidPunctuation(token))
				return TokenType.Punctuation;
			return TokenType.Unknown;
		}

		public static bool IsValidString(string token)
		{
			return token != null && token.Length >= 2 && (token[0] == '\'' || token[0] == '"') && token[token.Length - 1] == token[0] && token.IndexOf(token[0], 1) == token.Length - 1;
		}

		public static bool IsValidDate(string token)
		{
			return token != null && Regex.IsMatch(token, @"^#[^#]+#$");
		}

		public static bool IsValidNumber(string token)
		{
			return token != null && Regex.IsMatch(token, @"^[+-]?(\d+(\.\d*)?|\.\d+)$");
		}

		public static bool IsValidPunctuation(string token)
		{
			return token != null && token.Length == 1 && PunctuationChars.IndexOf(token[0]) >= 0;
		}
	}
}
