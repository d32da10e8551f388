/*
 * Entry point of the setup tool. It parses the command line, runs at most one action chosen by an
 * ordered chain of option tests, and turns the outcome into the process exit code. Every action
 * writes through the shared s_Writer, which wraps a ConsoleWriter. Any exception that reaches Main
 * is reported there and sets the exit code to 1. An AssemblyResolve handler loads assemblies that
 * fail to load from a Bin folder derived from the application base directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Streams;
using Jalnora.Common.Tracing;
using Microsoft.Win32;
using SetupUtility.Common;
using UtilityHelper.Common;
using UtilityHelper.GAM;
using UtilityHelper.DorveLia;
using UtilityHelper.IIS;
using UtilityHelper.ProcessHelper;
using UtilityHelper.SQL;
using Runner = UtilityHelper.ProcessHelper.Runner;

namespace SetupUtility
{
	public class Program
	{
		private const string BINPATH = "Bin";
		private const string DLL = ".dll";
        /// <summary>
        /// Set by action branches and by failure handlers, then copied to Environment.ExitCode in
        /// Main's finally block. Branches that never assign it leave 0 unless they throw.
        /// </summary>
        private static int s_ExitCode = 0;
        private static readonly OutputWriter s_Writer = new OutputWriter(new ConsoleWriter());

		/// <summary>
		/// Static initializers run before Main, so BinPath is evaluated once here and fixes the
		/// folder list that the resolver searches.
		/// </summary>
		private static List<string> m_CandidatePaths = new List<string> { BinPath };

		public static void Main(string[] args)
		{
			// Stays true until parsing succeeds without help or version. The finally block then
			// prints usage after a parse failure, and usage or version text for help or version.
			bool bShowSynopsis = true;
            SetupUtilityParser commandLine = null;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            try
            {
                TraceManager.Initialize("EldeRenSetup", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setupTrace.config"));
                PrintInput(args);
                // commandLine is assigned before ValidateCommandLine runs, so it is non-null in
                // finally even when parsing throws, and the usage text appears beneath the error.
                ValidateCommandLine(commandLine = new SetupUtilityParser(), args);

                if (commandLine.help || commandLine.version)
                {
                    return;
                }
                else
                    bShowSynopsis = false;

                // Only the first test that matches runs, so the order decides which action wins.
                // For example, -conn together with -usr adds the SQL user and never reaches the
                // plain connection test further down. If no test matches, nothing runs and the
                // exit code stays 0.
                if (commandLine.SQLVersion || !string.IsNullOrEmpty(commandLine.MinSQLVersion))
                {
                    // CheckValidSqlExistance only ever returns true. A missing instance surfaces
                    // as an exception caught below, which sets the exit code to 1.
                    s_ExitCode = CheckValidSqlExistance(commandLine.MinSQLVersion) ? 0 : 1;
                }
                else if (commandLine.AddSqlUser)
                {
                    s_ExitCode = new AspNetManager(s_Writer).AddSQLUser(commandLine.ConnectionString, false);
                }
                else if (commandLine.DorveLiaConfig)
                {
                    new DorveLiaManager(s_Writer, commandLine.DorveLiaLocation).DorveLiaSettings(commandLine.DorveLiaCatalog, commandLine.ConnectionString);
                }
                else if (commandLine.GAM)
                {
                    new GAMManager(s_Writer, commandLine.DorveLiaLocation, commandLine.Verbose).ConfigureGAM(commandLine.ConnectionString);
                }
                else if (commandLine.UpdateGAMSchema)
                {
                    s_ExitCode = new GAMManager(s_Writer, commandLine.DorveLiaLocation, commandLine.Verbose).UpdateGAM() ? 0: 1;
                }
                else if (commandLine.DorveLiaStorage)
                {
                    new DorveLiaManager(s_Writer, commandLine.DorveLiaLocation).StorageConfig(commandLine.ConnectionString);
                }
                else if (commandLine.BackupDB)
                {
                    s_ExitCode = new BackupDB(s_Writer, commandLine.DorveLiaLocation).RunBackup(commandLine.ConnectionString) ? 0 : 1;
                }
                else if (!string.IsNullOrEmpty(commandLine.ConnectionString))
                {
                    new ConnectionManager(s_Writer).TestConnection(commandLine.ConnectionString);
                }

                else if (!string.IsNullOrEmpty(commandLine.Run))
                {
                    new Runner(s_Writer).Execute(commandLine.Run);
                }
                else if (!string.IsNullOrEmpty(commandLine.VirtualDir))
                {
                    // AdminMode has a value here because Parse rejects VirtualDir without an admin
                    // mode. The helper's integer result becomes the exit code directly.
                    s_ExitCode = IISHelper.VirtualDir(commandLine.VirtualDir, commandLine.DirPath, commandLine.NoOverwrite, commandLine.Mode, commandLine.AdminMode.Value
                        , commandLine.AppPool, commandLine.DefaultPage, commandLine.AppPoolRuntime, s_Writer.Target);
                }
                else if (!string.IsNullOrEmpty(commandLine.WebConfig))
                {
                    new DorveLiaManager(s_Writer, commandLine.WebConfig).MoveWebConfig();
                }
                else if (commandLine.IISAppPool)
                {
                    s_ExitCode = ConfigureAppPool(commandLine.AppPool, commandLine.AppPoolRuntime, commandLine.AppPoolMode);
                }
                else if (!string.IsNullOrEmpty(commandLine.HttpGetUrl))
                {
                    HttpGet(commandLine.HttpGetUrl);
                }

			}
			catch (Exception ex)
			{
				s_ExitCode = 1;
				s_Writer.AddErrorLine(ex.Message);
				TraceManager.Error(ex.Message, ex);
				// Only the top-level message goes to the console; each inner exception is written
				// to the trace, preceded by a separator line.
				for (Exception e = ex.InnerException; e != null; e = e.InnerException)
				{
					TraceManager.Info("- inner -");
					TraceManager.Error(e.Message, e);
				}
			}
            finally
            {
                if (bShowSynopsis && commandLine != null)
                {
                    s_Writer.AddLine("--------------------");
                    s_Writer.AddLine(commandLine.version ? commandLine.GetVersion() : commandLine.GetUsage());
                }
                Environment.ExitCode = s_ExitCode;
            }
        }

		/// <summary>
		/// Parses before checking the argument count. With no arguments the parser's checks all
		/// pass, so the empty-input exception is what gets reported, followed by usage.
		/// </summary>
		private static void ValidateCommandLine(SetupUtilityParser parser, string[] args)
		{
			parser.Parse(args);
			if (args.Length == 0)
				throw new Exception("Must specify one of valid options");
		}

        private static void PrintInput(string[] args)
        {
            var sb = new StringBuilder();
            foreach (string s in args)
            {
                // Any argument containing password or pwd in any letter case is replaced whole by
                // ***, so an entire connection string holding Password= is logged as ***.
                bool hasSecret = s.IndexOf("password", StringComparison.OrdinalIgnoreCase) >= 0 || s.IndexOf("pwd", StringComparison.OrdinalIgnoreCase) >= 0;
                sb.AppendFormat("{0} ", hasSecret ? "***" : s);
            }
            TraceManager.InfoF($"SetupUtility v{ProductVersionHelper.Info.Version}");
            TraceManager.DebugF($"Input:{sb}");
        }

        /// <summary>
        /// On success, stores the instance name as SQLServerLocalInstance under the Setup key of
        /// HKLM. It also writes the Wow6432Node path when RegistryHelper reports a WOW64 registry.
        /// </summary>
        private static bool CheckValidSqlExistance(string minSupportedSQLVersion)
        {
            bool result;
            string sqlInstanceName = new VersionManager(s_Writer).GetLocalSqlExistance(minSupportedSQLVersion);
            if (!string.IsNullOrEmpty(sqlInstanceName))
            {
                result = true;
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Jalnora\Setup").SetValue("SQLServerLocalInstance", sqlInstanceName);
                if (RegistryUtilities.RegistryHelper.IsWow64Registry())
                    Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\Jalnora\Setup").SetValue("SQLServerLocalInstance", sqlInstanceName);
            }
            else
            {
                throw new ApplicationException("No valid local SQL Instance found.");
            }
            return result;
        }

		/// <summary>
		/// Runs inside a ConfigureAppPool section, which finally closes with the final success flag
		/// even when configuration throws. A version of 7.5 takes the IIS 7 path and 6.0 the IIS 6
		/// path. A version of 5.1 only logs a warning yet still counts as success. Returns 0 or 1
		/// for the exit code.
		/// </summary>
		private static int ConfigureAppPool(string appPoolName, string runtimeVersion, string appPoolMode)
		{
			bool success = false;

			s_Writer.StartSection("ConfigureAppPool");
			try
			{
				var apManager = new AppPoolManager(s_Writer, appPoolName, runtimeVersion, appPoolMode);

				var IIS_VERSION = GetIISVersion();
				s_Writer.AddLine(string.Format("iisver:{0}", IIS_VERSION));

				if (IIS_VERSION >= 7)
				{
					apManager.ConfigureIIS7();
				}
				else if (IIS_VERSION >= 6)
				{
					apManager.ConfigureIIS6();
				}
				else
				{
					s_Writer.AddWarningLine(string.Format("IIS v{0} does not support Application Pools", IIS_VERSION));
				}
				success = true;
			}
			catch (Exception ex)
			{
                s_Writer.AddErrorLine(ex.Message);
                // GetIISVersion wraps its failures in a WebException, so this branch also prints
                // the messages of the underlying cause.
                WebException webEx = ex as WebException;
                if (webEx != null)
                {
                    s_Writer.AddErrorLine(webEx.InnerException.Message);
                    s_Writer.AddErrorLine(webEx.GetBaseException().Message);
                }
                success = false;
			}
			finally
			{
                s_Writer.EndSection("ConfigureAppPool", success);
			}
			return success ? 0 : 1;
		}

		/// <summary>
		/// Sends a GET to the local root and reads the Server header. An error status still yields
		/// a response through WebException.Response, so a 401 or 404 page is enough to read the
		/// version. Any failure, including a missing header or a value that does not parse, is
		/// rethrown as a WebException naming the URL.
		/// </summary>
		private static decimal GetIISVersion()
		{
			string GET_URL = @"http://127.0.0.1/";
			try
			{
				var httpWebRequest = (HttpWebRequest)WebRequest.Create(GET_URL);
				HttpWebResponse webResponse = null;

				s_Writer.AddLine(string.Format("OS version: {0}", System.Environment.OSVersion));

                var sw = new System.Diagnostics.Stopwatch();
                sw.Start();

                try
                {
                    webResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                }
                catch (WebException ex)
                {
                    s_Writer.AddLine(string.Format("WebException: {0}", ex.Message));
                    s_Writer.AddLine(string.Format("WebException: Status {0}", ex.Status));
                    if (ex.InnerException != null)
                    {
                        s_Writer.AddLine(string.Format("InnerException: {0}", ex.InnerException.Message));
                    }
                    webResponse = (HttpWebResponse)ex.Response;
                }
                catch (Exception ex)
                {
                    s_Writer.AddLine(string.Format("Exception: {0}", ex.Message));
                    if (ex.InnerException != null)
                    {
                        s_Writer.AddLine(string.Format("InnerException: {0}", ex.InnerException.Message));
                    }
                }
                finally
                {
                    sw.Stop();
                }

                s_Writer.AddLine(string.Format("Ellpased Time (ms): {0}", sw.ElapsedMilliseconds));

                if (webResponse == null)
                {
                    throw new Exception("No response received from " + GET_URL);
                }

				// Extract the server version from the Server header
				string header = webResponse.Headers["Server"];
				webResponse.Close();

				s_Writer.AddLine(string.Format("IIS version: {0}", header));

                // For "Microsoft-IIS/10.0" this leaves "10.0"; any other server string stays as it
                // is and then fails to parse.
                string ver = header.Replace("Microsoft-IIS/", "");

                // The culture's NumberFormat may be read-only, so a clone is changed instead.
                // Forcing "." as the decimal separator makes "7.5" parse as 7.5 even in cultures
                // that use a comma.
                var numberFormatInfo = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.Clone() as System.Globalization.NumberFormatInfo;
                numberFormatInfo.NumberDecimalSeparator = ".";
				return decimal.Parse(ver, numberFormatInfo);
			}
			catch (Exception e)
			{
				throw new WebException(string.Format("Could not connect to '{0}'", GET_URL), e);
			}
		}

		/// <summary>
		/// There is no catch here: a failure closes the HttpGet section as failed and then
		/// propagates to Main, which sets the exit code to 1.
		/// </summary>
		private static void HttpGet(string url)
		{

			bool success = false;

			s_Writer.StartSection("HttpGet");
			try
			{
				s_Writer.AddLine(url);

				string res = null;
				var httpWebRequest = WebRequest.Create(new Uri(url)) as HttpWebRequest;
				HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse;

				
				using (var stream = httpWebResponse.GetResponseStream())
					res = StreamHelper.GetString(stream);
				if (!string.IsNullOrEmpty(res))
				{
					// Search for title tag and print it
					string searchTitleTag_Start = "<title>";
					string searchTitleTag_End = "</title>";
					// The search is case-sensitive, so only lower-case title tags are found. For
					// "<title>Home</title>" at index 0, the text starts at 7 and its length is 11
					// - 7 = 4.
					int indexTitle_Start = res.IndexOf(searchTitleTag_Start);
					int indexTitle_End = res.IndexOf(searchTitleTag_End);
					if (indexTitle_Start != -1 && indexTitle_End != -1)
						s_Writer.AddLine(res.Substring(indexTitle_Start + searchTitleTag_Start.Length, indexTitle_End - (indexTitle_Start + searchTitleTag_Start.Length)));
				}
				success = true;
			}
			finally
			{
				s_Writer.EndSection("HttpGet", success);
			}
		}

		private static string VDirPath
		{
			get
			{
				// Takes the parent of the directory that Directory.GetParent returns for the base
				// directory; BinPath is built on this folder.
				return Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
			}
		}

		private static string BinPath
		{
			get
			{
				return Path.Combine(VDirPath, BINPATH);
			}
		}

		private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			foreach (string sPath in m_CandidatePaths)
			{
				string sAsmPath = Path.Combine(sPath, new AssemblyName(args.Name).Name + DLL);
				if (File.Exists(sAsmPath))
				{
					Assembly asm = Assembly.LoadFrom(sAsmPath);
					if (asm != null)
						return asm;
				}
			}
			return null;
		}
	}
}
