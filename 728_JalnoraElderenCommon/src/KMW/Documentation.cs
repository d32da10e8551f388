/*
 * Copies a part element's InnerHtml into the documentation part's wiki page, creating the default
 * page when the part has none, and marks the part dirty. A null part or an absent InnerHtml leaves
 * everything untouched.
 */
using System.Xml.XPath;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;

namespace Jalnora.Elderen.Common.KMW
{
	class Documentation
	{
		public static void ReadPage(DocumentationPart part, XPathNavigator navPart)
		{
			string strVal;
			if (part != null && XPathNavHelper.TryGetStr(navPart, "InnerHtml", out strVal))
			{
				if (part.Page == null)
					part.Page = WikiPageProvider.GetDefault(part.KBObject);
				part.Page.InvariantContent = strVal;
				part.Dirty = true;
			}
		}
	}
}
