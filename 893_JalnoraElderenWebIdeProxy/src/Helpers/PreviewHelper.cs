/*
 * Builds HTML preview snippets for theme styles from HTML templates embedded in the assembly.
 * GetPreviewHtmlSource picks a template by the style's base class and caches its text per template
 * key in a static dictionary. It then fills the template's two placeholders with a renamed preview
 * class and with the style's own rule, which RemoveInherited trims to its first selector. Any
 * failure is logged and yields an empty string.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects.Themes;
using System.IO;
using System.Reflection;
using System.Globalization;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Tracing;
using System.Text;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	internal static class PreviewHelper
	{
		/// <summary>
		/// Template text keyed by template name, filled lazily through HtmlPreview and kept for the
		/// lifetime of the process.
		/// </summary>
		private static Dictionary<string, string> m_HtmlPreview;
		private static Dictionary<string, string> m_MapResources;
		
		//Resource files are created here: WebIde\WebIdeProxy\Resources\ThemeEditor
		private static Dictionary<string, string> HtmlPreview
		{
			get
			{
				if(m_HtmlPreview == null)
					m_HtmlPreview = new Dictionary<string, string>();
				return m_HtmlPreview;
			}
		}
		
		static PreviewHelper()
		{
		}
		#region Helper Methods
		
		private static Dictionary<string, string> MapResources
		{
			get
			{
				if(m_MapResources==null)
					m_MapResources = new Dictionary<string, string>();
				return m_MapResources;
			}
		}
		internal static string GetPreviewHtmlSource(ThemeStyle themeStyle)
		{
			string result = string.Empty;

			try
			{
				string font = "HtmlDefault";
				// Class styles pick a template by their base class name; every other style uses
				// the HtmlDefault template.
				if(themeStyle is GxClassThemeStyle)
				{
					font = themeStyle.BaseClassName;
				}

				string res = string.Format(CultureInfo.InvariantCulture, "Jalnora.Elderen.WebIdeProxy.Resources.ThemeEditor.{0}.html.preview", font);
				if (!HtmlPreview.ContainsKey(font))
				{
					Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(res);
					
					// A missing resource returns empty without being cached, so the lookup runs
					// again on the next call.
					if (stream == null)
					{
						return string.Empty;
					}
					stream.Seek(0, SeekOrigin.Begin);
					byte[] b = new byte[stream.Length];
					stream.Read(b, 0, b.Length);
					 
					string src = Encoding.UTF8.GetString(b);           
					HtmlPreview.Add(font, src);
				}
				string previewSource = HtmlPreview[font]; 
				
				// For a style named Title, {0} becomes CLSPREVIEWTitle and each .Title in its rule
				// becomes .CLSPREVIEWTitle, so the preview uses its own class name.
				string clsName = string.Format("CLSPREVIEW{0}", themeStyle.Name);
				string str = previewSource.Replace("{0}", clsName);
				string tmp = RemoveInherited(themeStyle.GetStyleRule(false, null));
				tmp = tmp.Replace("." + themeStyle.Name, "." + clsName);
				result = str.Replace("{1}", tmp);
			}
			catch (Exception ex)
			{
                GxUtil.LogException(ex);
			} 
			return result;
		}

		private static string RemoveInherited(string rule)
		{
			// The cut stops one character before the first brace: for ".A, .B {x}", selectors is
			// ".A, .B" and selectorData is "{x}", and with a comma the result is ".A{x}". A rule
			// with no brace throws here, and the caller logs the exception.
			string selectors = rule.Substring(0, rule.IndexOf("{") - 1);
			string selectorData = rule.Substring(selectors.Length + 1);
			
			if(selectors.Contains(","))
			{
				selectors = selectors.Substring(0, selectors.IndexOf(","));
				return (selectors + selectorData);
			}
			else
			{
				return rule;
			}
		}

		#endregion
	}
}
