// Stand-in for GeneXus.Configuration.Config of GxClasses.dll, the runtime library of the
// generated programs: where the runtime reads its settings from.
using System;
using System.Configuration;

namespace GeneXus.Configuration
{
	public static partial class Config
	{
		/// <summary>
		/// The configuration file that the runtime's settings are read from; by default the
		/// application's own configuration file.
		/// </summary>
		public static string ConfigFileName { get; set; } = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

		/// <summary>
		/// Whether the runtime's logging is configured from that file.
		/// </summary>
		public static bool ConfigLog { get; set; } = true;

		/// <summary>
		/// The value of a setting (appSettings) of that file; false, and an empty value, when the
		/// file has no such setting.
		/// </summary>

		public static bool GetValueOf(string key, out string value)
		{
			var map = new ExeConfigurationFileMap { ExeConfigFilename = ConfigFileName };
			KeyValueConfigurationElement setting = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings[key];
			value = setting == null ? string.Empty : setting.Value;
			return setting != null;
		}
	}
}
