/*
 * Exposes the help-content preferences through a single lazily created instance. The load mode,
 * local start page and online URL are stored as user settings, and each falls back to an
 * app-settings default when it is not set. The setters remove the user setting whenever the value
 * equals the default or is unusable, so the default reappears on the next read. Every setter then
 * invalidates the help provider's mapping cache. GetStartPage and GetDocTemplate combine the load
 * mode with the resolved local path to choose between local and online content. Relative local
 * paths are resolved against the application startup path.
 */
using System.Configuration;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers;
using Jalnora.Common.Localization;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Core.UI.Help
{
	/// <summary>
	/// The constructor is private, so the instance returned by Settings is the only one, and it is
	/// created on first access.
	/// </summary>
	public class HelpSettings
	{
		#region Configuration constants

		/// <summary>
		/// These are keys into the read-only app settings, which supply the defaults and templates;
		/// the user preference keys below hold per-user overrides.
		/// </summary>
		private const string CONFIG_DOC_LOCAL_SP = "HelpLocalStartPage";
		private const string CONFIG_DOC_LOCAL_TEMPLATE = "HelpLocalPageTemplate";
		private const string CONFIG_DOC_ONLINE_SP = "HelpOnlineStartPage";
        private const string CONFIG_DOC_ONLINE_TEMPLATE = "HelpOnlinePageTemplate";

		// user preferences names
		private const string USER_CONFIG_DOC_LOAD_TYPE = "HelpSetting";
		private const string USER_CONFIG_DOC_LOCAL_PATH = "HelpSettingLocalPath";
		private const string USER_CONFIG_DOC_ONLINE_URL = "HelpSettingOnlineUrl";

		#endregion

		static HelpSettings m_Settings;
		/// <summary>
		/// Caches the IsLocalHelpInstalled result. Null means it has not been computed yet, and the
		/// LocalPath setter resets it to null.
		/// </summary>
		bool? m_IsLocalHelpInstalled;

		private HelpSettings()
		{
		}

		public enum HelpLoadingOption
		{
			LocalAndOnline = 0,
			OnlyLocal = 1,
			OnlyOnline = 2,
		}

		/// <summary>
		/// Initializing this static field reads Settings, so the singleton is already created
		/// during static initialization of the class.
		/// </summary>
		public static ConfigurationCategory Category = new ConfigurationCategory("Help", Resources.Messages.Help, Settings);
		public static HelpSettings Settings
		{
			get { return m_Settings ?? (m_Settings = new HelpSettings()); }
		}

		[LocalizedDisplayName(typeof(Resources.Messages), "HelpContentLoadTypeName")]
		[LocalizedDescription(typeof(Resources.Messages), "HelpContentLoadTypeDescription")]
		[DefaultValue(HelpLoadingOption.LocalAndOnline)]
		public HelpLoadingOption LoadContent
		{
			get 
			{
				HelpLoadingOption loadingOption;

				// The mode is stored as its enum name. A missing value reads as "LocalAndOnline",
				// and an unparsable string also falls back to LocalAndOnline; for example,
				// "OnlyOnline" parses to OnlyOnline.
				if (EnumHelper.TryParse<HelpLoadingOption>(ConfigurationHelper.GetUserSetting<string>(USER_CONFIG_DOC_LOAD_TYPE, HelpLoadingOption.LocalAndOnline.ToString()), out loadingOption))
					return loadingOption;

				return HelpLoadingOption.LocalAndOnline;
			}
			set 
			{
				ConfigurationHelper.SetUserSetting(USER_CONFIG_DOC_LOAD_TYPE, value.ToString()); 
				OnHelpSettingChanged();
			}
		}

		private void OnHelpSettingChanged()
		{
			// Cached mappings may depend on these settings, so any change discards them.
			HelpManager.Provider.InvalidateMappingCache();
		}

		[CustomPropertyFeel(Suggest = true, AutoCompleteSource = AutoCompleteSource.FileSystem)]
		[System.ComponentModel.Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
        [LocalizedDisplayName(typeof(Resources.Messages), "HelpLocalPathName")]
        [LocalizedDescription(typeof(Resources.Messages), "HelpLocalPathDescription")]
		public string LocalPath
		{
			get 
			{
                return ConfigurationHelper.GetUserSetting<string>(USER_CONFIG_DOC_LOCAL_PATH, DefaultLocalPath());
			}
			set
			{
				// The override is dropped when the value is empty, equals the default, or its
				// resolved file does not exist; the getter then returns the default. For example,
				// a relative "help\index.htm" is checked under the startup path.
				if(string.IsNullOrEmpty(value) || value == DefaultLocalPath() || !File.Exists(GetLocalContent(value)))
					ConfigurationHelper.RemoveUserSetting(USER_CONFIG_DOC_LOCAL_PATH);
				else
					ConfigurationHelper.SetUserSetting(USER_CONFIG_DOC_LOCAL_PATH, value);

                // The resolved local file may have changed, so the installed check must be
                // recomputed.
                m_IsLocalHelpInstalled = null;
				OnHelpSettingChanged();
			}
		}

		/// <summary>
		/// PropertyGrid finds ShouldSerializeLocalPath and ResetLocalPath by name. Reset assigns
		/// the default, which the setter turns into removal of the user setting.
		/// </summary>
		private bool ShouldSerializeLocalPath()
		{
			return LocalPath != DefaultLocalPath();
		}

		private void ResetLocalPath()
		{
			LocalPath = DefaultLocalPath();
		}

		private string DefaultLocalPath()
		{
			return GetLocalStartPage();
		}

		[LocalizedDisplayName(typeof(Resources.Messages), "HelpOnlineUrlName")]
		[LocalizedDescription(typeof(Resources.Messages), "HelpOnlineUrlDescription")]
		public string OnlineUrl
		{
			get
			{
                return ConfigurationHelper.GetUserSetting<string>(USER_CONFIG_DOC_ONLINE_URL, DefaultOnlineUrl());
			}
			set
			{
				if (string.IsNullOrEmpty(value) || value == DefaultOnlineUrl())
					ConfigurationHelper.RemoveUserSetting(USER_CONFIG_DOC_ONLINE_URL);
				else
					ConfigurationHelper.SetUserSetting(USER_CONFIG_DOC_ONLINE_URL, value);

				OnHelpSettingChanged();
			}
		}

		private bool ShouldSerializeOnlineUrl()
		{
			return OnlineUrl != DefaultOnlineUrl();
		}

		private void ResetOnlineUrl()
		{
			OnlineUrl = DefaultOnlineUrl();
		}

		private string DefaultOnlineUrl()
		{
            return GetOnlineStartPage();
		}

		/// <summary>
		/// Under OnlyLocal, the resolved local path is returned even if the file is missing. Under
		/// LocalAndOnline, an empty or missing local file falls back to OnlineUrl. Under
		/// OnlyOnline, OnlineUrl is returned directly. The result can be null when the relevant app
		/// setting is absent.
		/// </summary>
		internal string GetStartPage()
		{
			string docUrl = null;

			HelpLoadingOption option = LoadContent;
			if (option == HelpLoadingOption.LocalAndOnline || option == HelpLoadingOption.OnlyLocal)
			{
				docUrl = GetLocalContent(LocalPath);
			}

            if ((option == HelpLoadingOption.LocalAndOnline && (string.IsNullOrEmpty(docUrl) || !File.Exists(docUrl))) ||
                option == HelpLoadingOption.OnlyOnline)
            {
                docUrl = OnlineUrl;
			}

			return docUrl;
		}

        internal string GetDocTemplate(HelpLoadingOption option)
        {
            switch (option)
            {
                case HelpLoadingOption.OnlyLocal:
                    return ConfigurationManager.AppSettings[CONFIG_DOC_LOCAL_TEMPLATE];
                case HelpLoadingOption.OnlyOnline:
                    return ConfigurationManager.AppSettings[CONFIG_DOC_ONLINE_TEMPLATE];
                default:
                    // Only the LocalAndOnline case reaches this branch, where the cached file
                    // check decides which template applies.
                    if (IsLocalHelpInstalled)
                        return ConfigurationManager.AppSettings[CONFIG_DOC_LOCAL_TEMPLATE];
                    else
                        return ConfigurationManager.AppSettings[CONFIG_DOC_ONLINE_TEMPLATE];
            }
        }

		/// <summary>
		/// Resolves docName against the directory of LocalPath; if that directory is relative, it
		/// is itself placed under the startup path.
		/// </summary>
		internal string GetLocalFullPath(string docName)
		{
			return GetLocalFullPath(docName, Path.GetDirectoryName(LocalPath));
		}

		internal string GetLocalFullDirectory()
		{
			return Path.GetDirectoryName(GetLocalFullPath(LocalPath));
		}

        /// <summary>
        /// Any exception from the path calls, such as invalid characters or a null path, yields
        /// false with a null path instead of propagating.
        /// </summary>
        internal bool TryGetLocalFullDirectory(out string path)
        {
            try
            {
                path = GetLocalFullDirectory();
                return true;
            }
            catch
            {
                path = null;
                return false;
            }
        }

		#region Privates

		private string GetLocalContent(string docName)
		{
			return GetLocalFullPath(docName, null);
		}

		/// <summary>
		/// Only names that PathHelper.IsLocal accepts and that are not rooted are rewritten; rooted
		/// paths and other names are returned unchanged. A null base means the startup path, and a
		/// relative base is placed under it. GetFullPath normalizes segments such as "..".
		/// </summary>
		private string GetLocalFullPath(string docName, string baseDocUrl)
		{
			string path = docName;
			if (PathHelper.IsLocal(docName) && !Path.IsPathRooted(docName))
			{
				if (baseDocUrl == null)
					baseDocUrl = PathHelper.StartupPath;
				else if (!Path.IsPathRooted(baseDocUrl))
					baseDocUrl = Path.Combine(PathHelper.StartupPath, baseDocUrl);
				path = Path.GetFullPath(Path.Combine(baseDocUrl, docName));
			}
			return path;
		}

		private bool IsLocalHelpInstalled
		{
			get
			{
				if (!m_IsLocalHelpInstalled.HasValue)
				{
                    string localContent = GetLocalContent(LocalPath);
                    // The check is true only when the resolved path is non-empty and the file
                    // exists.
                    m_IsLocalHelpInstalled = !string.IsNullOrEmpty(localContent) && File.Exists(localContent);
				}

				return m_IsLocalHelpInstalled.Value;
			}
		}

		/// <summary>
		/// Returns null if the key is absent from the app settings.
		/// </summary>
		private string GetLocalStartPage()
		{
			return ConfigurationManager.AppSettings[CONFIG_DOC_LOCAL_SP];
		}

		private string GetOnlineStartPage()
		{
            return ConfigurationManager.AppSettings[CONFIG_DOC_ONLINE_SP];
		}

		#endregion
	}
}
