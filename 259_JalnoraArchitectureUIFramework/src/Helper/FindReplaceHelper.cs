/*
 * Tests one text against find options, either as plain text or as a regular expression.
 */
using System;
using System.Text.RegularExpressions;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public abstract class FindReplaceHelper
	{
		public static bool MatchText(string text, IFindReplaceOptions options)
		{
			if (options == null || text == null || options.FindText == null)
				return false;

			switch (options.SearchType)
			{
				case FindReplaceSearchType.Normal:
					string findText = options.FindText;
					if (!options.MatchCase)
					{
						text = text.ToLower();
						findText = findText.ToLower();
					}
					// In plain mode, whole word means the entire text must equal the search text;
					// otherwise the text need only contain it, and case is folded with ToLower
					// when MatchCase is off.
					if (options.MatchWholeWord)
						return text.Equals(findText);
					else
						return text.Contains(findText);
				case FindReplaceSearchType.RegularExpression:
					if (options.MatchCase)
						return Regex.Match(text, options.FindText).Success;
					else
						return Regex.Match(text, options.FindText, RegexOptions.IgnoreCase).Success;
			}

			return false;
		}

	}
}
