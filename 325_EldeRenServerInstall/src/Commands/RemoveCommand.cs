/*
 * Removes one installed instance. It is found by virtual directory, or else by id and then name.
 * Its data is printed and confirmation asked unless auto-confirm is set. The uninstall then runs
 * with Ctrl+C wired to a cancellation token and progress printed to the console. Returns 1 when no
 * instance is found or the uninstall throws, 0 on success or when the user declines.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EldeRen.Server.InstanceManager.Core;
using EldeRen.Server.InstanceManager.Core.Properties;

namespace EldeRen.Server.Install.Commands
{
	class RemoveCommand : Command
	{
		public RemoveCommand(InstallCommandParser cmdParser) : base(cmdParser)
		{
		}

		public override int Execute()
		{
			return RemoveInstance(CmdLineParser.InstanceId, CmdLineParser.InstanceName, CmdLineParser.VirtualDir, CmdLineParser.AutoConfirm);
		}

		int RemoveInstance(string instanceId, string instanceName, string virtualDir, bool autoConfirm)
		{
			// A virtual directory, when given, takes precedence over id and name.
			Instance instance = String.IsNullOrEmpty(virtualDir) ? FindInstanceByIdOrName(instanceId, instanceName) : FindInstanceByVDir(virtualDir);
			if (instance == null)
				return 1;

			WriteInstanceData(instance);

			// Declining is not an error and returns 0.
			if (!autoConfirm)
				if (!CheckRemoveConfirmation(instance))
					return 0;

			// Blocking on Result is safe from exceptions here because the async method catches
			// them itself and returns 0 or 1.
			return RemoveInstance(instance).Result;

		}


		static bool CheckRemoveConfirmation(Instance instance)
		{
			return CheckConfirmation(Resources.ConfirmRemovePrompt);
		}

		async Task<int> RemoveInstance(Instance instance)
		{
			try
			{
				// Ctrl+C cancels the token only while this block runs. Disposing the helper
				// unhooks the handler.
				using (CancelHelper cancelHelper = new CancelHelper())
				{
					ProgramHelper helper = new ProgramHelper();

					var progress = new Progress<string>(text => { Console.WriteLine(text); });

					// Default SqlCredentials are passed, and the -nosqlbak flag decides whether
					// the SQL backup is skipped.
					await helper.runUninstall(instance, new SqlCredentials(), CmdLineParser.SkipSQLBackup, cancelHelper.Token,progress);
				}
				return 0;
			}
			catch (Exception e)
			{
				Console.WriteLine(
					String.Format(EldeRen.Server.InstanceManager.Core.Properties.Resources.UninstallFailedSeeLog,e.Message, 
					ProgramHelper.GetLogPath()));
				return 1;
			}
		}




		/// <summary>
		/// Simulated uninstall. A 5-second backup that can be cancelled runs first, then a 5-second
		/// uninstall that always throws at its end, so "Fake delete backup" is never reached.
		/// Either failure runs a 3-second rollback on the current thread, without checking
		/// cancellation, and then rethrows.
		/// </summary>
		static async Task FakeUninstall(Instance instance, SqlCredentials sqlCredentials, CancellationToken cancellationToken, IProgress<string> progress)
		{
			ProgramHelper.Log("Fake Uninstalling instance: " + instance.VirtualDir, "");

			progress.Report("Fake backup before uninstall");
			try
			{
				await Task.Run(() => DummyOperation(progress, "Fake backup before uninstall", 5, true,cancellationToken), cancellationToken);
			}
			catch
			{
				ProgramHelper.Log("Fake Backup failed", "");
				progress.Report("About to Fake backup rollback");
				DummyOperation(progress, "Fake backup rollback", 3);
				throw;
			}
			ProgramHelper.Log("Backup Success", "");

			try
			{
				progress.Report("Fake Uninstalling");
				await Task.Run(() =>
				{
					DummyOperation(progress, "Fake uninstall", 5, true, cancellationToken, new Exception("uninstall fake error"));
					DummyOperation(progress, "Fake delete backup", 3);
				}, cancellationToken);
			}
			catch
			{
				progress.Report("About to Fake rollback uninstall");
				DummyOperation(progress, "Fake rollback uninstall", 3);
				throw;
			}

		}
	}
}
