/*
 * Renders an HTML "Last Changes" box as a table of numbered page links. It walks the page array
 * from its end, so the last element gets number 1.
 */
using System.Text;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Wiki.Common;
using Jalnora.Wiki.UI.Common.Components;

namespace Jalnora.Packages.WikiEngine.Components
{
	public class LastChangesComponent : IPageComponent
	{
		public string GetContent(IDocumentation doc)
		{
			IWikiPage[] pages = new WikiPage[] { };

			StringBuilder sb = new StringBuilder();
			sb.Append("<div class='box'><div class='box-title'>Last Changes</div><div class='box-data'>");
			sb.Append("<table>");
			int i = 1;
			// The counter i runs upward while j runs downward. With three pages, pages[2] is
			// printed as "1)", pages[1] as "2)" and pages[0] as "3)".
			for (int j = pages.Length - 1; j >= 0; j--)
			{
				sb.Append (string.Format ("<tr><td class='module'>{0}) {1}</td></tr>",
					i.ToString(), HtmlHelper.HtmlLink(pages[j].Name, pages[j].Name, pages[j].ModifiedStr, "linkmodule")));
				i++;
			}
			sb.Append("</table>");
			sb.Append("</div></div>");
			return sb.ToString();
		}
	}
}
