// Stand-in for GeneXus.Utils.GxRegexMatch of GxClasses.dll, the runtime library of the generated
// programs: one match of a regular expression (the items of GxRegex.Matches), with its text.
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
		}

		/// <summary>The text the expression matched.</summary>
		public string Value { get; set; } = string.Empty;
	}
}
