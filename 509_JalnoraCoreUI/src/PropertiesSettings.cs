/*
 * Backs a settings page with three switches for showing advanced, compatibility and Windows
 * property categories. LoadData reads each switch from user settings, defaulting to false. Flush
 * saves each switch and then syncs PropertyManager, removing the category's filter when the switch
 * is on and adding it when off. LoadData should run before Flush, or Flush saves the properties'
 * default false values.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Core.UI.Resources;

namespace Jalnora.Core.UI
{
	public class PropertiesSettings : ICategoryLoader
	{
		/// <summary>
		/// The labels are localized through resource keys in Messages.
		/// </summary>
		[LocalizedDisplayName(typeof(Messages), "Properties_ShowAdvanced")]
		public bool ShowAdvancedProperties { get; set; }

		[LocalizedDisplayName(typeof(Messages), "Properties_ShowCompatibility")]
		public bool ShowCompatibilityProperties { get; set; }

		[LocalizedDisplayName(typeof(Messages), "Properties_ShowWindows")]
		public bool ShowWindowsProperties { get; set; }

		/// <summary>
		/// The parent, data and category arguments are not used; the values come only from the
		/// stored user settings.
		/// </summary>
		public void LoadData(IParentDesigner parent, object data, ConfigurationCategory category)
		{
			ShowAdvancedProperties = ConfigurationHelper.GetUserSetting(PropertiesCategories.Advanced, defaultValue: false);
			ShowCompatibilityProperties = ConfigurationHelper.GetUserSetting(PropertiesCategories.Compatibility, defaultValue: false);
			ShowWindowsProperties = ConfigurationHelper.GetUserSetting(PropertiesCategories.Win, defaultValue: false);
		}

		/// <summary>
		/// Each category is saved and then filtered in the same step. Always returns true.
		/// </summary>
		public bool Flush()
		{
			ConfigurationHelper.SetUserSetting(PropertiesCategories.Advanced, ShowAdvancedProperties);
			if (ShowAdvancedProperties)
			{
				PropertyManager.RemoveFilter(PropertiesCategories.Advanced);
			}
			else
			{
				PropertyManager.AddFilter(PropertiesCategories.Advanced);
			}
			ConfigurationHelper.SetUserSetting(PropertiesCategories.Compatibility, ShowCompatibilityProperties);
			if (ShowCompatibilityProperties)
			{
				PropertyManager.RemoveFilter(PropertiesCategories.Compatibility);
			}
			else
			{
				PropertyManager.AddFilter(PropertiesCategories.Compatibility);
			}
			ConfigurationHelper.SetUserSetting(PropertiesCategories.Win, ShowWindowsProperties);
			if (ShowWindowsProperties)
			{
				PropertyManager.RemoveFilter(PropertiesCategories.Win);
			}
			else
			{
				PropertyManager.AddFilter(PropertiesCategories.Win);
			}
			return true;
		}
	}
}
