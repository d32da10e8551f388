/*
 * Keeps the option for referencing missing theme classes as a per-user setting stored as an
 * integer. The type acts as its own category loader, loading and saving the instance passed in as
 * data. ThemesConfigurationCategory registers the page under the name "Themes".
 */
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Localization;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Packages.Elderen.UI.Configuration
{
	public class ThemesSettings: ICategoryLoader
	{
		private ThemesSettings m_Data;

		[LocalizedDisplayName(typeof(Jalnora.Packages.Elderen.UI.Resources.Messages), "ThemesSettings_AllowReferenceMissingThemeClassesName")]
		[LocalizedDescription(typeof(Jalnora.Packages.Elderen.UI.Resources.Messages), "ThemesSettings_AllowReferenceMissingThemeClassesDesc")]
		public AllowReferenceMissingThemeClasses AllowReferenceMissingThemeClasses { get; set; }

		public void Save()
		{
			Common.Helpers.ConfigurationHelper.SetUserSetting("AllowReferenceMissingThemeClasses", (int)this.AllowReferenceMissingThemeClasses);
		}

		public void Load()
		{
			// With no stored value, the fallback 2 is cast to the enum.
			this.AllowReferenceMissingThemeClasses = (AllowReferenceMissingThemeClasses)Common.Helpers.ConfigurationHelper.GetUserSetting("AllowReferenceMissingThemeClasses", 2);
		}

		public void LoadData(IParentDesigner parent, object data, ConfigurationCategory category)
		{
			m_Data = data as ThemesSettings;
			if (m_Data != null)
			{
				m_Data.Load();
			}
		}

		/// <summary>
		/// Returns false without saving when the data passed to LoadData was not a ThemesSettings.
		/// </summary>
		public bool Flush()
		{
			if (m_Data != null)
			{
				m_Data.Save();
				return true;
			}
			return false;
		}
	}

	public class ThemesConfigurationCategory : ConfigurationCategory
	{
		/// <summary>
		/// One static instance is handed to the base constructor by every
		/// ThemesConfigurationCategory, so all of them share its state.
		/// </summary>
		private static readonly ThemesSettings m_Settings = new ThemesSettings();

		public ThemesConfigurationCategory()
			: base("Themes", Jalnora.Packages.Elderen.UI.Resources.Strings.wrdThemes, m_Settings)
		{            
		}
	}
}
