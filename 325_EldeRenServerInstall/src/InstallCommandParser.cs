/*
 * Declares the installer's command-line options as attributed public fields, which the base
 * CommandLineParser fills. Parse then turns the command word into an InstallOperation, and a word
 * it cannot convert becomes a usage error.
 */
using System;
using EldeRen.Server.InstanceManager.Core;
using Jalnora.Common.Helpers;

namespace EldeRen.Server.Install
{
	public class InstallCommandParser : CommandLineParser
	{
		/// <summary>
		/// This is the first positional argument. The regex accepts only list, add, remove or
		/// update, in any case.
		/// </summary>
		[ValueUsage(typeof(Resources), "ParmCommand",MatchPosition = true, Optional = false, IgnoreCase = true,
						LegalValues = @"(?i)\b(list|add|remove|update)\b$")]
		public string Command;

		/// <summary>
		/// Boolean switches take no on/off value. Being present means true, and -y is the short
		/// form.
		/// </summary>
		[FlagUsage(typeof(Resources), "ParmAutoConfirm", Optional = true, AlternateName1 = "y", IgnoreCase = true, AllowOnOff = false)]
		public bool AutoConfirm;

		[ValueUsage(typeof(Resources), "ParmInstanceName", Optional = true, AlternateName1 = "name", IgnoreCase = true)]
		public string InstanceName;
		
		
		[ValueUsage(typeof(Resources), "ParmInstallPath", Optional = true, AlternateName1 = "path", IgnoreCase = true)]
		public string InstallPath;
		
		[ValueUsage(typeof(Resources), "ParmVirtualDir", Optional = true, AlternateName1 = "vdir", IgnoreCase = true)]
		public string VirtualDir;
		
		[ValueUsage(typeof(Resources), "ParmSqlServer", Optional = true, AlternateName1 = "sql", IgnoreCase = true)]
		public string SQLServer;

		[ValueUsage(typeof(Resources), "ParmSqlServerUser", Optional = true, AlternateName1 = "sqlu", IgnoreCase = true)]
		public string SQLuser;

		/// <summary>
		/// The SQL password is given in plain text on the command line and passed to setup only
		/// when a user is also given.
		/// </summary>
		[ValueUsage(typeof(Resources), "ParmSqlServerPassword", Optional = true, AlternateName1 = "sqlp", IgnoreCase = true)]
		public string SQLPassword;

		[FlagUsage(typeof(Resources), "ParmAllowRemoteSql", Optional = true, AlternateName1 = "remotesql", IgnoreCase = true, AllowOnOff = false)]
		public bool AllowRemoteSql;
		
		[ValueUsage(typeof(Resources), "ParmInstanceId", Optional = true, AlternateName1 = "id", IgnoreCase = true)]
		public string InstanceId;

		[ValueUsage(typeof(Resources), "ParmOutputFile", Optional = true, AlternateName1 = "out", IgnoreCase = true)]
		public string OutputFile;

		[ValueUsage(typeof(Resources), "ParmSetupPath", Optional = true, AlternateName1 = "setup", IgnoreCase = true)]
		public string SetupPath;

		/// <summary>
		/// This selects Japanese UI culture in Program.
		/// </summary>
		[FlagUsage(typeof(Resources), "ParmJapaneseEdition", Optional = true, AlternateName1 = "jp", IgnoreCase = true, AllowOnOff = false, Category = "data")]
		public bool JapaneseEdition;

		[FlagUsage(typeof(Resources), "ParmSkipSQLBackup", Optional = true, AlternateName1 = "nosqlbak", IgnoreCase = true, AllowOnOff = false, Category = "data")]
		public bool SkipSQLBackup;



		/// <summary>
		/// Not parsed from the command line. It is filled by Parse from the Command word.
		/// </summary>
		[NoUsage]
		public InstallOperation Operation;

		/// <summary>
		/// Base parsing must run first so that Command is set. For example, "REMOVE" becomes
		/// InstallOperation.Remove because case is ignored. A conversion failure is rethrown as a
		/// UsageException naming the word.
		/// </summary>
		protected override void Parse(string[] args, bool ignoreFirstArg)
		{
			base.Parse(args, ignoreFirstArg);
			try
			{
				Operation = (InstallOperation)Enum.Parse(typeof(InstallOperation), Command, true);
			}
			catch (Exception)
			{
				throw new CommandLineParser.UsageException(Command, "Command not recognized");
			}
		}
	}
}
