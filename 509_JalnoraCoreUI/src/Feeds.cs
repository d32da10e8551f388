/*
 * Exposes RSS feed addresses read from application settings. Both the extensions and user-controls
 * feeds are built on first read and cached: when the matching "UseStatic..." setting is exactly
 * "true" the raw address is used, otherwise the address, a version value and marketplaceFormat (2)
 * are joined with commas.
 */
using Jalnora.Architecture.Common.Packages;
using System.Configuration;

namespace Jalnora.Core.UI
{
	public static class Feeds
	{
		public static readonly int galleryFormat = 1;
		public static readonly int marketplaceFormat = 2;

		public static string MainFeed { get { return ConfigurationManager.AppSettings["MainRss"]; } }

		private static string _extensionsFeed;
		public static string ExtensionsFeed
		{
			get
			{
				if (_extensionsFeed == null)
				{
					if (ConfigurationManager.AppSettings["UseStaticExtensionsRss"] == "true")
					{
						_extensionsFeed = ConfigurationManager.AppSettings["ExtensionsRss"];
					}
					else
					{
						_extensionsFeed = string.Format("{0},{1},{2}", ConfigurationManager.AppSettings["ExtensionsRss"], PackageManager.Manager.CompatibilityVersion.ToString(), marketplaceFormat.ToString());
					}
				}
				return _extensionsFeed;
			}
		}

		private static string _userControlsFeed;
		public static string UserControlsFeed
		{
			get
			{
				if (_userControlsFeed == null)
				{
					if (ConfigurationManager.AppSettings["UseStaticUserControlsRss"] == "true")
					{
						_userControlsFeed = ConfigurationManager.AppSettings["UserControlsRss"];
					}
					else
					{
						// Unlike the extensions feed, the version slot here is always 0.
						_userControlsFeed = string.Format("{0},{1},{2}", ConfigurationManager.AppSettings["UserControlsRss"], 0, marketplaceFormat.ToString());
					}
				}
				return _userControlsFeed;
			}
		}
	}
}
