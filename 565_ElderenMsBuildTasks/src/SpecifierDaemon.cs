/*
 * Starts a long-running specifier process. Execute marks the process as a specifier and loads
 * tracing settings from daemonlogging.config beside the assembly. It clears leftover temporary
 * files and initializes the specifier with the knowledge base. Only then does it start the daemon
 * with the segment name, mutex name and parent process id.
 */
using System;
using System.IO;
using System.Reflection;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;

namespace Elderen.MsBuild.Tasks
{
	public class SpecifierDaemon : JalnoraTask
	{
		public string MutexName { get; set; }

		public string SegmentName { get; set; }
		public int GXProcessId { get; set; }

		public override bool Execute()
		{
			GxProcess.IsSpecifier = true;
			TraceManager.Initialize("GeneXus", Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "daemonlogging.config"));
			bool success = false;
			OutputSubscribe();
			try
			{
				WipeTemporaryFiles();
				CalroRaServices.Specifier.Initialize(KB);
				success = CalroRaServices.Specifier.StartDaemon(KB, SegmentName, MutexName, GXProcessId);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(e);
			}
			finally
			{
				OutputUnsubscribe();
			}
			return success;
		}

		private void WipeTemporaryFiles()
		{
			try
			{
				string tempPath = Path.GetTempPath();
				// Only APO*.tmp files at the top of the temp directory are removed, and any error
				// ends the cleanup silently.
				string[] files = Directory.GetFiles(tempPath, "APO*.tmp", SearchOption.TopDirectoryOnly);
				foreach (string file in files)
					File.Delete(Path.Combine(tempPath, file));
			}
			catch
			{ }
		}
	}
}
