/*
 * For an Image object, loads its bytes and file name from the current model through
 * ContentHelper.Wiki.GetData. It shows the image from the URL that GetUrl builds, with a
 * ChangeImage command carrying the object id beside it in a two-cell table. Otherwise it returns
 * an empty string.
 */
using System;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;

namespace Jalnora.Wiki.UI.Common.Components
{
	public class ViewImageComponent : IPageComponent
	{
		public string GetContent(IDocumentation doc)
		{
			if ((doc != null) && (doc.Part != null) && (doc.Part.KBObject is Image))
			{
				KBObject kbObject = doc.Part.KBObject;
				string fileName = string.Empty;
				byte[] data = ContentHelper.Wiki.GetData(UIServices.KB.CurrentModel, kbObject.Type.ToString(), kbObject.Id, out fileName);

				string img = HtmlHelper.Image(ContentHelper.Wiki.GetUrl(data, fileName));
				string link = HtmlHelper.HtmlCommand("ChangeImage", "Change Image", new string[] { kbObject.Id.ToString() });
				return string.Format("<table><tr><td>{0}</td><td>{1}</td></tr></table>", img, link);
			}
			return string.Empty;
		}
	}
}
