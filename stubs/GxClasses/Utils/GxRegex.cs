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

		public static string Replace(string text, string pattern, string replacement)
		{
			return Regex.Replace(text ?? string.Empty, pattern, replacement);
		}
	}
}
