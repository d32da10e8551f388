/*
 * Turns wiki content into help HTML. Image and page links are made relative to the help output
 * folder. A page link becomes an anchor only when the owning generator has help for the target
 * object; otherwise it becomes the quoted description. Images are taken in the owner's language.
 */
using System;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Common;

namespace Jalnora.Packages.HelpGenerator
{
	internal class HelpContentConverter : ContentConverter
	{
		public HelpContentConverter(Module module, HelpGenerator parent, string helpUrl)
			: base(module, new ContentHelper(helpUrl, null))
		{
			// Appends a trailing backslash, for example "C:\help" becomes "C:\help\". This keeps
			// BaseURL ending in a separator, so stripping it in ToRelativeUrl leaves no leading
			// separator.
			if (!String.IsNullOrEmpty(helpUrl) && helpUrl[helpUrl.Length - 1] != '\\')
			{
				helpUrl += "\\";
			}

			this.BaseURL = base.ContentHelper.FileToUrl(helpUrl);
			this.Owner = parent;
		}

		private HelpGenerator Owner { get; set; }

		private string BaseURL { get; set; }

		protected override string RenderImageLink(int id, string fileName, Image image, System.Drawing.Image drawImg)
		{
			return HtmlHelper.Image(ToRelativeUrl(ContentHelper.GetUrl(drawImg, fileName)));
		}

		protected override string RenderPageLink(string name, string desc, string type, int id)
		{
			EntityKey refKey = new EntityKey(new Guid(type), id);

			// The key is built from the type GUID and id; objects without generated help fall back
			// to plain quoted text.
			if (Owner.ObjectsWithHelp.ContainsKey(refKey))
			{
				HelpWeakReference reference = Owner.ObjectsWithHelp[refKey];
				return String.Format("<a href='{0}'>\"{1}\"</a>", ToRelativeUrl(ContentHelper.FileToUrl(reference.Link.Url)), reference.Link.Title);
			}
			else
				return String.Format("\"{0}\"", desc);
		}

		protected override ImageWrapper GetImage(Image image)
		{
			return image.GetImageForLanguage(this.Owner.Language.Key).Image.GetImage();
		}

		/// <summary>
		/// Strips the BaseURL prefix first, otherwise an "about:" prefix. For example,
		/// "about:page.html" becomes "page.html". Any other URL is returned unchanged.
		/// </summary>
		public string ToRelativeUrl(string url)
		{
			if (url.StartsWith(this.BaseURL))
				url = url.Substring(this.BaseURL.Length);
			else if (url.StartsWith("about:"))
				url = url.Substring("about:".Length);
			return url;
		}
	}
}
