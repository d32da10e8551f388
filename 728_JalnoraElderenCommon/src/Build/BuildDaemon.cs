/*
 * Controls one build daemon for a daemon group. It starts the daemon through MSBuild or a custom
 * executable, passing knowledge-base and shared-memory parameters, then exchanges BuildParameters
 * requests and BuildResponse replies over a bidirectional shared-memory queue. DaemonExecute sends
 * a request and loops over replies, handing each one to the IBuildDaemon callback first, while
 * SetData and SetState fan out to every group member that has a running process. Shutdown goes
 * through SoftExitPrepare and SoftExit (an EndSession handshake) or KillProcess. An unexpected
 * exit of a resilient daemon with pending requests triggers a limited number of restarts, after
 * named mutexes keyed by this process id are forced free. AutoRestart and GroupGeneration live on
 * the shared group, so setting them here affects all its members.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.MSBuild;
using Jalnora.Common.IPC;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework.Multiuser;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Elderen.Common.Build
{
	using Jalnora.Common.Helpers.Build;
	public class BuildDaemon
	{
		/// <summary>
		/// Null means no known daemon; IsAlive resets it to null once the process has exited, so
		/// every use of .Process must check for null first.
		/// </summary>
		private ProcessRunner m_WaitingProcess;
		protected SHMBidirQueue queue;
		/// <summary>
		/// Id of this host process, passed to the daemon as GXProcessId and not the daemon's own
		/// id.
		/// </summary>
		private int m_ProcessId = 0;

		/// <summary>
		/// Distinct powers of two so several can be combined in one int, for example 1 | 32 gives
		/// 33.
		/// </summary>
		public const int DAEMON_END_OBJ_FLAG_IS_BC = 1;
		public const int DAEMON_END_OBJ_FLAG_HAS_BC = 2;
		public const int DAEMON_END_OBJ_FLAG_NO_MAIN_GEN = 4;
		public const int DAEMON_END_OBJ_FLAG_DONT_SHOW_NAVIG = 8;
		public const int DAEMON_END_OBJ_FLAG_IS_SDT = 16;
		public const int DAEMON_END_OBJ_FLAG_IMPACT_CHILD = 32;

		/// <summary>
		/// SoftExit shifts this right by the retry count, so successive receives wait 12000, 6000,
		/// 3000, 1500, 750 and 375, in the units Receive uses.
		/// </summary>
		internal const long EXIT_TIMEOUT = 12000L;
		internal const int EXIT_SEND_TIMEOUT = 24000;
		internal const int EXIT_MAX_RETRIES = 6;

		internal int ProcessId
		{
			get
			{
				// Returns -1 when m_WaitingProcess is null or the Id cannot be read.
				try { return m_WaitingProcess.Process.Id; } catch { return -1; }
			}
		}
		

		/// <summary>
		/// Tracks registration with EventsService so that Participate and Revoke each run only once
		/// per registration.
		/// </summary>
		private bool participatingEvents = false;
		private IBuildDaemon idaemon;
		public KnowledgeBase KB;
		public readonly int GenId;
		public string MutexName { get; set; }
		public string SegmentName { get; set; }
		public string ProductTriggerMsBuildName { get; set; }
		public string ProductMSBuildPath { get; set; }

		protected string DaemonTaskName
		{
			// Used both as the MSBuild target run after Open and as the custom executable's base
			// name.
			get { return ProductTriggerMsBuildName + "Daemon"; }
		}
		
		private BuildDaemonManager.BuildDaemonGroup DaemonGroup;
		public bool GroupGeneration
		{
			get { return DaemonGroup.GroupGeneration; }
			set { DaemonGroup.GroupGeneration = value; }
		}
		

		public ISharedQueue SendQueue
        {
			get { return queue.SendQueue; }
        }
		public ISharedQueue RecvQueue
		{
			get { return queue.RecvQueue; }
		}

		/// <summary>
		/// InitializeAtStart is virtual and is read here before any subclass constructor body has
		/// run, so an override must not depend on subclass fields.
		/// </summary>
		public BuildDaemon(BuildDaemonManager.BuildDaemonGroup DaemonGroup, KnowledgeBase KB, int GenId, string MutexName, string SegmentName, string ProductMSBuildPath, string ProductTriggerMsBuildName, IBuildDaemon idaemon)
		{
			this.DaemonGroup = DaemonGroup;
			this.MutexName = MutexName;
			this.SegmentName = SegmentName;
			this.ProductMSBuildPath = ProductMSBuildPath;
			this.ProductTriggerMsBuildName = ProductTriggerMsBuildName;
			this.KB = KB;
			this.GenId = GenId;
			this.idaemon = idaemon;
			if (InitializeAtStart) Initialize();
		}
		protected virtual bool InitializeAtStart
		{
			get { return true; }
		}

		public virtual bool IsAlive()
		{
			// When the daemon is dead, IsAlive also drops the runner and revokes event
			// participation, so the next Initialize starts a fresh process.
			bool alive = m_WaitingProcess != null && !m_WaitingProcess.Process.HasExited;
			if (!alive)
			{
				m_WaitingProcess = null;
				if (participatingEvents)
				{
					EventsService.Events.Revoke(this);
					participatingEvents = false;
				}
			}
			return alive;
		}
		protected void EnableEventsParticipate()
		{
			if (!participatingEvents)
			{
				participatingEvents = true;
				EventsService.Events.Participate(this);
			}
		}

		/// <summary>
		/// Read from user settings on first access only and then cached for the life of the
		/// process.
		/// </summary>
		static bool? m_useCustomMSBuild = null;
		static readonly string  USE_CUSTOM_MSBUILD = "UseCustomBuild";
		static private bool UseCustomMSBuild
		{
			get
			{
				// The comparison ignores case, so "true" or "TRUE" enable it; a missing setting
				// defaults to "False".
				m_useCustomMSBuild = m_useCustomMSBuild ?? (ConfigurationHelper.GetUserSetting(USE_CUSTOM_MSBUILD, "False").Equals("True", StringComparison.InvariantCultureIgnoreCase));
			return m_useCustomMSBuild.Value;			
			}
		}

		protected virtual void TriggerProcess()
		{
			// Registers for events before launching, so ProcessExitedEvent and the KB close
			// subscription are active for the new process.
			EnableEventsParticipate();

			m_ProcessId = Process.GetCurrentProcess().Id;
			string daemonExe;

			string startupPath = PathHelper.NormalizeDirectory(PathHelper.StartupPath, false);

			// The custom executable is used only when the setting is on and the task name is not
			// "GXplorerDaemon"; otherwise MSBuild runs with the product project file as its first
			// argument.
			if (UseCustomMSBuild && (!DaemonTaskName.Equals("GXplorerDaemon", StringComparison.InvariantCultureIgnoreCase)))
			{
				daemonExe = Path.Combine(startupPath, DaemonTaskName + ".exe");
			}
			else
			{
				daemonExe = MSBuildHelper.FullMSBuildExePath();
			}
			string kbPath = PathHelper.NormalizeDirectory(KB.Location, false);
			KBModel targetModel = KB.DesignModel.Environment.TargetModel;
			// With no target model no process is started and only a warning is traced, so callers
			// that go on to use the queue will find it null or bound to an older process.
			if (targetModel != null)
			{
				// With ProductTriggerMsBuildName "X" the targets argument becomes /t:Open;XDaemon,
				// so MSBuild runs Open and then the daemon target; SegmentName is passed so both
				// sides open the same shared segment.
				string daemonOptions =
					string.Format(@"""{0}"" /t:Open;{1} /p:GXInstall=""{2}"" /p:KBPath=""{3}"" /p:MutexName={4} /p:SegmentName={5} /p:StateGuid=""{6}"" /p:GXProcessId={7} /p:ModelId={8} /p:GenId={9} /p:PackagesCatalog=""{10}"" /p:ProductInfo=""{11};{12};{13};{14}"""
					, this.ProductMSBuildPath, DaemonTaskName, startupPath, kbPath, MutexName, SegmentName, KBStateManager.StateGuid, m_ProcessId, targetModel.Id, GenId, PackagesCatalog.CacheFilePath, PathHelper.DataPathCompanyName, PathHelper.DataPathProductName, PathHelper.DataPathProductVersion, PathHelper.DataProductFlavor);
				if (UIServices.IsProductInfoAvailable &&
					!string.IsNullOrEmpty(UIServices.ProductInfo.DefaultStyle))
				{
					daemonOptions += " /p:DefaultTheme=" + UIServices.ProductInfo.DefaultStyle;
				}
				if (TryGetCredentials(out string databaseUser, out string databasePassword))
				{
					daemonOptions += " /p:DatabaseUser=\"" + databaseUser + "\" /p:DatabasePassword=\"" + databasePassword + "\"";
				}

				// ProcessExitedEvent is hooked at creation; the queue is only replaced after Run
				// succeeds, and the old one is disposed first.
				m_WaitingProcess = new ProcessRunner(DaemonGroup.Info, ProcessExitedEvent);
				if (m_WaitingProcess.Run(daemonExe, daemonOptions))
				{
					if (this.queue != null)
						this.queue.Dispose();
					this.queue = new SHMBidirServer(SegmentName, m_WaitingProcess.Process);
				}
				else
				{
					// On a failed start the runner is dropped so IsAlive stays false and the next
					// Initialize tries again.
					m_WaitingProcess = null;
					return;
				}
			}
			else
			{
				TraceManager.Warn("Daemon process not started. Version '" + KB.DesignModel.KBVersion.Name + "' does not have environments.", null);
			}
		}

		/// <summary>
		/// Credentials come from the in-process "TaskInprocBag"; both keys must exist, and a value
		/// that is not a string comes back as null while the method still returns true.
		/// </summary>
		private static bool TryGetCredentials(out string databaseUser, out string databasePassword)
		{
			var inprocBag = Jalnora.Common.Helpers.SharedMemory.InProcessBag.GetBag("TaskInprocBag");
			if (inprocBag.ContainsKey("DatabaseUser") && inprocBag.ContainsKey("DatabasePassword"))
			{
				databaseUser = inprocBag["DatabaseUser"] as string;
				databasePassword = inprocBag["DatabasePassword"] as string;
				return true;
			}
			else
			{
				databaseUser = null;
				databasePassword = null;
				return false;
			}
		}

		/// <summary>
		/// Has no effect while the daemon is alive; DaemonExecute calls it on every request, so a
		/// dead daemon is relaunched lazily.
		/// </summary>
		public void Initialize()
		{
			if (!IsAlive())
			{
				TriggerProcess();
			}
		}
		[EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		public virtual void OnAfterCloseKB(object sender, EventArgs e)
		{
			KillProcess();
			if (participatingEvents)
			{
				EventsService.Events.Revoke(this);
				participatingEvents = false;
			}
		}
		/// <summary>
		/// Returns whether SoftExit still has a live process to talk to; auto restart is disabled
		/// first so the coming exit is not treated as a crash.
		/// </summary>
		virtual internal bool SoftExitPrepare()
		{
			AutoRestart = false;
			RemoveResilientArgs();
			if (!IsAlive())
			{
				m_WaitingProcess = null; // For indicating to BuildDaemonGroup that could not be started again.
				return false;
			}
			return true;
		}

		internal void SoftExit()
		{
			AutoRestart = false;
			RemoveResilientArgs();
			// Sends EndSession with the group's kill set plus this daemon's pid, then waits for an
			// EndSession reply, ignoring any other replies, for at most EXIT_MAX_RETRIES receives.
			if (IsAlive())
			{
				string strExit = string.Empty;
				int daemonProcessId = ProcessId;
				try
				{
					BuildParameters sendparam = new BuildParameters(BuildOption.EndSession, 0);
					HashSet<int> killSet = DaemonGroup.GetKillSet();
					killSet.Add(daemonProcessId);
					sendparam.Add("ProcessIds", killSet);
					if (queue.Send(sendparam, EXIT_SEND_TIMEOUT))
					{
						int iRetry = 0;
						BuildResponse recpar = null;
						while ((recpar = queue.Receive(EXIT_TIMEOUT >> iRetry) as BuildResponse).Option != BuildResponseOption.EndSession)
						{
							System.Diagnostics.Trace.WriteLine("Waiting for daemon exit...");
							iRetry++;
							// After the sixth non-EndSession reply the loop gives up through the
							// TimeoutException handler below, which kills the process.
							if (iRetry == EXIT_MAX_RETRIES)
							{
								strExit = "(retry count)";
								throw new TimeoutException();
							}
						}
						System.Diagnostics.Trace.Assert(recpar == null || recpar.Option == BuildResponseOption.EndSession);
						if (recpar != null && recpar.Option == BuildResponseOption.EndSession)
						{
							// The reply's first object element is the pid the group should stop
							// tracking for killing.
							DaemonGroup.RemoveToKill((int)(recpar.Object as object[])[0]);
						}
					}
					else
					{
						strExit = "(send timeout)";
						KillProcess();
					}
				}
				catch (ProcessExitedException) //Already exited
				{
					DaemonGroup.RemoveToKill(daemonProcessId);
				}
				catch (TimeoutException)
				{
					// Keeps the more specific "(retry count)" reason when it was already set.
					if (strExit.Equals(string.Empty))
						strExit = "(timeout)";
					KillProcess();
				}
				catch (ObjectDisposedException)
				{
					strExit = "(1)";
					KillProcess();
				}
				catch (Jalnora.Common.Helpers.SharedMemory.SharedMemoryException e)
				{
					strExit = "(" + e.Message + ")";
					KillProcess();
				}
				catch (InvalidOperationException e)
				{
					strExit = "(" + e.Message + ")";
					KillProcess();
				}
				finally
				{
					System.Diagnostics.Trace.WriteLine("Daemon exited..." + strExit);
				}
			}
			if (!IsAlive())
			{
				m_WaitingProcess = null;
			}
		}
		/// <summary>
		/// Removes the pid from the group's kill set before killing; all errors are swallowed, for
		/// example when the process exits between the HasExited check and Kill.
		/// </summary>
		internal void KillProcess()
		{
			AutoRestart = false;
			RemoveResilientArgs();
			if (m_WaitingProcess != null)
			{
				try
				{
					DaemonGroup.RemoveToKill(ProcessId);
					if (!m_WaitingProcess.Process.HasExited)
						m_WaitingProcess.Process.Kill();
				}
				catch { }
			}
		}

		/// <summary>
		/// Applies to every daemon in the group that has a runner, not just this one.
		/// </summary>
		protected void SetData(string firstSectionName, IEnumerable<string> otherSectionNames, ProcessLine processLine, bool validOutput)
		{
			DaemonGroup.ForEach((daemon) =>
			{
				if (daemon.m_WaitingProcess != null)
					daemon.m_WaitingProcess.SetData(firstSectionName, otherSectionNames, processLine, validOutput);
			});
		}
		protected void SetData(string firstSectionName, IEnumerable<string> otherSectionNames, ProcessLine processLine)
		{
			DaemonGroup.ForEach((daemon) =>
			{
				if (daemon.m_WaitingProcess != null)
					daemon.m_WaitingProcess.SetData(firstSectionName, otherSectionNames, processLine);
			});
		}
		protected virtual void SetState(ProcessRunner.ProcessState state)
		{
			DaemonGroup.ForEach((daemon) =>
			{
				if (daemon.m_WaitingProcess != null)
					daemon.m_WaitingProcess.SetState(state);
			});
		}

		public bool DaemonExecute(string baseSectionName, BuildParameters daemonParams, ProcessLine processLine, bool waitResponse, out object retObject)
		{
			return DaemonExecute(baseSectionName, daemonParams, processLine, waitResponse, out retObject, out string sectionName);
		}

		/// <summary>
		/// Returns the bool at Object[0] of a Successful reply, with Object[1] placed in retObject;
		/// returns false for DeadProcess or a dead process; returns continueReceiving when the
		/// handler reports the reply handled; otherwise keeps receiving.
		/// </summary>
		public bool DaemonExecute(string baseSectionName, BuildParameters daemonParams, ProcessLine processLine, bool waitResponse, out object retObject, out string sectionName)
		{
			sectionName = baseSectionName;
			// Scopes event participation to the IBuildDaemon callback for the length of the
			// request.
			using (EventsService.Events.ScopedParticipation(idaemon))
			{
				Initialize();
				retObject = null;
				if (baseSectionName != null)
				{
					// The section name is built from the target model, the base name and GenId.
					sectionName = BuildDaemonClient.GetSectionName(KB.DesignModel.Environment.TargetModel, baseSectionName, GenId);
					// Under group generation no output section is started here; only the section
					// data is attached to the runners.
					if (!GroupGeneration)
					{
						CommonServices.Output.StartSection(sectionName, false);
					}
					SetData(sectionName, idaemon.GetOtherSectionNames(), processLine);
				}
				DaemonPreExecute(daemonParams);
				SetState(ProcessRunner.ProcessState.Generating);
				queue.Send(daemonParams);
				try
				{
					BuildResponse recpar = null;
					do
					{
						if (waitResponse)
						{
							recpar = queue.Receive() as BuildResponse;
						}
						else
						{
							recpar = queue.ReceiveNonBlocking() as BuildResponse;
							// In non-blocking mode true only means the request was sent; replies
							// must be collected later, for example through ProcessOneMessage.
							if (recpar == null) return true;
						}
						// The handler sees every reply, including Successful and DeadProcess,
						// before the switch acts on it.
						bool handled = idaemon.DaemonHandleResponse(this, recpar, daemonParams, out bool continueReceiving);
						switch (recpar.Option)
						{
							case BuildResponseOption.Successful:
								idaemon.SavePerfProps(this);
								retObject = (recpar.Object as object[])[1];
								SetState(ProcessRunner.ProcessState.ReadyToGeneration);
								if (waitResponse)
								{
									// Waits only in blocking mode, and only when DaemonPreExecute
									// flagged the option as producing an end-section.
									WaitForEndSection();
								}
								// A completed request turns auto restart off, so a later exit of
								// the daemon is not restarted.
								AutoRestart = false;
								return (bool)(recpar.Object as object[])[0];
							case BuildResponseOption.DeadProcess:
								idaemon.SavePerfProps(this);
								System.Diagnostics.Trace.WriteLine("Dead " + baseSectionName + "...");
								// Drops requests still queued for the dead daemon.
								queue.SendQueue.Clear();
								return false;
						}
						if (handled) return continueReceiving;
					}
					while (true);
				}
				catch (ProcessExitedException e)
				{
					TraceManager.DebugF($"Dead {baseSectionName}...", e);
					queue.SendQueue.Clear();
					return false;
				}
				catch (System.Threading.ThreadInterruptedException e)
				{
					TraceManager.DebugF($"Dead[2] {baseSectionName}...", e);
					return false;
				}
				catch (Exception e)
				{
					TraceManager.DebugF($"Dead[3] {baseSectionName}...", e);
					throw;
				}
			}
		}
		/// <summary>
		/// Sends the request without waiting; replies are read later through ProcessOneMessage.
		/// </summary>
		public bool DaemonExecuteAsync(string sectionName, BuildParameters daemonParams)
		{
			using (EventsService.Events.ScopedParticipation(idaemon))
			{
				Initialize();
				if (sectionName != null)
				{
					// sectionName is non-null inside this branch, so validOutput is always true
					// here.
					SetData(sectionName, idaemon.GetOtherSectionNames(), null, sectionName != null);
				}
				DaemonPreExecute(daemonParams);
				SetState(ProcessRunner.ProcessState.Generating);
				queue.Send(daemonParams);
				return true;
			}
		}
		/// <summary>
		/// Returns true when no reply is available; otherwise returns the handler's
		/// continueReceiving, but only while the receive queue is empty.
		/// </summary>
		public bool ProcessOneMessage(bool waitResponse, out BuildResponse response)
		{
			response = null;
			try
			{
				bool continueReceiving = false;
				if (waitResponse)
				{
					response = queue.Receive() as BuildResponse;
				}
				else
				{
					response = queue.ReceiveNonBlocking() as BuildResponse;
					// With nothing received but requests still waiting to be sent, it falls back
					// to a blocking receive.
					if (response == null && this.SendQueue.Count > 0)
					{
						response = queue.Receive() as BuildResponse;
					}
				}
				if (response == null) return true;
				// The handler gets empty BuildParameters because the original request is not known
				// here.
				idaemon.DaemonHandleResponse(this, response, new BuildParameters(), out continueReceiving);
				return continueReceiving && (RecvQueue.Count == 0 && RecvQueue.Count == 0);
			}
			catch (Exception e)
			{
				// Failures are rethrown in blocking mode and swallowed, returning true, in
				// non-blocking mode.
				System.Diagnostics.Trace.WriteLine("Dead " + GenId + "...\n" + e);
				if (waitResponse)
					throw e;
				return true;
			}
		}
		/// <summary>
		/// Set by DaemonPreExecute for options that end with a section close, and cleared once
		/// WaitForEndSection has used it.
		/// </summary>
		bool WaitForEndSectionMsg = false;
		void WaitForEndSection()
		{
			if (WaitForEndSectionMsg)
			{
				WaitForEndSectionMsg = false;
				if (m_WaitingProcess != null)
				{
					try
					{
						// Polls up to 15 times at 150 ms, about 2.25 seconds at most, until the
						// runner reports the section closed.
						for (int i = 0; i < 15; i++)
						{
							if (!m_WaitingProcess.SectionOpen)
								break;
							System.Threading.Thread.Sleep(150);
						}
					}
					catch { }
				}
			}
		}
		private void DaemonPreExecute(BuildParameters daemonParams)
		{
			// Every option except StartSession re-enables auto restart with a fresh count.
			if (daemonParams.Option != BuildOption.StartSession)
			{
				ResetAutoRestartCount();
				AutoRestart = true;
			}

			WaitForEndSectionMsg = false;
			idaemon.DaemonPreExecute(this, daemonParams);

			// These GroupGeneration changes are group-wide: StartSession turns group generation
			// on, and the RebuildAll options turn it off for all members.
			switch (daemonParams.Option)
			{
				case BuildOption.ModifiedObjectsBuild:
				case BuildOption.WriteModifiedObjects:
				case BuildOption.SpecifyNonIncremental:
				case BuildOption.Redo:
				case BuildOption.GenerateObjectWithDependencies:
					WaitForEndSectionMsg = true;
					break;
				case BuildOption.RebuildAll:
				case BuildOption.RebuildAllServersOnly:									//#4476 Changed from RebuildAllIndependent to RebuildAllServersOnly
					WaitForEndSectionMsg = true;
					GroupGeneration = false;
					break;
				case BuildOption.StartSession:
					GroupGeneration = true;											// #4476 Not RebuildAllIndependent. For parallel generation, no reorganization with simults.
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Turns auto restart off before cancelling, so the daemon's exit during cancellation is
		/// not restarted.
		/// </summary>
		virtual public void Cancel()
		{
			AutoRestart = false;
			RemoveResilientArgs();

			idaemon.SavePerfProps(this);

			if (participatingEvents)
			{
				EventsService.Events.Revoke(this);
				participatingEvents = false;
			}
				
			if (m_WaitingProcess != null && !m_WaitingProcess.Process.HasExited) // Process is still active
			{
				m_WaitingProcess.SetState(ProcessRunner.ProcessState.Generating);
				m_WaitingProcess.Cancel();
			}
			queue.RecvQueue.Clear();	//#9153 - The daemon may have created messages during its cancellation 

			// Pending requests are also dropped, and the restart count is reset for the next
			// request.
			queue.SendQueue.Clear();
			ResetAutoRestartCount();
		}

		public virtual bool Restart()
		{
			return Restart(null);
		}

		/// <summary>
		/// With a runner it restarts that same runner and rebinds the existing queue to the new
		/// process, keeping auto restart on only if that succeeded; without a runner it does a full
		/// TriggerProcess and returns true.
		/// </summary>
		public virtual bool Restart(string restartArgs)
		{
			AutoRestart = false;

			idaemon.SavePerfProps(this);

			bool result = true;
			if (m_WaitingProcess != null)
			{
				result = m_WaitingProcess.Restart(restartArgs);
				AutoRestart = result;
				if (queue != null)
				{
					queue.SetWaitingProcess(m_WaitingProcess.Process);
				}
				else
				{
					queue = new SHMBidirServer(SegmentName, m_WaitingProcess.Process);
				}
			}
			else
			{
				TriggerProcess();
			}
			return result;
		}
		public bool AutoRestart
		{
			get { return DaemonGroup.AutoRestart; }
			set { DaemonGroup.AutoRestart = value; }
		}

		/// <summary>
		/// Per-daemon count, reset by DaemonPreExecute and Cancel, that caps automatic restarts at
		/// MAX_AUTO_RESTARTS between resets.
		/// </summary>
		int AutoRestartCount = 0;
		const int MAX_AUTO_RESTARTS = 5;
		public void ResetAutoRestartCount()
		{
			AutoRestartCount = 0;
		}

		public bool IsResilientDaemon()
		{
			return DaemonGroup.IsResilient();
		}
		/// <summary>
		/// Ignores exits of processes other than the current daemon and exits after a kill; all
		/// exceptions are swallowed since this runs from the exit notification.
		/// </summary>
		public void ProcessExitedEvent(object sender, EventArgs e)
		{
			try
			{
				if ((m_WaitingProcess == null) ||
					((sender as Process).Id != m_WaitingProcess.Process.Id)) return;
				if (m_WaitingProcess.GetState() != ProcessRunner.ProcessState.Killed &&
					m_WaitingProcess.GetState() != ProcessRunner.ProcessState.KilledMaybe)
				{
					if (DaemonGroup.IsWinteDaemonGroup)
					{
						BuildDaemonClient.SpecDaemonClient.OnProcessExited(m_WaitingProcess.Process.Id, DaemonGroup);
					}
					if (AutoRestart && IsResilientDaemon())
					{
						// Restarts only when requests are still waiting to be sent; after the
						// fifth restart the warning still logs with False and no restart follows.
						if (this.SendQueue.Count > 0)
						{
							m_WaitingProcess.AddWarningLine(string.Format("[BuildDaemon] Auto restarting {0} daemon. {1} - AutoRestartCount: {2}", ProductTriggerMsBuildName, AutoRestartCount < MAX_AUTO_RESTARTS, AutoRestartCount));
							m_WaitingProcess.AddInformationLine(string.Format("[BuildDaemon] {0} Daemon Pid: {1} - Info: {2}", ProductTriggerMsBuildName, m_WaitingProcess.Process.Id,resilientArgs ?? "none"));
							if (AutoRestartCount < MAX_AUTO_RESTARTS)
							{
								// release any possible lock
								System.Threading.ThreadPool.QueueUserWorkItem(ReleaseLocks);
								AutoRestartCount++;
								Restart(resilientArgs);
								// The stored arguments are used by a single restart and then
								// cleared.
								RemoveResilientArgs();
							}
						}
					}
					else
					{
						// Without auto restart, an exit is only traced, and only when it happened
						// while the daemon was generating.
						if (m_WaitingProcess.GetState() == ProcessRunner.ProcessState.Generating)
						{
							string msg = ProductTriggerMsBuildName + " daemon ended unexpectedly.";
							string showMsg = string.Format("{0} daemon (Pid: {1}) ended unexpectedly.", ProductTriggerMsBuildName, m_WaitingProcess.Process.Id);
							TraceManager.Warn(msg, null);
							TraceManager.Info(showMsg, null);
						}
					}
				}
			}
			catch { }
		}

		/* Resilient Daemon  */

		public void NotifyResilientArgs(int daemonProcessId, string args)
		{
			DaemonGroup.NotifyResilientArgs(daemonProcessId, args);
		}
		public void RemoveResilientArgs(int daemonProcessId)
		{
			DaemonGroup.RemoveResilientArgs(daemonProcessId);
		}
		string resilientArgs;
		internal void NotifyResilientArgs(string args)
		{
			resilientArgs = args;
		}
		internal void RemoveResilientArgs()
		{
			resilientArgs = null;
		}
		/// <summary>
		/// Works on named mutexes keyed by this process id: up to 10 rounds, 500 ms apart (about 5
		/// seconds), try a zero-wait acquire and release; any still held afterwards are forced to
		/// this owner and released.
		/// </summary>
		private static void ReleaseLocks(object arg)
		{
			try
			{
				const int RELEASE_LOCK_COUNT = 10;
				const int RELEASE_LOCK_SLEEP_SPAN = 500;
				int processId = Process.GetCurrentProcess().Id;

				string[] mutexNames =
				{
				  String.Format("WinteConcurrentMutex.{0}", processId),
				  String.Format("WinteGlobalsMutex.{0}", processId),
				  String.Format("WinteCSMutex.{0}", processId),
				  String.Format("WinteCSRPMutex.{0}", processId),
				  String.Format("WinteLock.{0}.{1}", processId, "dir_superordinates"),
				  String.Format("WinteLock.{0}.{1}", processId, "dir_subordinates"),
				  String.Format("WinteLock.{0}.{1}", processId, "table_clos"),
				};
				bool[] acquired = new bool[mutexNames.Length];
				int notAcquired = mutexNames.Length;
				for (int i = 0; i < RELEASE_LOCK_COUNT; i++)
				{
					for (int j = 0; j < mutexNames.Length; j++)
					{
						if (!acquired[j])
						{
							using (IdentitylessMutex identitylessMutex = new IdentitylessMutex(false, mutexNames[j]))
							{
								if (identitylessMutex.WaitOne(0))
								{
									acquired[j] = true;
									notAcquired--;
									// Release immediately
									identitylessMutex.ReleaseMutex();
								}
								else
								{
									TraceManager.InfoF($"Waiting to acquire mutex {mutexNames[j]}", null);
								}
							}
						}
					}
					// Returns early once every mutex has been acquired once.
					if (notAcquired == 0) return;
					System.Threading.Thread.Sleep(RELEASE_LOCK_SLEEP_SPAN);
				}
				// A last attempt per remaining mutex, after which ownership is taken by force.
				for (int j = 0; j < mutexNames.Length; j++)
				{
					if (!acquired[j])
					{
						using (IdentitylessMutex identitylessMutex = new IdentitylessMutex(false, mutexNames[j]))
						{
							if (identitylessMutex.WaitOne(0))
							{
								acquired[j] = true;
								notAcquired--;
								// Release immediately
								identitylessMutex.ReleaseMutex();
							}
							else
							{
								TraceManager.InfoF($"Forcing mutex {mutexNames[j]} unlock", null);
								identitylessMutex.UnsafeSetOwner(true);
								identitylessMutex.ReleaseMutex();
							}
						}
					}
				}

			}
			catch (Exception e)
			{
				TraceManager.Warn("ReleaseLocks failed", e);
			}

		}
	}
}
