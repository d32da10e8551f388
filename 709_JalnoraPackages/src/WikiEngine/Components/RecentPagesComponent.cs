/*
 * Keeps a most-recent-first list of at most ten page names and renders it as a "Recent" box of
 * wiki links. Every GetContent call records the current page before rendering, so the current page
 * always heads the list. The list is static, so all instances and calls share it.
 */
using System.Collections.Generic;
using System.Text;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Wiki.Common;
using Jalnora.Wiki.UI.Common.Components;

namespace Jalnora.Packages.WikiEngine.Components
{
	public class RecentPagesComponent : IPageComponent
	{
		private const int MAX_ITEMS = 10;

		private static List<string> m_list = new List<string>();

		public string GetContent(IDocumentation doc)
		{
			IWikiPage page = doc.Page;

			StringBuilder sb = new StringBuilder();

			AddToList(page);

			sb.Append("<div class='box'><div class='box-title'>Recent</div><div class='box-data'>");
			sb.Append("<table>");
			foreach (string elem in m_list)
			{
				sb.Append("<tr><td class='module'>" + HtmlHelper.WikiLink(elem) + "</td></tr>");
			}
			sb.Append("</table>");
			sb.Append("</div></div>");

			return sb.ToString();
		}

		private void AddToList(IWikiPage page)
		{
			// Only the head entry is compared with the new page. Reopening the page already on top
			// changes nothing, but a name further down can appear twice: visiting A, B, A gives A,
			// B, A.
			if ((m_list.Count == 0) || (m_list[0] != page.Name))
			{
				// This adds one slot at the end, then shifts every entry right by one so that
				// index 0 is free for the new name.
				m_list.Insert(m_list.Count, string.Empty);
				for (int i = m_list.Count - 1; i > 0; i--)
				{
					m_list[i] = m_list[i - 1];
				}
				m_list[0] = page.Name;

				// After the insert the count can be at most eleven. The oldest entry, at index
				// ten, is dropped to keep the cap of ten.
				if (m_list.Count == (MAX_ITEMS + 1))
				{
					m_list.RemoveAt(MAX_ITEMS);
				}
			}
		}
	}
}
