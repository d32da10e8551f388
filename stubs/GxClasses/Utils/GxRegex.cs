// Stand-in for GeneXus.Utils.GxRegex of GxClasses.dll, the runtime library of the generated
// programs: the regular-expression functions of the generated code.
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
	public static class GxRegex
	{
		/// <summary>
		/// The pieces of the text between the matches of the pattern.
		/// </summary>
		public static GxSimpleCollection<string> Split(string text, string pattern)
		{
			GxSimpleCollection<string> pieces = new GxSimpleCollection<string>();
			pieces.AddRange(Regex.Split(text ?? string.Empty, pattern));
			return pieces;
		}

		public static bool IsMatch(string text, string pattern)
		{
			return Regex.IsMatch(text ?? string.Empty, pattern);
		}

		/// <summary>
		/// The matches of the pattern in the text, in order (1-based, as the generated code reads them).
		/// </summary>
		public static GxUnknownObjectCollection Matches(string text, string pattern)
		{
			GxUnknownObjectCollection matches = new GxUnknownObjectCollection();
			foreach (Match match in Regex.Matches(text ?? string.Empty, pattern))
				matches.Add(new GxRegexMatch(match));
			return matches;
		}

		public static string Replace(string text, string pattern, string replacement)
		{
			return Regex.Replace(text ?? string.Empty, pattern, replacement);
		}
	}
}
