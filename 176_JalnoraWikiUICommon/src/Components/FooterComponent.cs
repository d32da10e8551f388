/*
 * Renders an editdate paragraph with the part's version id and the short date and time of its
 * timestamp, or an empty string when there is no part.
 */
using Jalnora.Elderen.Common.Parts;
using Jalnora.Wiki.UI.Common.Resources;

namespace Jalnora.Wiki.UI.Common.Components
{
	public class FooterComponent : IPageComponent
	{
		#region IPageComponent Members

		public string GetContent(IDocumentation doc)
		{
			if ((doc == null) || (doc.Part == null))
			{
				return string.Empty;
			}
			string revision = Messages.FormatRevisionNroModificationDate(doc.Part.KBObject.VersionId,
				doc.Part.Timestamp.ToShortDateString(),
				doc.Part.Timestamp.ToShortTimeString());
			return string.Format("<p class='editdate'>{0}</p>", revision);
		}

		#endregion
	}
}
