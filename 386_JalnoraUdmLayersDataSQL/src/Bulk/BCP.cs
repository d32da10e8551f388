/*
 * Runs the SQL Server bcp command-line utility to move table data between a database and files on
 * disk. Import loads one .dat file per table, the two export methods write query results to .dat
 * files, and GenerateFormatFiles writes a .format file per table. Each public operation builds one
 * BcpInfo from the connection, rewrites its table, file and query fields for each table, and
 * passes it to Execute, which builds the argument string, runs bcp and checks its exit code. The
 * first failing table ends the loop with false. The bcp.exe path is searched for on first use and
 * cached: config setting, then registry, then usual install folders, then PATH.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using static Jalnora.Common.Diagnostics.MessageHelper;
using Jalnora.Common.Helpers.RegistryUtilities;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Udm.Layers.Data.SQL.Bulk
{
	public class BCP
	{
		/// <summary>
		/// appSettings key holding a full path to bcp.exe, checked before any other location.
		/// </summary>
		private const string SETTING_BCP_PATH = "bcpPath";

		/// <summary>
		/// If a variable is undefined, ExpandEnvironmentVariables leaves the %...% text in place,
		/// so that root simply won't exist on disk.
		/// </summary>
		private static string[] PROGRAM_FILES = new string[]
		{
			Environment.ExpandEnvironmentVariables("%ProgramW6432%"),
			Environment.ExpandEnvironmentVariables("%ProgramFiles(x86)%"),
		};

		private static string[] RELATIVE_SQL_PATHS = new string[]
		{
			@"Microsoft SQL Server\Client SDK\ODBC",
			@"Microsoft SQL Server",
		};

		/// <summary>
		/// Cross product of roots and relative paths: four base folders, root-major, e.g. the
		/// 64-bit root with the ODBC path first. This relies on the two arrays above being
		/// initialized first, since static initializers run in textual order.
		/// </summary>
		private static string[] USUAL_SQL_PATHS = PROGRAM_FILES.SelectMany(pgm_files => RELATIVE_SQL_PATHS, (pgm_files, bcp_path) => Path.Combine(pgm_files, bcp_path)).ToArray();

		/// <summary>
		/// Appended to each numbered version folder found under the usual base folders.
		/// </summary>
		private static string TOOLS_SUB_PATH = @"Tools\Binn";

		/// <summary>
		/// Loads every table in BcpQueries.Tables from &lt;Folder&gt;\&lt;table&gt;.dat, where
		/// Folder is the connection's checkout data path; returns false at the first table bcp
		/// fails on.
		/// </summary>
		public static bool Import(KBConnectionInfo connectionInfo, MessageHandler msgHandler)
		{
			BcpInfo info = BcpInfo.FromConnectionInfo(connectionInfo);
			info.Operation = BcpInfo.BcpOperation.Import;
			int tableCount = BcpQueries.TableCount;
			int i = 1;
			// Resolved before the loop, so a missing bcp throws out of this method before any
			// table is touched.
			string bcpPath = GetFullBcpPath();
			TraceManager.DebugF($"Using bcp from '{bcpPath}'");
			foreach (string table in BcpQueries.Tables)
			{
				string progressMessage = string.Empty;
				// Per-table progress is not reported when the connection comes from the default
				// KB; the error and done messages still are.
				if (!connectionInfo.FromDefaultKB)
				{
					msgHandler(Jalnora.Udm.Layers.Data.SQL.Resources.Messages.FormatProcessing(i++, tableCount, progressMessage), Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
				}
				info.DataFile = Path.Combine(info.Folder, table + ".dat");
				info.TableName = table;
				// Tables handled before a failure are not undone by this method.
				if (!Execute(info, msgHandler, bcpPath))
				{
					msgHandler(Jalnora.Udm.Layers.Data.SQL.Resources.Messages.FormatErrorImportingFile(table), Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
					return false;
				}
			}
			msgHandler(Jalnora.Udm.Layers.Data.SQL.Resources.Messages.DoneProcessing, Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
			return true;
		}

		/// <summary>
		/// Exports every table with a select * query into an Export folder under the connection
		/// directory and returns that folder through exportDirectory.
		/// </summary>
		public static bool ExportFullKnowledgeBase(KBConnectionInfo connectionInfo, MessageHandler msgHandler, out string exportDirectory)
		{
			BcpInfo info = BcpInfo.FromConnectionInfo(connectionInfo);
			info.Operation = BcpInfo.BcpOperation.Export;
			int tableCount = BcpQueries.TableCount;
			// Starts at 0, unlike the other loops, so the first progress message shows table 0 of
			// tableCount.
			int i = 0;
			// Folder is redirected to the export folder too, so bcp's per-table log files land
			// next to the data files.
			info.Folder = exportDirectory = Path.Combine(connectionInfo.Directory, "Export");
			Directory.CreateDirectory(exportDirectory);
			string bcpPath = GetFullBcpPath();
			foreach (var vt in BcpQueries.Tables)
			{
				// Builds select * from [db]..[table] with ] doubled in both names, e.g. table a]b
				// becomes [a]]b].
				BcpQueries.QueryTable pair = new BcpQueries.QueryTable(string.Format("select * from [{0}]..[{1}]", EscapeIdentifier(info.DBName), EscapeIdentifier(vt)), vt);
				string progressMessage = string.Empty;
				string formatFile = Path.Combine(exportDirectory, pair.Table + ".format");
				// FormatFile is only ever set here, never cleared, so a table with no .format file
				// is exported with whatever path an earlier table left in info.
				if (File.Exists(formatFile))
					info.FormatFile = formatFile;

				msgHandler(Jalnora.Udm.Layers.Data.SQL.Resources.Messages.FormatProcessing(i++, tableCount, progressMessage), Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
				info.DataFile = Path.Combine(exportDirectory, pair.Table + ".dat");
				info.TableName = pair.Table;
				info.Query = pair.Query;
				if (!Execute(info, msgHandler, bcpPath))
				{
					msgHandler(Jalnora.Udm.Layers.Data.SQL.Resources.Messages.FormatErrorExportingFile(pair.Table), Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
					return false;
				}
			}
			msgHandler(Jalnora.Udm.Layers.Data.SQL.Resources.Messages.DoneProcessing, Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
			return true;
		}

		/// <summary>
		/// Exports the rows chosen by BcpQueries.ExportQueriesVersions for the given models and
		/// versions into the connection's checkout folder.
		/// </summary>
		public static bool ExportMultipleVersions(KBConnectionInfo connectionInfo, Dictionary<int, List<int>> models, MessageHandler msgHandler, List<int> versionIds, IEnumerable<int> outputTypes)
		{
			BcpInfo info = BcpInfo.FromConnectionInfo(connectionInfo);
			info.Operation = BcpInfo.BcpOperation.Export;

			int tableCount = BcpQueries.TableCount;
			int i = 1;

			// Lists are built in dictionary order: models {5:[7,8]} gives instanceIds "(5)",
			// versionInstanceIds "(7,8)" and allIds "(5,7,8)".
			StringBuilder instanceIds = new StringBuilder("(");
			StringBuilder versionInstanceIds = new StringBuilder("(");
			StringBuilder allIds = new StringBuilder("(");

			foreach (var model in models)
			{
				instanceIds.AppendFormat("{0},", model.Key);
				allIds.AppendFormat("{0},", model.Key);
				foreach (var id in model.Value)
				{
					versionInstanceIds.AppendFormat("{0},", id);
					allIds.AppendFormat("{0},", id);
				}
			}

			// Removing the last character drops the trailing comma; if nothing was appended, it
			// removes the opening "(" instead and leaves just ")".
			instanceIds.Remove(instanceIds.Length - 1, 1);
			instanceIds.Append(")");
			versionInstanceIds.Remove(versionInstanceIds.Length - 1, 1);
			versionInstanceIds.Append(")");
			allIds.Remove(allIds.Length - 1, 1);
			allIds.Append(")");

			// Because of the leading 0, the list is never empty: versionIds [3,4] gives "(0,3,4)",
			// and an empty list gives "(0)".
			var atts = new StringBuilder("(0,"); //The first element is a dummy used in some instances.
			foreach (var id in versionIds)
				atts.AppendFormat("{0},", id);

			atts.Remove(atts.Length - 1, 1);
			atts.Append(")");

			string fullBcpPath = GetFullBcpPath();
			TraceManager.DebugF($"Using bcp from '{fullBcpPath}'");

			foreach (var query in BcpQueries.ExportQueriesVersions(info.DBName, instanceIds.ToString(), allIds.ToString(), atts.ToString(), outputTypes))
			{
				string progressMessage = string.Empty;
				string formatFile = Path.Combine(info.Folder, query.Table + ".format");

				if (File.Exists(formatFile))
					info.FormatFile = formatFile;

				// The total shown is BcpQueries.TableCount, not a count of the queries enumerated
				// here.
				msgHandler(Jalnora.Udm.Layers.Data.SQL.Resources.Messages.FormatProcessing(i++, tableCount, progressMessage), Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
				info.DataFile = Path.Combine(info.Folder, query.Table + ".dat");
				info.TableName = query.Table;
				info.Query = query.Query;
				if (!Execute(info, msgHandler, fullBcpPath))
				{
					msgHandler(Jalnora.Udm.Layers.Data.SQL.Resources.Messages.FormatErrorExportingFile(query.Table), Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
					return false;
				}
			}
			msgHandler(Jalnora.Udm.Layers.Data.SQL.Resources.Messages.DoneProcessing, Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
			return true;
		}

		/// <summary>
		/// Adapter that forwards each trimmed, non-blank line from a process DataReceived event to
		/// a MessageHandler.
		/// </summary>
		private class OutputListener
		{
			MessageHandler m_msgHandler;
			internal OutputListener(MessageHandler msgHandler)
			{
				m_msgHandler = msgHandler;
			}

			internal void Handler(object sender, DataReceivedEventArgs e)
			{
				// DataReceived delivers null Data at end of stream; that and whitespace-only lines
				// are dropped.
				if (m_msgHandler != null && e != null && e.Data != null)
				{
					string data = e.Data.Trim();
					if (!String.IsNullOrEmpty(data))
						m_msgHandler(data, MessageType.Info);
				}
			}
		}

		/// <summary>
		/// Writes &lt;Folder&gt;\&lt;table&gt;.format for each table using bcp's format mode; the
		/// export methods use these files when they exist.
		/// </summary>
		public static bool GenerateFormatFiles(KBConnectionInfo connectionInfo, MessageHandler handler)
		{
			BcpInfo info = BcpInfo.FromConnectionInfo(connectionInfo);
			info.Operation = BcpInfo.BcpOperation.Format;
			int tableCount = BcpQueries.TableCount;
			string fullBcpPath = GetFullBcpPath();
			TraceManager.DebugF($"Using bcp from '{fullBcpPath}'");

			handler(Jalnora.Udm.Layers.Data.SQL.Resources.Messages.Formatting, Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
			foreach (string table in BcpQueries.Tables)
			{
				info.FormatFile = Path.Combine(info.Folder, table + ".format");
				info.TableName = table;
				if (!Execute(info, handler, fullBcpPath))
				{
					handler(Jalnora.Udm.Layers.Data.SQL.Resources.Messages.FormatErrorFormat(table), Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Builds one bcp command line from info, runs it to completion and returns true only when
		/// bcp exits with code 0. For an import with a SQL login the arguments look like
		/// "[db]..[t]" in "d.dat" -E -S"srv" -N -U"u" -P"pw"  -e "...\bcp_t_error.log" -o
		/// "...\bcp_t_output.log".
		/// </summary>
		private static bool Execute(BcpInfo info, MessageHandler msgHandler, string bcpPath)
		{
			StringBuilder options = new StringBuilder();
			if (info.Operation == BcpInfo.BcpOperation.Export)
			{
				// For export, {0} in the query text is replaced by DBName, and queryout makes bcp
				// run the query instead of reading a table.
				options.AppendFormat("\"{0}\" ", string.Format(info.Query, info.DBName));
				options.AppendFormat("queryout \"{0}\" ", info.DataFile);
			}
			else if (info.Operation == BcpInfo.BcpOperation.Import)
			{
				options.AppendFormat("\"[{0}]..[{1}]\" ", EscapeIdentifier(info.DBName), EscapeIdentifier(info.TableName));
				// -E makes bcp keep identity values from the data file instead of generating new
				// ones.
				options.AppendFormat("in \"{0}\" -E ", info.DataFile);
			}
			else if (info.Operation == BcpInfo.BcpOperation.Format)
			{
				options.AppendFormat("\"[{0}]..[{1}]\" ", EscapeIdentifier(info.DBName), EscapeIdentifier(info.TableName));
				// format nul writes only a format file describing the table, with no data
				// transfer.
				options.AppendFormat("format nul -f \"{0}\" ", info.FormatFile);
			}
			// -N (native types, Unicode for character columns) is passed for every operation.
			options.AppendFormat("-S{0} -N ", QuoteArgument(info.ServerName));

			// Built once so the exact same text can be masked in the traced command line below.
			string passwordOption = "-P" + QuoteArgument(info.Password) + " ";
			if (info.IntegratedSecurity)
				options.Append("-T ");
			else
				options.AppendFormat("-U{0} {1}", QuoteArgument(info.User), passwordOption);

			if (info.Operation == BcpInfo.BcpOperation.Export)
			{
				// Only exports pass -f; imports and format runs never do.
				if (!string.IsNullOrEmpty(info.FormatFile))
					options.AppendFormat(" -f \"{0}\" ", info.FormatFile);
			}
			// Log names are per table, e.g. Folder\bcp_Users_error.log, so each table's run gets
			// its own pair.
			string errorLogFile = Path.Combine(info.Folder, "bcp_" + info.TableName + "_error.log");
			string outputLogFile = Path.Combine(info.Folder, "bcp_" + info.TableName + "_output.log");
			options.AppendFormat(" -e \"{0}\" -o \"{1}\"", errorLogFile, outputLogFile);

			Process p = new Process();
			bool success;

			try
			{
				p.StartInfo.FileName = bcpPath;
				p.StartInfo.Arguments = options.ToString();
				p.StartInfo.CreateNoWindow = true;
				p.StartInfo.UseShellExecute = false;
				p.StartInfo.RedirectStandardOutput = true;
				p.StartInfo.RedirectStandardError = true;
				p.StartInfo.RedirectStandardInput = true;

				// With SQL logins the password option is swapped for a fixed mask before tracing;
				// integrated security emits no -P, so the arguments are traced as built.
				string loggedArguments = info.IntegratedSecurity ? p.StartInfo.Arguments : p.StartInfo.Arguments.Replace(passwordOption, "-P***** ");
				TraceManager.DebugF($"{p.StartInfo.FileName} {loggedArguments}");

				p.Start();

				// Blocks the calling thread, polling every 400 ms until bcp exits.
				while (!p.HasExited)
					System.Threading.Thread.Sleep(400);
				success = p.ExitCode == 0;
				// On failure the error log goes to the trace and the output log to the message
				// handler; a missing or unreadable log is silently skipped.
				if (!success)
				{
					try
					{
						using (StreamReader sr = new StreamReader(errorLogFile))
							TraceManager.Error(sr.ReadToEnd());
					}
					catch { }

					try
					{
						using (StreamReader sr = new StreamReader(outputLogFile))
							msgHandler(sr.ReadToEnd(), Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
					}
					catch { }
				}
				p.Close();
			}
			catch (Exception ex)
			{
				msgHandler(ex.Message, Jalnora.Common.Diagnostics.MessageHelper.MessageType.Info);
				return false;
			}
			finally
			{
				if (p != null) p.Close();
			}
			return success;
		}

		/// <summary>
		/// Doubles ] so the name can sit inside [...]: "a]b" becomes "a]]b"; null becomes empty.
		/// </summary>
		private static string EscapeIdentifier(string name)
		{
			return (name ?? string.Empty).Replace("]", "]]");
		}

		/// <summary>
		/// Quotes a value for the Windows command-line parser: backslashes before a quote are
		/// doubled and the quote becomes \", and trailing backslashes are doubled so they don't
		/// escape the closing quote. ab"c becomes "ab\"c"; C:\dir\ becomes "C:\dir\\".
		/// </summary>
		private static string QuoteArgument(string value)
		{
			string escaped = Regex.Replace(value ?? string.Empty, @"(\\*)""", @"$1$1\""");
			escaped = Regex.Replace(escaped, @"(\\+)$", @"$1$1");
			return "\"" + escaped + "\"";
		}

		/// <summary>
		/// Empty means not yet found. FindBCP throws rather than returning empty, so a failed
		/// search is repeated on the next call.
		/// </summary>
		private static string BcpPathCache = string.Empty;
		public static string GetFullBcpPath()
		{
			if (String.IsNullOrEmpty(BcpPathCache))
				BcpPathCache = FindBCP();

			return BcpPathCache;
		}

		/// <summary>
		/// The || chain short-circuits, so each source is searched only when every earlier one
		/// found nothing.
		/// </summary>
		private static string FindBCP()
		{
			string bcpPath = string.Empty;
			if (GetBcpPathFromConfigSetting(out bcpPath) ||
			    GetBcpPathFromRegistry(out bcpPath) ||
			    GetBcpPathFromUsualPaths(out bcpPath) ||
			    GetBcpPathFromPathVariable(out bcpPath))
			{
				return bcpPath;
			}

			// Not caught by the public operations, which call GetFullBcpPath outside any try, so
			// it propagates to their callers.
			throw new Exception("bcp utility not found. Please install 'Microsoft SQL Server Command Line Utilities'");
		}

		private static bool GetBcpPathFromConfigSetting(out string bcpPath)
		{
			bcpPath = System.Configuration.ConfigurationManager.AppSettings[SETTING_BCP_PATH];
			// The setting must name the executable itself, not a folder, and the file must exist.
			return !String.IsNullOrEmpty(bcpPath) && File.Exists(bcpPath);
		}

		private static bool GetBcpPathFromRegistry(out string bcpPath)
		{
			return FindBcpInFolders(GetClientSetupRegistryPaths(), out bcpPath);
		}

		/// <summary>
		/// 64-bit registry view first, then 32-bit; the sequence is lazy, so registry reads stop
		/// once FindBcpInFolders finds a match.
		/// </summary>
		private static IEnumerable<string> GetClientSetupRegistryPaths()
		{
			uint[] registryViewOptions = new uint[] { RegistryHelper.KEY_WOW64_64KEY, RegistryHelper.KEY_WOW64_32KEY };
			foreach (uint viewOption in registryViewOptions)
				foreach (string path in GetClientSetupRegistryPaths(viewOption))
					yield return path;
		}

		private static IEnumerable<string> GetClientSetupRegistryPaths(uint viewOption)
		{
			List<KeyValuePair<int, string>> versions = new List<KeyValuePair<int, string>>();
			// Only numeric subkey names count, highest first: 110, 130 and 150 are tried as 150,
			// 130, 110; names like "MSSQL15.X" are skipped.
			foreach (string subKey in RegistryHelper.GetSubKeyNames(@"SOFTWARE\Microsoft\Microsoft SQL Server", viewOption))
			{
				int parsedVersion;
				if (int.TryParse(subKey, out parsedVersion))
				{
					versions.Add(new KeyValuePair<int, string>(parsedVersion, subKey));
				}
			}
			foreach (var subKey in versions.OrderByDescending(i => i.Key))
			{
				string key = @"SOFTWARE\Microsoft\Microsoft SQL Server\" + subKey.Value + @"\Tools\ClientSetup";
				// Within each version, ODBCToolsPath is tried before Path.
				string[] possibleValues = new string[] { "ODBCToolsPath", "Path" };

				foreach (var possibleValue in possibleValues)
				{
					string registryPath = RegistryHelper.GetValue(key, possibleValue, viewOption) as string;
					if (registryPath != null)
					{
						yield return registryPath;

						// For a value under " (x86)", a lowercased copy without it is also tried,
						// e.g. c:\program files (x86)\x becomes c:\program files\x.
						if (registryPath.ToLower().Contains(" (x86)"))
						{
							registryPath = registryPath.ToLower().Replace(" (x86)", String.Empty);
							yield return registryPath;
						}
					}
				}
			}
		}

		private static bool GetBcpPathFromUsualPaths(out string bcpPath)
		{
			return FindBcpInFolders(GetUsualBcpFolderPaths(), out bcpPath);
		}

		/// <summary>
		/// Yields &lt;version folder&gt;\Tools\Binn for numeric subfolders of all existing usual
		/// base folders, highest version first across all of them; a base that can't be enumerated
		/// is traced and skipped.
		/// </summary>
		private static IEnumerable<string> GetUsualBcpFolderPaths()
		{
			List<KeyValuePair<int, string>> versions = new List<KeyValuePair<int, string>>();
			foreach (string basePath in USUAL_SQL_PATHS)
			{
				if (Directory.Exists(basePath))
				{
					try
					{
						foreach (string subPath in Directory.EnumerateDirectories(basePath))
						{
							int parsedVersion;
							// Takes the last path segment, e.g. "...\Microsoft SQL Server\150"
							// gives "150".
							string parsedFolder = subPath.Substring(subPath.LastIndexOf('\\') + 1);
							if (int.TryParse(parsedFolder, out parsedVersion))
							{
								versions.Add(new KeyValuePair<int, string>(parsedVersion, subPath));
							}
						}
					}
					catch (Exception ex)
					{
						Trace.TraceInformation("Could not enumerate '" + basePath + "' for subfolders. Exception: " + ex.Message);
					}
				}
			}

			foreach (var versioned in versions.OrderByDescending(i => i.Key))
			{
				yield return Path.Combine(versioned.Value, TOOLS_SUB_PATH);
			}
		}

		private static bool GetBcpPathFromPathVariable(out string bcpPath)
		{
			// An empty PATH entry combines to plain "bcp.exe", which File.Exists checks relative
			// to the current directory.
			return FindBcpInFolders(Environment.GetEnvironmentVariable("PATH").Split(';'), out bcpPath);
		}

		/// <summary>
		/// Returns the first folder containing bcp.exe; when none does, returns false with an empty
		/// path.
		/// </summary>
		private static bool FindBcpInFolders(IEnumerable<string> candidateFolders, out string bcpPath)
		{
			bcpPath = string.Empty;
			foreach (string folder in candidateFolders)
			{
				string candidatePath = Path.Combine(folder, @"bcp.exe");
				if (File.Exists(candidatePath))
				{
					bcpPath = candidatePath;
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Prints, per source in search order, every location where bcp.exe exists rather than just
		/// the first, with the two registry views listed separately.
		/// </summary>
		public static void ListAllBcpPaths()
		{
			ListConfigPath(ConfigPathsTitle);
			CheckAndList(Reg64bitPathsTitle, GetClientSetupRegistryPaths(RegistryHelper.KEY_WOW64_64KEY));
			CheckAndList(Reg32bitPathsTitle, GetClientSetupRegistryPaths(RegistryHelper.KEY_WOW64_32KEY));
			CheckAndList(UsualPathsTitle, GetUsualBcpFolderPaths());
			CheckAndList(EnvironmentPathTitle, Environment.GetEnvironmentVariable("PATH").Split(';'));
		}

		/// <summary>
		/// Console text used by the listing methods; ItemTemplate prefixes each found path with "-
		/// ".
		/// </summary>
		private static string ItemTemplate = "- {0}";
		private static string NoneIndicator = " (none)";
		private static string ConfigPathsTitle = "Config paths:";
		private static string Reg64bitPathsTitle = "64 bit Registry paths:";
		private static string Reg32bitPathsTitle = "32 bit Registry paths:";
		private static string UsualPathsTitle = "Usual paths:";
		private static string EnvironmentPathTitle = "From Path Environment Variable:";
		private static void ListConfigPath(string title)
		{
			Console.WriteLine(title);
			string printAll = NoneIndicator;
			string candidate;
			if (GetBcpPathFromConfigSetting(out candidate))
			{
				printAll = String.Format(System.Globalization.CultureInfo.InvariantCulture, ItemTemplate, candidate);
			}
			Console.WriteLine(printAll);
			Console.WriteLine(string.Empty);
		}

		/// <summary>
		/// Counts hits only to decide whether to print the " (none)" line.
		/// </summary>
		private static void CheckAndList(string title, IEnumerable<string> paths)
		{
			Console.WriteLine(title);
			uint numberFound = 0;
			foreach (string path in paths)
			{
				string candidatePath = Path.Combine(path, @"bcp.exe");
				if (File.Exists(candidatePath))
				{
					numberFound++;
					Console.WriteLine(String.Format(System.Globalization.CultureInfo.InvariantCulture, ItemTemplate, candidatePath));
				}
			}

			if (numberFound == 0)
			{
				Console.WriteLine(NoneIndicator);
			}
			Console.WriteLine(string.Empty);
		}
	}
}
