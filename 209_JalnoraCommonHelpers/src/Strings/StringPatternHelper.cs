using System;
using System.Text.RegularExpressions;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// The filters of the object lists: a pattern with wildcards ('*' any text, '?' one character)
	/// must match the whole name; plain text is looked for in the name or the description. Case
	/// is ignored.
	/// </summary>
	public static class StringPatternHelper
	{
		public static bool IsPattern(string text)
		{
			return text != null && text.IndexOfAny(new[] { '*', '?' }) >= 0;
		}

		public static bool MatchPattern(string name, string description, string pattern)
		{
			if (string.IsNullOrEmpty(pattern))
				return true;
			if (IsPattern(pattern))
			{
				string regex = "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
				return name != null && Regex.IsMatch(name, regex, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
			}
			return (name != null && name.IndexOf(pattern, StringComparison.OrdinalIgnoreCase) >= 0)
				|| (description != null && description.IndexOf(pattern, StringComparison.OrdinalIgnoreCase) >= 0);
		}
	}
}
