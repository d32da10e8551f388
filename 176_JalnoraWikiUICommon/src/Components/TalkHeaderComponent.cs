/*
 * Renders a page title holding the link that HtmlHelper.WikiLink makes for "Document." plus the
 * document name, e.g. "Document.Intro" for Intro.
 */
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Wiki.UI.Common.Components
{
	public class TalkHeaderComponent : IPageComponent
	{
		#region IPageComponent Members

		public string GetContent(IDocumentation doc)
		{
			string docName = HtmlHelper.WikiLink(string.Format("Document.{0}", doc.Name));
			return "<div class='pagetitle'>" + docName + "</div>";
		}
		#endregion

	}
}
