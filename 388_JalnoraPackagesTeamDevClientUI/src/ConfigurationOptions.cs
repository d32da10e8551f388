/*
 * Exposes the TeamDev user options as one object whose properties read and write straight through
 * to UserConfiguration, so no option value is stored in this class. A static constructor builds
 * one shared instance and a "TeamDev" configuration category around it, with a "Blame" subcategory
 * around BlameSettings.Settings. Display names and descriptions for each option come from Messages
 * resource keys given in the attributes.
 */
using System;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Localization;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Packages.TeamDevClient.UI.Dialogs;
using GeneXus.TeamDevClient.Architecture.BL.Helpers;

namespace Jalnora.Packages.TeamDevClient.UI
{
	/// <summary>
	/// Configuration node for TD.
	/// </summary>
	internal class ConfigurationOptions : IDisposable
	{
		static ConfigurationOptions()
		{			
			// The shared instance is created first because the category built on the next line
			// takes it as its settings object.
			ConfigurationOptions.s_Options = new ConfigurationOptions();
			
			ConfigurationOptions.s_Category = new ConfigurationCategory("TeamDev", Messages.TeamDev, ConfigurationOptions.s_Options);
			// Blame options sit under the TeamDev node as a child category and are backed by a
			// separate settings object.
			ConfigurationOptions.s_Category.Categories.Add(new ConfigurationCategory("Blame", Messages.Blame, BlameSettings.Settings));
		}	
		
		/// <summary>
		/// Set once by the static constructor and only read afterwards through Category.
		/// </summary>
		static private ConfigurationCategory s_Category;
		static public ConfigurationCategory Category
		{
			get { return ConfigurationOptions.s_Category; }
		}

		static private ConfigurationOptions s_Options;
		static public ConfigurationOptions Options
		{
			get { return ConfigurationOptions.s_Options; }
		}

		/// <summary>
		/// Show a warning message if have a reference from another module.
		/// </summary>
		[LocalizedDisplayName(typeof(Messages), "ReferencesWarningName")]
        [LocalizedDescription(typeof(Messages), "ReferencesWarningDescription")]
		public bool ReferencesWarning
		{
			// Every get calls UserConfiguration again, so a value changed elsewhere shows up the
			// next time the option is read.
			get { return UserConfiguration.GetShowWarningMessage(); }
			set { UserConfiguration.SetShowWarningMessage(value); }
		}

        [LocalizedDisplayName(typeof(Messages), "GetUseSuggestUpdateSelectionName")]
        [LocalizedDescription(typeof(Messages), "GetUseSuggestUpdateSelection")]
        public UpdateSuggestSelection WarningSuggestUpdateSelection
        {
            get { return UserConfiguration.GetShowWarningSuggestUpdateSelection(); }
            set { UserConfiguration.SetShowWarningSuggestUpdateSelection(value); }
        }

		[LocalizedDisplayName(typeof(Messages), "UpdateModeName")]
		[LocalizedDescription(typeof(Messages), "UpdateModeDescription")]
		public UpdateMode UpdateMode
		{
			get { return UserConfiguration.GetUpdateMode(); }
			set { UserConfiguration.SetUpdateMode(value); }
		}

		[LocalizedDisplayName(typeof(Messages), "ShowLockModalDialogName")]
		[LocalizedDescription(typeof(Messages), "ShowLockModalDialogDescription")]
		public LockAction ShowLockModalDialog
		{
			get { return UserConfiguration.GetLockAction(); }
			set { UserConfiguration.SetLockAction(value); }
		}

		#region IDisposable

		/// <summary>
		/// Holds no resources, so disposing does nothing.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
	}
}
