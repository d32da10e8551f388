/*
 * Offers two static entry points for a theme style wrapper: its CSS rule text passed through
 * GxUtil.ReplaceTabs, and its HTML preview built by PreviewHelper from the wrapped style.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Udm.Framework;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts;
using System.IO.Compression;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	public class ThemeEditorHelper
	{
		public ThemeEditorHelper()
		{
		}
		
		public static string GetCssString(GxThemeStyle style)
		{
			return GxUtil.ReplaceTabs(style.InnerStyle.GetStyleRule(false, null));
		}
		
		public static string GetPreview(GxThemeStyle style)
		{
			return PreviewHelper.GetPreviewHtmlSource(style.InnerStyle);
		}
	}
}
