/*
 * Runs external programs, with MSBuild as a special case, and passes each line they write to an
 * IProcessLog. ExecuteMSbuild checks the project file, builds the MSBuild command line and runs
 * the shared private ExecuteProcess on a worker task. The public ExecuteProcess overloads call
 * that method directly. The data handlers are static and reach the log through the static
 * CurrentLogger field, which each run sets before the process starts. A run returns true only when
 * the process starts and exits with code 0.
 */
namespace Jalnora.Common.Helpers
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Globalization;
	using System.Linq;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Threading.Tasks;
	using Jalnora.Common.Tracing;

	public class CommandExecuter
	{
		/// <summary>
		/// Shared by all runs, because the static event handlers have no other way to reach the
		/// log. It must be set before the process's output events fire.
		/// </summary>
		static IProcessLog CurrentLogger = null;
		static readonly Regex msbuildReg = new Regex(".*error [A-Z]+[0-9]+:.*");
		static readonly Regex gxError = new Regex("GXError:.*");
		static readonly Regex gxWarn = new Regex("GXWarn:.*");

		/// <summary>
		/// Matches a leading drive path followed by a parenthesised position and ": warning :".
		/// Replace removes that prefix, so only the message text is logged.
		/// </summary>
		static readonly Regex msbWarn = new Regex(@"^[a-zA-Z]:\\[\\\S|*\S]?.*\([0-9]*,[0-3]*\): *warning *: *");
		static readonly Regex msbError = new Regex(@"^[a-zA-Z]:\\[\\\S|*\S]?.*\([0-9]*,[0-3]*\): *error *: *");

		private const string GXERROR = "GXError:";
		private const string GXWARN = "GXWarn:";
		public static async Task<bool> ExecuteMSbuild(string projectPath,
								string target,
								Dictionary<string,string> properties,
								string verbosity,
								string additionalMofifiers,
								IProcessLog log)
		{
            
			if (string.IsNullOrEmpty(projectPath))
				throw new ArgumentNullException(Resources.Messages.MissingProjectPath, "projectPath");
			if (!System.IO.File.Exists(projectPath))
				throw new System.IO.FileNotFoundException(Resources.Messages.FormatProjectFileNotFound(projectPath) , projectPath);

			CurrentLogger = log;

			string msbuildPath = MSBuild.MSBuildHelper.FullMSBuildExePath();

			if (string.IsNullOrEmpty(target))
				target = "Build";

			string propertiesMsbuild = GetProperties(properties);

            // The command line is the extra options, verbosity, tools version, the quoted project
            // path, the /p: properties and then the /t: target. Output lines go through the
            // MSBuild classifier.
            return await Task.Run(() => ExecuteProcess(msbuildPath
                , additionalMofifiers + " /verbosity:" + verbosity + " /ToolsVersion:" + MSBuild.MSBuildHelper.MSBuildToolsVersion + " \"" + projectPath + "\" " + propertiesMsbuild+ " /t:" + target, null, log, new DataReceivedEventHandler(ProcMSBuildDataReceived), new DataReceivedEventHandler(ProcDataErrorReceived)));
		}

		public static string GetProperties(Dictionary<string,string> vals)
		{
			List<string> lst = new List<string>();
			foreach (KeyValuePair<string, string> item in vals)
			{
				string val = item.Value;
				// A trailing backslash would escape the closing quote, so it is doubled. For
				// example, C:\out\ becomes /p:OutDir="C:\out\\".
				if (val.EndsWith("\\"))
					val += "\\";

				lst.Add("/p:" + item.Key + "=\"" + val + "\"");
			}
			return string.Join(" ", lst);
		}

		public static bool ExecuteProcess(string executablePath, string arguments, IProcessLog log)
		{
			return ExecuteProcess(executablePath, arguments, null, log, new DataReceivedEventHandler(ProcDataReceived),new DataReceivedEventHandler(ProcDataErrorReceived));
		}

		public static bool ExecuteProcess(string executablePath, string arguments, string workingDir, IProcessLog log)
		{
			return ExecuteProcess(executablePath, arguments, workingDir, log, new DataReceivedEventHandler(ProcDataReceived), new DataReceivedEventHandler(ProcDataErrorReceived));
		}

		private static bool ExecuteProcess(string executablePath, string arguments, string workingDir, IProcessLog log, DataReceivedEventHandler dataHandler, DataReceivedEventHandler dataErrorHandler)
		{
			if (string.IsNullOrEmpty(executablePath))
				throw new ArgumentNullException(Resources.Messages.MissingExecutablePath, "executablePath");
			bool result = false;
			using (Process proc = new Process())
			{
				proc.StartInfo.FileName = executablePath;
				proc.StartInfo.Arguments = arguments;
				proc.StartInfo.CreateNoWindow = true;
				proc.StartInfo.UseShellExecute = false;
				proc.StartInfo.RedirectStandardOutput = true;
				proc.StartInfo.RedirectStandardError = true;
				proc.StartInfo.RedirectStandardInput = true;
				// Standard output is read with the current culture's OEM code page rather than the
				// default encoding.
				proc.StartInfo.StandardOutputEncoding = Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.OEMCodePage);
				if (!string.IsNullOrEmpty(workingDir))
				{
					proc.StartInfo.WorkingDirectory = workingDir;
				}
				CurrentLogger = log;
				// Handlers are attached only when there is a log, because they call it without a
				// null check.
				if (CurrentLogger != null)
				{
					proc.OutputDataReceived += dataHandler;
					proc.ErrorDataReceived += dataErrorHandler;
				}
				TraceManager.DebugF($"Executing:{proc.StartInfo.FileName} {proc.StartInfo.Arguments}");
				try
				{
					proc.Start();
					// Asynchronous reading of both streams starts before the wait, so neither pipe
					// fills up and stalls the child while WaitForExit runs.
					proc.BeginOutputReadLine();
					proc.BeginErrorReadLine();
					proc.WaitForExit();
					result = (proc.ExitCode == 0);
				}
				catch (Exception ex)
				{
					result = false;
					if (log != null)
						log.AddErrorLine(ex.Message);
				}
				finally
				{
					if (CurrentLogger != null)
					{
						proc.OutputDataReceived -= dataHandler;
						proc.ErrorDataReceived -= dataErrorHandler;
					}
				}

			}

			return result;
		}

		private static void ProcMSBuildDataReceived(object sender, DataReceivedEventArgs e)
		{
			// A null Data marks the end of the stream and is ignored.
			if (e.Data != null)
			{
				TraceManager.Debug("Raw msbuild message:" + e.Data);
				// Checks run in order and the first match wins: any "error CODE123:" line, then
				// GXError and GXWarn lines with their prefix cut off, then drive-path warnings and
				// errors with the location stripped. Anything else is logged as plain output.
				if (msbuildReg.IsMatch(e.Data))
				{
					CurrentLogger.AddErrorLine(e.Data);
				}
				else if (gxError.IsMatch(e.Data))
				{
					CurrentLogger.AddErrorLine(e.Data.Substring(GXERROR.Length));
				}
				else if (gxWarn.IsMatch(e.Data))
				{
					CurrentLogger.AddWarningLine(e.Data.Substring(GXWARN.Length));
				}
				else if (msbWarn.IsMatch(e.Data))
				{
					CurrentLogger.AddWarningLine(msbWarn.Replace(e.Data, string.Empty));
				}
				else if (msbError.IsMatch(e.Data))
				{
					CurrentLogger.AddErrorLine(msbError.Replace(e.Data, String.Empty));
				}
				else
				{
					CurrentLogger.AddLine(e.Data);
				}
			}
		}
		private static void ProcDataReceived(object sender, DataReceivedEventArgs e)
		{
			if (e.Data != null)
			{
				CurrentLogger.AddLine(e.Data);
			}
		}

		private static void ProcDataErrorReceived(object sender, DataReceivedEventArgs e)
		{
			if (e.Data != null)
			{
				CurrentLogger.AddErrorLine(e.Data);
			}
		}
	}
}
