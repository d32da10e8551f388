/*
 * Renders the page title from the translated object description, and falls back to doc.Name when
 * there is no part or no translation.
 */
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Translations = Jalnora.Elderen.Common.Objects.Translations;

namespace Jalnora.Wiki.UI.Common.Components
{
	public class PageLocalizableTitleComponent : IPageComponent
	{
		#region IPageComponent Members

		public string GetContent(IDocumentation doc)
		{
			string title = null;
			// doc is read without a check, so callers must pass a non-null value.
			if (doc.Part != null)
			{
				title = Translations.TranslationCache.GetTranslationFor(doc.Model.KB, doc.Part.KBObject.Description);
			}

			if (string.IsNullOrEmpty(title))
			{
				title = doc.Name;
			}
			return "<div class='pagetitle'>" + title + "</div>";
		}

		#endregion
	}
}
