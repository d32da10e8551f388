/*
 * Copies class and image properties from a PropertiesObject onto an MSHTML element. An empty value
 * removes the target attribute, so a value from an earlier render does not stay behind.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.WebForm;
using Comzept.Genesis.NetRix.ComInterop.Interop;

namespace Jalnora.Elderen.UI.Common.MsHtml
{
	public static class WebRenderHelperUI
	{
		static readonly System.Type T = typeof(WebRenderHelper);
		public static void UpdateClass(PropertiesObject propObj, IHTMLElement elem)
		{
			string cssClass = propObj.GetPropertyValueString(HtmlTagHelper.CLASS_PROP);
			if (string.IsNullOrEmpty(cssClass))
			{
				// "className" is the DOM name used to remove the class attribute.
				elem.RemoveAttribute("className", 0);
			}
			else
			{
				elem.SetClassName(cssClass);
			}
		}

		public static void UpdateImage(KBObject kbObj, PropertiesObject propObj, IHTMLElement elem, string propertyName, string htmlAttribute)
		{
			string imgUrl = GetImageUrl(kbObj, propObj, propertyName);

			if (string.IsNullOrEmpty(imgUrl))
			{
				elem.RemoveAttribute(htmlAttribute, 0);
			}
			else
			{
				elem.SetAttribute(htmlAttribute, imgUrl, 0);
			}
		}

		public static void UpdateImageStyle(KBObject kbObj, PropertiesObject propObj, IHTMLElement elem, string propertyName, string htmlStyleAttribute)
		{
			string imgUrl = GetImageUrl(kbObj, propObj, propertyName);
			if (string.IsNullOrEmpty(imgUrl))
			{
				elem.GetStyle().RemoveAttribute(htmlStyleAttribute, 0);
			}
			else
			{
				// The image goes in as a CSS url, e.g. "a.png" becomes "url(a.png)" on the given
				// style attribute.
				elem.GetStyle().SetAttribute(htmlStyleAttribute, string.Format("url({0})", imgUrl), 0);
			}
		}

		public static string GetImageUrl(KBObject kbObj, PropertiesObject propObj, string propertyName)
		{
			// Resolution of the image property to a URL is left to WebRenderHelper.
			return WebRenderHelper.GetImageUrl(kbObj, propObj, propertyName);
		}
	}
}
