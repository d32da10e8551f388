/*
 * Strips HTML markup from indexable content in place with a fixed sequence of regex replacements.
 * Line breaks and paragraph starts become "\n\r", other tags become spaces, and entities are
 * dropped. Null or empty content is left untouched.
 */
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.FullTextSearch
{
	public class HTMLAnalyzer : IContentAnalyzer
	{
		#region IContentAnalyzer Members

		public void ProcessContent(Jalnora.Architecture.Common.Services.IndexableContent content)
		{
			string result = content.Content;
			if (!string.IsNullOrEmpty(result))
			{
				// Source newlines go first, so the only line breaks left afterwards are those
				// produced from <br> and <P> tags.
				result = new Regex("(\r\n|\r|\n)").Replace(result, string.Empty);

				// Each of these patterns also removes the single character after the match, such
				// as the ";" of "&nbsp;".
				result = new Regex("&nbsp.", RegexOptions.IgnoreCase).Replace(result, " ");
				result = new Regex("<br>", RegexOptions.IgnoreCase).Replace(result, "\n\r");
				result = new Regex("<P[^>]*>", RegexOptions.IgnoreCase).Replace(result, "\n\r");
				result = new Regex("</P[^>]*>", RegexOptions.IgnoreCase).Replace(result, string.Empty);
				// Any tag still left becomes a space, so words on either side of it do not merge.
				result = new Regex("<[^>]*>", RegexOptions.IgnoreCase).Replace(result, " ");
				result = new Regex("&[^;]*.", RegexOptions.IgnoreCase).Replace(result, string.Empty);

				result = new Regex(@"%s/ *$//", RegexOptions.IgnoreCase).Replace(result, string.Empty);
				result = new Regex(@"s/^$/d", RegexOptions.IgnoreCase).Replace(result, string.Empty);
				result = new Regex(@"s/^[ \t]*$/d", RegexOptions.IgnoreCase).Replace(result, string.Empty);

				// Only newline and NUL characters are trimmed from the ends; spaces stay.
				result = result.Trim("\n\r\0".ToCharArray());

				content.Content = result;
			}
		}
		#endregion
	}
}
