/*
 * Declares the setup tool's command-line options as attributed public fields, which the base
 * CommandLineParser fills. After base parsing, Parse enforces which options must go together and
 * expands a connection string given as an @file reference. Flags are booleans; value options hold
 * a string, an enum or a nullable enum. Parse must be called on a SetupUtilityParser reference for
 * the cross-option checks to run. Each failed check throws a plain Exception whose message names
 * the options that are missing.
 */
using System;
using System.IO;
using System.Text;
using UtilityHelper.IIS;
using UtilityHelper.SQL;

namespace SetupUtility.Common
{
	public class SetupUtilityParser : Jalnora.Common.Helpers.CommandLineParser
	{
		[FlagUsage("Gets local default SQLServer instance name", Optional = true,
			AlternateName1 = "sql",
			IgnoreCase = true, AllowOnOff = false, Category = "SQL")]
		public bool SQLVersion;

		/// <summary>
		/// The (?i) prefix makes the match case-insensitive, so lower-case values such as sql2016
		/// are accepted too.
		/// </summary>
		[ValueUsage("Specifies the mininum SQL version required when looking for default instance; <value> must be one of : SQL2005|SQL2008|SQL2012|SQL2014|SQL2016|SQL2017|SQL2019", Optional = true,
			AlternateName1 = "minsql",
			IgnoreCase = true, Category = "SQL",
			LegalValues = @"(?i)^SQL2005|SQL2008|SQL2012|SQL2014|SQL2016|SQL2017|SQL2019$")]
		public string MinSQLVersion;

		[ValueUsage("Connection string", Optional = true,
			AlternateName1 = "conn",
			IgnoreCase = true, Category = "SQL")]
		public string ConnectionString;

		[ValueUsage("Run", Optional = true,
			AlternateName1 = "r",
			IgnoreCase = true, Category = "Process")]
		public string Run;

        [ValueUsage("VirtualDir", Optional = true,
			AlternateName1 = "vd",
			IgnoreCase = true, Category = "IIS")]
        public string VirtualDir;

		[ValueUsage("DirPath", Optional = true,
			AlternateName1 = "dp",
			IgnoreCase = true, Category = "IIS")]
		public string DirPath;

		[FlagUsage("No Overwrite", Optional = true,
			AlternateName1 = "noow",
			IgnoreCase = true, Category = "IIS")]
		public bool NoOverwrite;

        /// <summary>
        /// This field is not nullable, so when the mode is omitted it keeps the enum's default
        /// value.
        /// </summary>
        [ValueUsage("Mode", Optional = true,
			AlternateName1 = "m",
			IgnoreCase = true, Category = "IIS")]
        public VirtualDirMode Mode;

		/// <summary>
		/// Nullable so that Parse can tell an omitted admin mode apart from an enum default;
		/// VirtualDir requires this to have a value.
		/// </summary>
		[ValueUsage("Admin Mode", Optional = true,
			AlternateName1 = "am",
			IgnoreCase = true, Category = "IIS")]
		public AdminMode? AdminMode;

		[ValueUsage("Application Pool", Optional = true,
			AlternateName1 = "apppool",
			IgnoreCase = true, Category = "IIS")]
		public string AppPool;

		[ValueUsage("App Pool Runtime Version", Optional = true,
			AlternateName1 = "runtime",
			IgnoreCase = true, Category = "IIS")]
		public string AppPoolRuntime;

		[ValueUsage("App Pool Mode", Optional = true,
			AlternateName1 = "apppoolmode",
			IgnoreCase = true, Category = "IIS")]
		public string AppPoolMode;

		[ValueUsage("Default Page", Optional = true,
			AlternateName1 = "default",
			IgnoreCase = true, Category = "IIS")]
		public string DefaultPage;

		[ValueUsage("WebConfig", Optional = true,
			AlternateName1 = "wc",
			IgnoreCase = true, Category = "File")]
		public string WebConfig;

        [FlagUsage("Add Sql Server user", Optional = true,
			AlternateName1 = "usr",
            IgnoreCase = true, Category = "SQL")]
        public bool AddSqlUser;

		[FlagUsage("Configure IIS Application Pool", Optional = true,
			AlternateName1 = "pool",
			IgnoreCase = true, Category = "IIS")]
		public bool IISAppPool;

        [ValueUsage("Executes a GET to the Url", Optional = true,
			AlternateName1 = "get",
            IgnoreCase = true, Category = "IIS")]
        public string HttpGetUrl;

		[FlagUsage("Configures the DorveLia installation", Optional = true,
			AlternateName1 = "gxsConfig",
			IgnoreCase = true, Category = "GXS")]
		public bool DorveLiaConfig;

		[ValueUsage("DorveLia catalog location", Optional = true,
			AlternateName1 = "catalog",
			IgnoreCase = true, Category = "GXS")]
		public string DorveLiaCatalog;

		[ValueUsage("DorveLia location", Optional = true,
			AlternateName1 = "dorvelia",
			IgnoreCase = true, Category = "GXS")]
		public string DorveLiaLocation;

		[FlagUsage("Configures the GAM database", Optional = true,
			IgnoreCase = true, Category = "GXS")]
		public bool GAM;

		[FlagUsage("Update the GAM schema database if necessary", Optional = true,
			IgnoreCase = true, Category = "GAM")]
		public bool UpdateGAMSchema;


		[FlagUsage("Configures the DorveLia Storage", Optional = true,
			AlternateName1 = "valsavia",
			IgnoreCase = true, Category = "GXS")]
		public bool DorveLiaStorage;

        [FlagUsage("Make output more verbose", Optional = true,
            AlternateName1 = "v",
            IgnoreCase = true,  Category = "Debug")]
        public bool Verbose;

        [FlagUsage("Backup Database given by connection string", Optional = true,
			AlternateName1 = "bak",
			IgnoreCase = true, Category = "SQL")]
		public bool BackupDB;

		/// <summary>
		/// Declared with new, so it hides the base Parse rather than overriding it. A call through
		/// a CommandLineParser reference would run only the base parsing and skip every check
		/// below. The checks run in source order and the first failure throws. For example, -vd
		/// without -dp reports the VirtualDir rule even when later rules also fail.
		/// </summary>
		public new void Parse(string[] args)
		{
			base.Parse(args);
			if (!string.IsNullOrEmpty(VirtualDir))
			{
				if (string.IsNullOrEmpty(DirPath) || !AdminMode.HasValue)
				{
					throw new Exception("When setting the 'VirtualDir' flag, DirPath and AdminMode must also be set.");
				}
			}

			// A value starting with @ names a file whose whole UTF-8 text becomes the connection
			// string, so @conn.txt loads conn.txt. The text is used exactly as read, with no
			// trimming. This runs before the checks below, so they test the loaded text, and an
			// empty file fails every rule that needs ConnectionString.
			if (!string.IsNullOrEmpty(ConnectionString) && ConnectionString.StartsWith("@"))
			{
				ConnectionString = File.ReadAllText(ConnectionString.Substring(1), Encoding.UTF8);
			}

            if(AddSqlUser && string.IsNullOrEmpty(ConnectionString))
            {
                throw new Exception("When setting the 'AddSqlUser' flag, the ConnectionString must be set.");
            }	

			// DorveLiaLocation is required, plus at least one of the catalog or the connection
			// string; giving both is allowed.
			if (DorveLiaConfig)
            {
				if (string.IsNullOrEmpty(DorveLiaLocation))
				{
					throw new Exception("When setting the 'DorveLiaConfig' flag, the DorveLiaLocation must be set.");
				}
				if(string.IsNullOrEmpty(DorveLiaCatalog) && string.IsNullOrEmpty(ConnectionString))
				{
					throw new Exception("When setting the 'DorveLiaConfig' flag either the location of the catalog (DorveLiaCatalog) or the connection string (ConnectionString) must be set");
				}
			}

			// GAM, DorveLiaStorage and BackupDB share one rule: DorveLiaLocation and
			// ConnectionString must both be non-empty.
			if (GAM)
			{
				if (string.IsNullOrEmpty(DorveLiaLocation) || string.IsNullOrEmpty(ConnectionString))
				{
					throw new Exception("When setting the 'GAM' flag you must also set DorveLiaLocation and the ConnectionString");
				}
			}

			if (DorveLiaStorage)
			{
				if (string.IsNullOrEmpty(DorveLiaLocation) || string.IsNullOrEmpty(ConnectionString))
				{
					throw new Exception("When setting the 'DorveLiaStorage' flag you must also set DorveLiaLocation and the ConnectionString");
				}
			}
			if (BackupDB)
			{
				if (string.IsNullOrEmpty(DorveLiaLocation) || string.IsNullOrEmpty(ConnectionString))
				{
					throw new Exception("When setting the 'BackupDB' option you must also set DorveLiaLocation and the ConnectionString");
				}
			}
		}

		/// <summary>
		/// Returns the base parser's logo text, which Program prints when the version option is
		/// given.
		/// </summary>
		public string GetVersion()
		{
			return GetLogo();
		}
		
	}
}
