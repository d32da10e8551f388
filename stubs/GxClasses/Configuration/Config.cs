// Stand-in for GeneXus.Configuration.Config of GxClasses.dll, the runtime library of the
// generated programs: where the runtime reads its settings from.
using System;

namespace GeneXus.Configuration
{
	public static class Config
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
	}
}
