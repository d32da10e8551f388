/*
 * Supplies fixed HTML fragments for images, links, tables, preformatted text and code blocks, plus
 * helpers that build complete empty tables and code blocks.
 */
namespace Jalnora.Wiki.UI.Common
{
	public class HtmlSnippets
	{
		public const string Image = "<img/>";

		public const string HyperLink = "<a href='http://'>HyperLink</a>";

		public const string TableStart = "<table class='Table'><tbody>";

		public const string TableEnd = "</tbody></table>";

		public const string TableRowStart = "<tr>";

		public const string TableRowEnd = "</tr>";

		public const string TableCellStart = "<td>";

		public const string TableCellEnd = "</td>";

		/// <summary>
		/// Closes a row, its body and its table in one string, for a grid whose last row is still
		/// open.
		/// </summary>
		public const string FreeStyleGridEnd = "</tr></tbody></table>";

		public const string PreStart = "<pre>";

		public const string PreEnd = "</pre>";

		public const string CodeBlockStart = "<table class='code'><tbody><tr><td>";

		public const string CodeBlockEnd = "</td></tr></tbody></table>";

		/// <summary>
		/// Appends empty cells row by row, so Table(2, 3) gives TableStart, two rows of three
		/// &lt;td&gt;&lt;/td&gt;, then TableEnd; zero rows yield only the start and end tags.
		/// </summary>
		public static string Table(int rows, int columns)
		{
			string text = TableStart;
			for (int i = 0; i < rows; i++)
			{
				text += TableRowStart;
				for (int j = 0; j < columns; j++)
				{
					text += "<td></td>";
				}
				text += TableRowEnd;
			}
			return text + TableEnd;
		}

		public static string CodeBlock()
		{
			// Same text as CodeBlockStart followed by CodeBlockEnd, leaving one empty cell.
			return "<table class='code'><tbody><tr><td></td></tr></tbody></table>";
		}
	}
}
