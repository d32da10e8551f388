/*
 * Base class and factory for the installer's console commands. The constructor stores the parsed
 * options and may redirect the shared setup file path. CreateCommand picks a subclass from the
 * operation, and Execute returns the process exit code. Static helpers find instances, print them
 * and ask Y/N questions for the subclasses.
 */
using System;
using System.Diagnostics;
using System.Threading;
using EldeRen.Server.InstanceManager.Core;
using EldeRen.Server.InstanceManager.Core.Properties;

namespace EldeRen.Server.Install.Commands
{
	abstract class Command
	{
		protected InstallCommandParser CmdLineParser;

		public Command(InstallCommandParser cmdParser)
		{
			CmdLineParser = cmdParser;
			// This sets a static path on ProgramHelper, so building any command changes it for
			// every later setup call.
			if (!String.IsNullOrEmpty(CmdLineParser.SetupPath))
				ProgramHelper.SetupFile = CmdLineParser.SetupPath;
		}

		/// <summary>
		/// Any operation other than the four listed falls to UnimplementedCommand, which returns 2.
		/// </summary>
		public static Command CreateCommand(InstallCommandParser cmdParser)
		{
			switch (cmdParser.Operation)
			{
				case InstallOperation.List:
					return new ListCommand(cmdParser);
				case InstallOperation.Add:
					return new AddCommand(cmdParser);
				case InstallOperation.Remove:
					return new RemoveCommand(cmdParser);
				case InstallOperation.Update:
					return new UpdateCommand(cmdParser);
				default:
					return new UnimplementedCommand(cmdParser);
			}
		}

		/// <summary>
		/// Each lookup reads the instance list again. Ids are matched without regard to case.
		/// </summary>
		private static Instance FindInstance(string instanceId)
		{
			var instancesList = Instance.GetInstances(false, true);
			return instancesList.Find(x => x.Id.Equals(instanceId,StringComparison.InvariantCultureIgnoreCase));

		}

		private static Instance FindInstanceByName(string instanceName)
		{
			var instancesList = Instance.GetInstances(false, true);
			return instancesList.Find(x => string.Compare(x.FullInstanceName, instanceName, StringComparison.InvariantCultureIgnoreCase) == 0);
		}
		
		/// <summary>
		/// The id is tried first and the name only when the id finds nothing. On failure the
		/// message names the instance name if one was given, else the id, even when the id is
		/// empty.
		/// </summary>
		protected static Instance FindInstanceByIdOrName(string instanceId, string instanceName)
		{
			Instance instance = String.IsNullOrEmpty(instanceId) ? null :  FindInstance(instanceId);
			if (instance == null && !String.IsNullOrEmpty(instanceName))
				instance = FindInstanceByName(instanceName);
			if (instance == null)
			{
				if (String.IsNullOrEmpty(instanceName))
					Console.WriteLine(String.Format(Resources.CouldNotFindInstanceErrorFormat, instanceId));
				else
					Console.WriteLine(String.Format(Resources.CouldNotFindInstanceNameErrorFormat, instanceName));

			}
			return instance;
		}

		/// <summary>
		/// The virtual directory is matched without regard to case. If nothing matches, an error is
		/// printed and null is returned.
		/// </summary>
		protected static Instance FindInstanceByVDir(string virtualDir)
		{
			Instance instance = Instance.GetInstances(false, true).Find(x => x.VirtualDir.Equals(virtualDir,StringComparison.InvariantCultureIgnoreCase));
			if (instance == null)
				Console.WriteLine(String.Format(Resources.CouldNotFindInstanceByVDirErrorFormat, virtualDir));
			return instance;
		}

		public abstract int Execute();

		protected static void WriteInstanceData(Instance instance)
		{
			Console.WriteLine(String.Format(Resources.InstanceBasicData, instance.Id, instance.InstallPath, instance.VirtualDir,instance.GxVersion.VersionNumbers,instance.FullInstanceName));			
		}

		/// <summary>
		/// Repeats the prompt until Y or N is pressed, in either case. Only Y returns true.
		/// </summary>
		protected static bool CheckConfirmation(string prompt)
		{
			char confirm;
			do
			{
				Console.WriteLine();
				Console.Write(prompt);
				confirm = Char.ToUpperInvariant(Console.ReadKey().KeyChar);
				Console.WriteLine();
			} while (confirm != 'Y' && confirm != 'N');
			return confirm == 'Y';
		}

		/// <summary>
		/// Blocks until the started process exits, then returns its exit code.
		/// </summary>
		private static int ExecuteExe(string exePath, string exeArgs)
		{
			Process proc = Process.Start(exePath, exeArgs);
			proc.WaitForExit();
			return proc.ExitCode;
		}

		/// <summary>
		/// Simulates work by reporting once a second. For example, 3 seconds gives "desc 1/3...",
		/// "desc 2/3..." and "desc 3/3...", each followed by a one-second sleep. Cancellation is
		/// checked before each tick, but only when checkCancellation is set. Zero seconds reports
		/// nothing, and throwAtEnd is thrown after the last tick.
		/// </summary>
		protected static void DummyOperation(IProgress<string> progress, string description, int secondsToLive, bool checkCancellation = false, CancellationToken cancellationToken = default, Exception throwAtEnd = null)
		{
			int curSecond = 0;
			while (curSecond < secondsToLive)
			{
				if (checkCancellation)
					cancellationToken.ThrowIfCancellationRequested();

				progress.Report(String.Format("{0} {1}/{2}...", description, ++curSecond, secondsToLive));
				Thread.Sleep(1000);
			}
			if (throwAtEnd != null)
				throw throwAtEnd;
		}
	}
}
