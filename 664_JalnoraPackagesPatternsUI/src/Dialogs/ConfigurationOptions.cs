/*
 * Exposes two boolean user settings for patterns through one shared instance, wrapped in a
 * "Patterns" configuration category so the options UI can show them with localized names and
 * descriptions. Each property reads or writes the stored user setting on every access, with false
 * as the default, so no value is cached here.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns.UI.Resources;

namespace Jalnora.Packages.Patterns.UI.Dialogs
{
	internal class ConfigurationOptions
	{
		private const string DEBUG_TEMPLATES = "PatternsDebugTemplates";
		private const string OPEN_OBJECTS_ON_ERROR = "PatternsOpenObjectsOnError";

		private static readonly ConfigurationOptions m_Options = new ConfigurationOptions();
		/// <summary>
		/// m_Options is declared above m_Category because static initializers run in textual order;
		/// in the other order the category would receive null.
		/// </summary>
		private static readonly ConfigurationCategory m_Category = new ConfigurationCategory("Patterns", Messages.Patterns, m_Options);

		public static ConfigurationCategory Category
		{
			get
			{
				return m_Category;
			}
		}

		public static ConfigurationOptions Options
		{
			get
			{
				return m_Options;
			}
		}

		[Common.Localization.LocalizedDisplayName(typeof(Messages), "OptionDebugTemplates")]
		[Common.Localization.LocalizedDescription(typeof(Messages), "OptionDebugTemplatesDescription")]
		public bool DebugTemplates
		{
			get
			{
				return ConfigurationHelper.GetUserSetting(DEBUG_TEMPLATES, false);
			}
			set
			{
				ConfigurationHelper.SetUserSetting(DEBUG_TEMPLATES, value);
			}
		}

		[Common.Localization.LocalizedDisplayName(typeof(Messages), "OptionOpenObjectsOnError")]
		[Common.Localization.LocalizedDescription(typeof(Messages), "OptionOpenObjectsOnErrorDescription")]
		public bool OpenObjectsOnError
		{
			get
			{
				return ConfigurationHelper.GetUserSetting(OPEN_OBJECTS_ON_ERROR, false);
			}
			set
			{
				ConfigurationHelper.SetUserSetting(OPEN_OBJECTS_ON_ERROR, value);
			}
		}
	}
}
