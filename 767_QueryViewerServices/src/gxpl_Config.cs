using System;
using System.Configuration;

namespace QueryViewer.Services
{
	/// <summary>
	/// The external object behind Sdtgxpl_Config: the query viewer's settings, read from the
	/// application's settings file (the one the runtime reads, Config.ConfigFileName). A data
	/// store's settings are named "Connection-&lt;store&gt;-&lt;key&gt;", a language's
	/// "Language-&lt;language&gt;-&lt;key&gt;", as the runtime names them.
	/// </summary>
	public class gxpl_Config
	{
		private static string Setting(string key)
		{
			var map = new ExeConfigurationFileMap { ExeConfigFilename = GeneXus.Configuration.Config.ConfigFileName };
			return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings[key]?.Value ?? string.Empty;
		}

		public String GetDBMS(String dsName)
		{
			return Setting("Connection-" + dsName + "-DBMS");
		}

		public String GetDB2iSeriesDateDatatype(String dsName)
		{
			return Setting("Connection-" + dsName + "-DB2iSeriesDateDatatype");
		}

		public String GetDateFmt(String language)
		{
			return Setting("Language-" + language + "-date_fmt");
		}

		public String GetDecimalPoint(String language)
		{
			return Setting("Language-" + language + "-decimal_point");
		}

		public long GetYearLimit()
		{
			return (long)GeneXus.Utils.NumberUtil.Val(Setting("YEAR_LIMIT"));
		}

		public String GetNamespace()
		{
			return Setting("AppMainNamespace");
		}

		/// <summary>
		/// Whether objects are shown only to those the security API lets see them: so unless the
		/// setting says "false".
		/// </summary>
		public bool GetEnableIntegratedSecurity()
		{
			return !Setting("EnableIntegratedSecurity").Equals("false", StringComparison.OrdinalIgnoreCase);
		}
	}
}
