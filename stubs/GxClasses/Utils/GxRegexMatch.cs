// Stand-in for GeneXus.Utils.GxRegexMatch of GxClasses.dll, the runtime library of the generated
// programs: one match of a regular expression (the items of GxRegex.Matches), with its text and its groups.
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
	public class GxRegexMatch
	{
		public GxRegexMatch()
		{
		}

		public GxRegexMatch(Match match)
		{
			Value = match.Value;
			for (int i = 1; i < match.Groups.Count; i++)
				Groups.Add(match.Groups[i].Value);
		}

		/// <summary>The text the expression matched.</summary>
		public string Value { get; set; } = string.Empty;

		/// <summary>The texts of the expression's capturing groups, numbered from 1 (the whole match aside).</summary>
		public GxSimpleCollection<string> Groups { get; } = new GxSimpleCollection<string>();
	}
}
