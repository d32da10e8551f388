/*
 * Holds the navigation view's automatic update option, saved as a per-user setting that defaults
 * to true. The same type also serves as the category loader: LoadData takes another instance as
 * the data object and loads it, and Flush saves that instance.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Localization;

namespace Jalnora.Packages.Elderen.UI.Configuration
{
	public class NavigationViewSettings : ICategoryLoader
	{
		private bool m_AutomaticUpdate;

		[LocalizedDisplayName(typeof(Jalnora.Packages.Elderen.UI.Resources.Messages), "NavigationViewSettings_AutomaticUpdateName")]
		[LocalizedDescription(typeof(Jalnora.Packages.Elderen.UI.Resources.Messages), "NavigationViewSettings_AutomaticUpdateDesc")]
		public bool AutomaticUpdate
		{
			get { return m_AutomaticUpdate; }
			set { m_AutomaticUpdate = value; }
		}

		public NavigationViewSettings()
		{
			m_AutomaticUpdate = true;
		}

		public void Save()
		{
			Common.Helpers.ConfigurationHelper.SetUserSetting("NavigationViewAutomaticUpdate", m_AutomaticUpdate);
		}

		public void Load()
		{
			// The stored value wins; true is used only when no setting exists yet.
			m_AutomaticUpdate = Common.Helpers.ConfigurationHelper.GetUserSetting("NavigationViewAutomaticUpdate", true);
		}

		private NavigationViewSettings m_Data;
		public void LoadData(IParentDesigner parent, object data, ConfigurationCategory category)
		{
			m_Data = data as NavigationViewSettings;
			if (m_Data != null)
			{
				m_Data.Load();
			}
		}

		/// <summary>
		/// Returns false, and saves nothing, when LoadData did not receive a
		/// NavigationViewSettings.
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
}
