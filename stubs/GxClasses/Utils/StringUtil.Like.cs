// Stand-in for GeneXus.Utils.StringUtil of GxClasses.dll, the runtime library of the generated
// programs: the LIKE test of the generated code's conditions (issue 14: the access manager's
// procedures pick properties by a name pattern).
using System.Text;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
		/// <summary>
		/// Whether the value matches the pattern as SQL's LIKE: "%" any text, "_" any one character; the
		/// escape character (a blank for none) makes the one after it literal. Trailing blanks of both
		/// are ignored, as the generated code's character values are blank-padded.
		/// </summary>
		public static bool Like(string value, string pattern, char escape)
		{
			string text = (pattern ?? string.Empty).TrimEnd(' ');
			StringBuilder regex = new StringBuilder("^");
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (escape != ' ' && c == escape && i + 1 < text.Length)
					regex.Append(Regex.Escape(text[++i].ToString()));
				else if (c == '%')
					regex.Append(".*");
				else if (c == '_')
					regex.Append('.');
				else
					regex.Append(Regex.Escape(c.ToString()));
			}
			regex.Append('$');
			return Regex.IsMatch((value ?? string.Empty).TrimEnd(' '), regex.ToString(), RegexOptions.Singleline);
		}
	}
}
