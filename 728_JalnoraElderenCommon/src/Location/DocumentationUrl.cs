/*
 * Builds documentation links by filling a URL template with a numeric page id, and renders them as
 * a URL position whose text also shows the URL in batch runs.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Location;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Location
{
	internal class DocumentationUrl : UrlPosition
	{
		/// <summary>
		/// Cached template shared by all instances; null means it has not been resolved yet.
		/// </summary>
		private static string m_WikiUrlBase = null;
		private static string WikiUrlBase
		{
			get 
			{
				if (m_WikiUrlBase == null)
				{
					string userDefinedTemplateUrl;
					if (ConfigurationHelper.TryGetUserSetting("HelpOnlinePageTemplate", out userDefinedTemplateUrl))
						m_WikiUrlBase = userDefinedTemplateUrl.Trim();
					
					// A missing, empty or whitespace-only setting falls back to the built-in
					// template, because trimming leaves whitespace as an empty string.
					if (string.IsNullOrEmpty(m_WikiUrlBase))
					{
						//When no value is available, default to English version:
						m_WikiUrlBase = "https://wiki.example/servlet/wiki?{0}";
					}
				}
				return m_WikiUrlBase;
			}
		}
 
		public DocumentationUrl(int wikiPageId)
			: this (wikiPageId, Messages.LearnMore)
		{ }
 
		public DocumentationUrl(int wikiPageId, string linkText)
			: base (GetLink(wikiPageId), linkText)
		{ }
 
		public static string GetLink(int wikiPageId)
		{
			// For example, page id 42 replaces {0} in the template with 42.
			return string.Format(WikiUrlBase, wikiPageId);
		}
 
		public override string ToString()
		{
			// Outside batch runs only the base text is shown; in batch runs ": " and the URL are
			// appended to it.
			if (!Helpers.GxProcess.IsBatch)
				return base.ToString();
 
			return base.ToString() + ": " + Url;
		}
	}
}
