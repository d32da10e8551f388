using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Packages.ThemesEditor.Data.Preview
{
	internal static class PreviewHelper
	{
		public const string DEFAULT_NAME = "HtmlDefault";
		/// <summary>
		/// Maps a template name to its HTML with image markers already resolved; entries are added
		/// lazily by GetPreviewHtmlSource.
		/// </summary>
		private static Dictionary<string, string> m_HtmlPreview;
		/// <summary>
		/// Maps a resource key to the temp file path of its saved bitmap, filled once in the static
		/// constructor.
		/// </summary>
		private static Dictionary<string, string> m_MapResources;

		private static Dictionary<string, string> HtmlPreview
		{
			get
			{
				if (m_HtmlPreview == null)
				{
					m_HtmlPreview = new Dictionary<string, string>();
				}

				return m_HtmlPreview;
			}
		}

		private static Dictionary<string, string> MapResources
		{
			get
			{
				if (m_MapResources == null)
				{
					m_MapResources = new Dictionary<string, string>();
				}

				return m_MapResources;
			}
		}

		static PreviewHelper()
		{
			IDictionaryEnumerator enumerator = PreviewImages.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true).GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (enumerator.Value is System.Drawing.Bitmap)
				{
					try
					{
						string key = enumerator.Key.ToString();
						string rootFileName = FileHelper.GetTempFileName();
						((System.Drawing.Bitmap)enumerator.Value).Save(rootFileName);
						MapResources.Add(key, rootFileName);
					}
					catch
					{
					}
				}
			}
		}

		internal static string GetPreviewHtmlSource(ThemeStyle themeStyle)
		{

			string baseClassName = null;
			// Only a GxClassThemeStyle passes a base class, so other styles use the default
			// template.
			if (themeStyle is GxClassThemeStyle)
			{
				baseClassName = themeStyle.BaseClassName;
			}

			return GetPreviewHtmlSource(baseClassName, themeStyle.Name);

		}

		internal static string GetPreviewHtmlSource(string baseClassName, string className)
		{
			try
			{
				string templateName = DEFAULT_NAME;
				if (!string.IsNullOrEmpty(baseClassName))
				{
					templateName = baseClassName;
				}
				string filterResource = string.Format(CultureInfo.InvariantCulture, "Jalnora.Packages.ThemesEditor.Data.Preview.{0}.html.preview", templateName);

				// The cache holds the text before {0} is replaced, so one cached template serves
				// every class name.
				if (!HtmlPreview.ContainsKey(templateName))
				{
					System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(filterResource);
					if (stream == null)
					{
						return string.Empty;
					}
					stream.Seek(0, System.IO.SeekOrigin.Begin);
					byte[] source = new byte[stream.Length];
					stream.Read(source, 0, source.Length);
					string result = System.Text.Encoding.UTF8.GetString(source);
					if (result.Contains("{img:"))
					{
						int pos = 0;
						// For "{img:logo}" at pos 10, iniPos is 15, endPos is 19 and resKey is
						// "logo". The whole marker is replaced, and the search resumes at 10 over
						// the new text. An unknown key moves pos past "{img:" so that marker is
						// not revisited. Replace also rewrites every other copy of the same
						// marker.
						while ((pos = result.IndexOf("{img:", pos)) >= 0)
						{
							int iniPos = pos + 5;
							int endPos = result.IndexOf('}', iniPos);
							string resKey = result.Substring(iniPos, endPos - iniPos);
							if (MapResources.ContainsKey(resKey))
							{
								result = result.Replace(result.Substring(pos, endPos - pos + 1), string.Format("file://{0}", MapResources[resKey]));
							}
							else
							{
								pos = iniPos;
							}
						}

					}
					HtmlPreview.Add(templateName, result);
				}

				string html = HtmlPreview[templateName];

				if (!string.IsNullOrEmpty(className))
				{
					html = html.Replace("{0}", className);
				}
				return html;
			}
			catch (Exception ex)
			{
				// Any failure is logged and yields an empty string, the same result as a template
				// that is not found.
				ExceptionManager.LogException(ex);
				return string.Empty;
			}
		}

		internal static IEnumerable<string> GetControlResourceNames()
		{
			string startResourceName = "Jalnora.Packages.ThemesEditor.Data.Preview.";
			string endResourceName = ".html.preview";

			foreach (string resource in Assembly.GetExecutingAssembly().GetManifestResourceNames())
			{
				if (resource.StartsWith(startResourceName) && resource.EndsWith(endResourceName))
				{
					// This strips the prefix and suffix, so
					// "Jalnora.Packages.ThemesEditor.Data.Preview.X.html.preview" yields "X", the
					// same name GetPreviewHtmlSource takes.
					yield return resource.Substring(startResourceName.Length, resource.Length - startResourceName.Length - endResourceName.Length);
				}
			}
		}
	}
}
