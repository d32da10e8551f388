/*
 * Exposes the Add-in Manager options to the Tools Options property grid. BaseSettings reads values
 * from the ConfigManager store with typed defaults and writes them back, saving on every change.
 * GeneralSettings maps each grid property onto those helpers, with localized display names and
 * descriptions. The Settings singleton builds the Add-in Manager category with a single General
 * subcategory whose object is a GeneralSettings instance.
 */
using System;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls.Basic;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Helpers;
using System.ComponentModel;
using Jalnora.Common.Localization;

namespace Jalnora.Packages.AddInManager.Settings
{
	public class BaseSettings
	{
		public BaseSettings()
		{
		}

		protected virtual string GetSetting(string propName, string defaultValue)
		{
			// When the store returns null for the key, the caller's default is used.
			string res = ConfigManager.Manager[propName, false];

			return res != null ? res : defaultValue;
		}

		protected virtual bool GetSetting(string propName, bool defaultValue)
		{
			bool res = defaultValue;
			try
			{
				// The default goes through ToString, giving "True" or "False", which bool.Parse
				// accepts; a stored value such as "yes" throws, is logged, and the default is
				// kept.
				res =  bool.Parse(GetSetting(propName, defaultValue.ToString()));
			}
			catch(Exception ex)
			{
				Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddInManager.Settings.GetSetting(string, bool)", string.Format("Msg: {0}; StackTrace: {1}.", ex.Message, ex.StackTrace));
			}
			return res;
		}

		protected virtual long GetSetting(string propName, long defaultValue)
		{
			long res;
			// TryParse fails on a null, empty or non-numeric value, so a stored "24" yields 24
			// while "" yields the default.
			if (!long.TryParse(ConfigManager.Manager[propName, false], out res))
				res = defaultValue;

			return res;
		}

		protected virtual void SetSetting(string propName, string value)
		{
			// Each call saves immediately, so every property set in the grid is persisted on its
			// own.
			ConfigManager.Manager.ChangeParameterValue(propName, value);
			ConfigManager.Manager.Save();
		}
	}

	class GeneralSettings : BaseSettings
	{
		[LocalizedDisplayName(typeof(Jalnora.Packages.AddInManager.Resources.Strings), "Language"), 
		LocalizedDescription(typeof(Resources.Strings), "LanguageDescription"),
		TypeConverter(typeof(SettingsLanguageConverter))]
		public string Language
		{
			get
			{
				// Falls back to "en" when unset; SettingsLanguageConverter shows the stored code
				// as a language name in the grid.
				return GetSetting("Language", "en");
			}
			set
			{
				SetSetting("Language", value);
			}
		}

	    [LocalizedDisplayName(typeof(Resources.Strings), "LastSyncronizationDate"),
	    LocalizedDescription(typeof(Resources.Strings), "LastSyncronizationDateDescription"),
		ReadOnly(true)]
		public DateTime LastSyncDate
		{
			get 
			{
				// Read-only in the grid and taken from the add-in status rather than from the
				// settings store.
				return AddinsManagerStatus.Status.LastSync;
			}
		}

		[ LocalizedDisplayName(typeof(Resources.Strings), "ForceLog"),
		LocalizedDescription(typeof(Resources.Strings), "ForceLogDescription")]
		public bool ForceLog
		{
			get
			{
				return GetSetting(ConfigManager.FORCE_LOG, false);
			}
			set
			{
				SetSetting(ConfigManager.FORCE_LOG, value.ToString());
			}
		}


		[LocalizedDisplayName(typeof(Jalnora.Packages.AddInManager.Resources.Strings), "CacheRefreshPeriod"), LocalizedDescription(typeof(Resources.Strings), "PeriodDescription")]
		public long CacheRefreshPeriod
		{
			get
			{
				// Defaults to 0 when the stored value is missing or is not a whole number.
				return GetSetting(ConfigManager.CACHE_REFRESH_PERIOD, 0L);
			}
			set
			{
				SetSetting(ConfigManager.CACHE_REFRESH_PERIOD, value.ToString());
			}
		}

		[LocalizedDisplayName(typeof(Resources.Strings), "ForceCacheUpdate"),	LocalizedDescription(typeof(Resources.Strings), "ForceCacheUpdateDescription")]
		public bool ForceUpdateCache
		{
			get
			{
				return GetSetting(ConfigManager.FORCE_CACHE_UPDATE, false);
			}
			set
			{
				SetSetting(ConfigManager.FORCE_CACHE_UPDATE, value.ToString());
			}
		}

		[LocalizedDisplayName(typeof(Jalnora.Packages.AddInManager.Resources.Strings), "CleanAllMemoryUsedForCache"), 
		LocalizedDescription(typeof(Jalnora.Packages.AddInManager.Resources.Strings), "CleanAllMemoryUsedForCacheDescription")]
		public bool CleanCache
		{
			get
			{
				return GetSetting(ConfigManager.CLEAN_CACHE, false);
			}
			set
			{
				SetSetting(ConfigManager.CLEAN_CACHE, value.ToString());
			}
		}
	}

	/// <summary>
	/// Class that represents AddinManager settings.
	/// </summary>
	class Settings
	{
		private static Settings _AddinManagerSettings;

		/// <summary>
		/// Returns an instance to AddinManager settings (Singleton).
		/// </summary>
		public static Settings AddinManagerSettings
		{
			get
			{
				// Created on first use and reused afterwards, so the category registered with
				// Tools Options is built only once.
				if (_AddinManagerSettings != null)
					return _AddinManagerSettings;

				return _AddinManagerSettings = new Settings();
			}
		}

		/// <summary>
		/// Configuration category of AddinManager.
		/// </summary>
		public ConfigurationCategory Category { get; private set; }

		GeneralSettings _GeneralSettings;

		/// <summary>
		/// Constructs a new AddinManager settings
		/// </summary>
		private Settings()
		{
			Category = new ConfigurationCategory(Jalnora.Packages.AddInManager.Resources.Strings.AddInManager, Jalnora.Packages.AddInManager.Resources.Strings.AddInManager, null);

			_GeneralSettings = new GeneralSettings();
			ConfigurationCategory general = new ConfigurationCategory(Jalnora.Packages.AddInManager.Resources.Strings.General, Jalnora.Packages.AddInManager.Resources.Strings.General, _GeneralSettings);
            
			Category.Categories.Add(general);
		}
	}
}
