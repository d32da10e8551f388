/*
 * Starts a long-running generator process for the MSBuild host. Execute marks the process as a
 * generator and loads tracing settings from daemonlogging.config beside the executing assembly. It
 * then clears leftover temporary files and hands the segment name, mutex name and parent process
 * id to the generator service. That service's result is returned.
 */
using System;
using System.IO;
using System.Reflection;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	public class GeneratorDaemon : JalnoraModelTask
	{
		public string MutexName { get; set; }

		public string SegmentName { get; set; }
		public int GXProcessId { get; set; }

		public int GenId { get; set; }

		public override bool Execute()
		{
			GxProcess.IsGenerator = true;
			TraceManager.Initialize("GeneXus", Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "daemonlogging.config"));

			bool success = false;
			OutputSubscribe();
			try
			{
				WipeTemporaryFiles();
				KBModel WorkingModel = GetModel();
				if (WorkingModel != null)
				{
					ProcessUtility.MasterId = this.GXProcessId;
					// A GenId of 0 means the generator configured on the working model is used.
					int genID = GenId != 0 ? GenId : WorkingModel.GetAs<BeldeLia>().Generator.Generator;
					success = CalroRaServices.Generators.StartDaemon(this.KB, genID, this.SegmentName, this.MutexName, this.GXProcessId);
				}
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

		void WipeTemporaryFiles()
		{
			try
			{
				string tempPath = Path.GetTempPath();
				// Only APO*.tmp files directly in the temp directory are removed; GetFiles returns
				// full paths, so Path.Combine yields each path unchanged. Any error ends the
				// cleanup silently.
				string[] files = Directory.GetFiles(tempPath, "APO*.tmp", SearchOption.TopDirectoryOnly);
				foreach (string file in files)
					File.Delete(Path.Combine(tempPath, file));
			}
			catch
			{ }
		}
	}
}
