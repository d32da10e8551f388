/*
 * Updates an existing server instance from the command line. It finds the instance by virtual
 * directory, or else by id or name, and prints its data. Unless auto-confirm is set, it asks for
 * confirmation showing the setup version. It then runs ProgramHelper.runUpdate and writes each
 * progress line to the console. The exit code is 0 on success and 1 when no instance is found, the
 * prompt is declined or the update throws. FakeUpdate simulates the backup, install and uninstall
 * phases, with rollbacks, through DummyOperation calls.
 */
using System;
using System.Threading.Tasks;
using EldeRen.Server.InstanceManager.Core;

namespace EldeRen.Server.Install.Commands
{
	internal class UpdateCommand: Command
	{
		public UpdateCommand(InstallCommandParser cmdParser) : base(cmdParser)
		{
		}
		/// <summary>
		/// Takes every option from the parser and returns the process exit code.
		/// </summary>
		public override int Execute()
		{
			return UpdateInstance(CmdLineParser.InstanceId, CmdLineParser.InstanceName, CmdLineParser.VirtualDir, CmdLineParser.AutoConfirm);
		}

		private int UpdateInstance(string instanceId, string instanceName, string virtualDir, bool autoConfirm)
		{
			// A non-empty virtual directory takes precedence, so the id and name are then ignored.
			Instance instance = string.IsNullOrEmpty(virtualDir) ? FindInstanceByIdOrName(instanceId, instanceName) : FindInstanceByVDir(virtualDir);
			if (instance == null)
			{
				return 1;
			}
			WriteInstanceData(instance);
			// A declined prompt returns 1 before any update work starts.
			if (!autoConfirm && !CheckUpdateConfirmation(instance))
			{
				return 1;
			}
			// Blocking on Result lets the synchronous Execute wait for the async update, whose
			// exceptions are caught inside it, so only 0 or 1 comes back.
			return UpdateInstance(instance).Result;
		}
		private bool CheckUpdateConfirmation(Instance instance)
		{
			GxVersion setupVersion = ProgramHelper.GetSetupVersion();
			// The prompt shows the version numbers of the setup being applied.
			return CheckConfirmation(string.Format(Resources.ConfirmUpdatePromptFormat, setupVersion.VersionNumbers));
		}

		private async Task<int> UpdateInstance(Instance instance)
		{
			try
			{
				// The token from cancelHelper is passed to the update and is disposed when the
				// using block ends.
				using (CancelHelper cancelHelper = new CancelHelper())
				{
					ProgramHelper programHelper = new ProgramHelper();
					Progress<string> progress = new Progress<string>((text)=> { Console.WriteLine(text); });
					SqlCredentials sqlCredentials = ProgramHelper.GetPlainSqlCredentials(instance.IntegratedSecurity, instance.DBUser, instance.DBPassword);
					// The callback returns true when skipBak is already true or AllowRemoteSql was
					// given, e.g. false with AllowRemoteSql set gives true.
					await programHelper.runUpdate(instance, sqlCredentials, cancelHelper.Token, skipBak => skipBak || CmdLineParser.AllowRemoteSql, progress);
				}
				return 0;
			}
			catch (Exception e)
			{
				// Every exception, cancellation included, ends here and prints its message
				// together with the log path.
				Console.WriteLine(string.Format(InstanceManager.Core.Properties.Resources.UpdateFailedSeeLog, e.Message, ProgramHelper.GetLogPath()));
				return 1;
			}
		}

		private static async Task FakeUpdate(Instance instance, SqlCredentials sqlCredentials, 
			System.Threading.CancellationToken cancellationToken, Func<bool> AllowNoBackupRemoteSQL, IProgress<string> progress)
		{
			ProgramHelper.Log("Fake Updating instance: " + instance.VirtualDir);
			progress.Report("Fake backup before update");
			try
			{
				// For a remote SQL server the callback must allow continuing, otherwise it logs
				// and returns without throwing.
				if (ProgramHelper.IsRemoteSqlServer(instance.SQLInstance, sqlCredentials) && !AllowNoBackupRemoteSQL())
				{
					ProgramHelper.Log("Cancelled by user");
					return;
				}
				await Task.Run(() =>
				{
					// ############################## FAKE ################
					DummyOperation(progress, "Fake backup before update", 5, true, cancellationToken);

				}, cancellationToken);
				ProgramHelper.Log("Backup Success");
			}
			catch (Exception e)
			{
				ProgramHelper.Log("Fake Backup Exception", e.ToString() + ". About to Rollback");
				progress.Report("About to Fake backup rollback");
				//rollback cancel backup
				DummyOperation(progress, "Fake backup rollback", 3);
				// Rethrowing after the simulated rollback makes the caller see the failure.
				throw;
			}

			bool bInstallError = true;
			try
			{
				progress.Report("Fake Updating");
				DummyOperation(progress,"Fake prepare before install", 3);

				bool needsUpdateTo15 = ProgramHelper.NeedsUpdateTo15(ProgramHelper.SetupFile, instance);
				if (needsUpdateTo15)
				{
					DummyOperation(progress, "Fake UpdateTo15IfNeeded", 3, true, cancellationToken);					
				}
				
				// The install lambda's result picks the branch: true runs the install rollback,
				// false the protect-dll step.
				if (await Task.Run(() =>
				{
					//install
					// ############################## FAKE ################
					DummyOperation(progress, "Fake install", 5, true, cancellationToken, new Exception("install fake error"));

					if (needsUpdateTo15 )
					{
						DummyOperation(progress, "Fake AfterInstallUpdateTo15", 3, true, cancellationToken);
					}
					return false;
				}))
				{
					progress.Report("About to Fake rollback install");
					DummyOperation(progress, "Fake rollback install", 3);
				}
				else
				{
					// ############################## FAKE ################
					DummyOperation(progress, "Fake update protect dll", 3);
				}
			}
			catch (Exception e)
			{
				ProgramHelper.Log("Fake Update Exception", e.ToString() + ". About to Rollback");
				progress.Report("About to Fake rollback install");
				// rollback cancel install
				DummyOperation(progress, "Fake rollback install", 3);
				// The failure propagates after the rollback, so the uninstall phase is not
				// reached.
				throw;
			}
			if (!bInstallError)
			{
				try
				{
					ProgramHelper.Log("Fake Install Success", "uninstalling old EldeRen Server Instance");
					progress.Report("Fake uninstalling old instance");
					await Task.Run(() =>
					{
						//uninstall
						DummyOperation(progress, "Fake PrepareBeforeUninstall", 3);

						DummyOperation(progress, "Fake uninstall", 5, true, cancellationToken, new Exception("uninstall fake error"));

						DummyOperation(progress, "Fake PrepareAfterUninstall", 3);
					}, cancellationToken);
				}
				catch (OperationCanceledException)
				{
					// Only cancellation triggers this rollback, and other exceptions propagate.
					progress.Report("About to Fake rollback uninstall");
					// rollback cancel uninstall
					DummyOperation(progress, "Fake rollback uninstall", 3);
				}
			}
			else
			{
				ProgramHelper.Log("Fake Install failed");
			}
		}
	}
}
