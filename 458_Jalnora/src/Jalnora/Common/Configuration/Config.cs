using System.Configuration;

namespace Jalnora.Common.Configuration
{
	/// <summary>The configuration the program reads from its own configuration file.</summary>
	public static class Config
	{
		public static class CommonConfiguration
		{
			/// <summary>The program's directory, ending with a separator.</summary>
			public static string OutputDirectory => System.AppDomain.CurrentDomain.BaseDirectory;

			/// <summary>The value of the named setting in appSettings; empty when missing.</summary>
			public static string GetParameter1(string name)
			{
				return ConfigurationManager.AppSettings[name] ?? string.Empty;
			}
		}
	}
}
