/*
 * Shows a wiki file in a full-size IFRAME. Its source is the URL that ContentHelper.Wiki.GetUrl
 * builds from the blob bytes and the file name, and any other documentation yields an empty
 * string.
 */
using System;
using System.Text;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;

namespace Jalnora.Wiki.UI.Common.Components
{
	public class FileFooterComponent : IPageComponent
	{
		#region IPageComponent Members

		public string GetContent(IDocumentation doc)
		{
			if ((doc == null) || (doc.Part == null) || (doc.Part.KBObject.Type != typeof(WikiFileKBObject).GUID))
			{
				return string.Empty;
			}
			WikiFileKBObject wiki = (WikiFileKBObject)doc.Part.KBObject;

			StringBuilder sb = new StringBuilder();

			string name = wiki.BlobPart.GetPropertyValue("FileName").ToString();
			// A blob with no data passes null bytes on to GetUrl rather than failing at this line.
			byte[] data = wiki.BlobPart.Data == null ? null : wiki.BlobPart.Data.GetBytes();
			string url = ContentHelper.Wiki.GetUrl(data, name);
			sb.Append(string.Format("<IFRAME SRC='{0}' width='100%' height='100%'>", url));
			sb.Append("</IFRAME>");

			return sb.ToString();
		}

		#endregion
	}
}
