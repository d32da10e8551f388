/*
 * Runs MSBuild as a child process for the IDE and streams its tagged output into the Output
 * service. Execute starts a one-shot MSBuild run with the given targets and blocks until it exits.
 * TriggerProcess instead starts a long-lived MSBuild. By default it waits on a named mutex held by
 * the UI thread until SoftExit releases it. When useDaemon is true it runs a daemon target, and
 * DaemonExecute sends it BuildParameters and reads BuildResponses through a shared-memory queue.
 * ProcessRunner owns each Process, parses lines starting with '>' plus a one-letter tag into
 * output sections, and coordinates cancellation through a small state machine.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.IPC;
using Jalnora.Common.IPC.Win32Native;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Elderen.WebIdeProxy.Services;

namespace Jalnora.Packages.ZenveVex.Build
{
	public abstract class BuildProcessService : AbstractService
	{
		/// <summary>
		/// Callback for tagged 'L' lines; returning true consumes the line so it is not written to
		/// the output.
		/// </summary>
		protected delegate bool ProcessLine(String text);

		/// <summary>
		/// Long-lived process started by TriggerProcess; null when none was started, after a failed
		/// start, or after SoftExit.
		/// </summary>
		protected ProcessRunner m_WaitingProcess = null;

		/// <summary>
		/// Prefix for the mutex, segment and daemon target names, e.g. "Foo" gives the target
		/// "FooDaemon".
		/// </summary>
		protected abstract String ProductTriggerMsBuildName { get; }
		protected abstract String ProductMSBuildPath();

		/// <summary>
		/// Includes this IDE's process id so each instance gets its own mutex, e.g.
		/// "Foo.BuildWait.Mutex.1234"; the id is 0 until TriggerProcess sets it.
		/// </summary>
		protected String MutexName
		{
			get
			{
				return string.Format("{0}.BuildWait.Mutex.{1}", ProductTriggerMsBuildName, m_ProcessId);
			}
		}

		protected String SegmentName
		{
			get
			{
				return string.Format("{0}.BuildWait.Segment.{1}", ProductTriggerMsBuildName, m_ProcessId);
			}
		}

		protected String DaemonTaskName
		{
			get
			{
				return string.Format("{0}Daemon", ProductTriggerMsBuildName);
			}
		}

		/// <summary>
		/// False selects the mutex "Wait" mode; overriding with true selects the shared-memory
		/// daemon mode.
		/// </summary>
		protected virtual bool useDaemon
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Only valid while Execute is running; outside it m_ProcessRunner is null.
		/// </summary>
		public Process CurrentProcess
		{
			get
			{
				return m_ProcessRunner.Process;
			}
		}

		/// <summary>
		/// Created only in daemon mode, and replaced on each TriggerProcess.
		/// </summary>
		protected Jalnora.Common.IPC.SHMBidirQueue queue;
		protected Mutex m_WaitMutex;
		private Int32 m_ProcessId;
		/// <summary>
		/// Runner of the current one-shot Execute, kept in a field so Cancel and CurrentProcess can
		/// reach it.
		/// </summary>
		private ProcessRunner m_ProcessRunner = null;

		protected void TriggerProcess(KnowledgeBase kb)
		{
			m_ProcessId = Process.GetCurrentProcess().Id;

			if (!useDaemon)
			{
				if (m_WaitMutex != null)
					m_WaitMutex.Close();

				// Created unowned, then acquired on the UI thread, so the spawned process sees it
				// held until SoftExit releases it.
				m_WaitMutex = new Mutex(false, MutexName);

				// A Mutex must be released by the thread that acquired it, so both WaitOne here
				// and ReleaseMutex in SoftExit run on the UI context.
				SubscriptionContext.UIContext.Send(delegate (object e)
				{
					m_WaitMutex.WaitOne();
				}, null);
			}


			String msbuildPath = Path.Combine(PathHelper.GetCurrentFrameworkPath(), "MsBuild.exe");

			String startupPath = PathHelper.NormalizeDirectory(PathHelper.StartupPath, false);
			String kbLocation = PathHelper.NormalizeDirectory(kb.Location, false);
			String buildPath = ProductMSBuildPath();

			// The second target is "Wait" in mutex mode or DaemonTaskName in daemon mode; the
			// mutex and segment names let the child find the objects this process uses.
			String arguments = String.Format(
				"\"{0}\" /t:Open;" + (useDaemon ? DaemonTaskName : "Wait") + " /p:GXInstall=\"{1}\" /p:KBPath=\"{2}\" /p:MutexName={3} /p:SegmentName={4} /p:StateGuid=\"{5}\" /p:GXProcessId={6} /p:ModelId={7}",
				buildPath, startupPath, kbLocation, MutexName, SegmentName, Jalnora.Udm.Framework.Multiuser.KBStateManager.StateGuid, m_ProcessId, kb.DesignModel.Environment.TargetModel.Id);

			m_WaitingProcess = new ProcessRunner();
			// Run returns false when the process did not start, leaving no waiting process.
			if (!m_WaitingProcess.Run(msbuildPath, arguments))
			{
				m_WaitingProcess = null;
			}
			else
			{
				if (useDaemon)
				{
					if (queue != null)
						queue.Dispose();

					// The queue is bound to the started process, which lets Receive report its
					// exit as ProcessExitedException.
					queue = new SHMBidirServer(SegmentName, m_WaitingProcess.Process, (Thread)null);
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		public virtual void OnAfterCloseKB(object sender, EventArgs e)
		{
			// Closing the knowledge base stops any waiting MSBuild so it does not outlive the KB
			// it opened.
			SoftExit();
		}

		protected void SoftExit()
		{
			if (m_WaitingProcess != null && !m_WaitingProcess.Process.HasExited)
			{
				if (useDaemon)
				{
					// Sends a default BuildParameters, then drains responses until the daemon
					// reports DaemonExit.
					queue.Send(new BuildParameters());

					try
					{
						while ((queue.Receive() as BuildResponse).Option != BuildResponseOption.DaemonExit)
						{
							Trace.WriteLine("Waiting for daemon exit...");
						}
					}
					catch (ProcessExitedException)
					{
						Trace.WriteLine("Daemon exited...");
					}
					catch (ObjectDisposedException)
					{
						Trace.WriteLine("Daemon exited...");
					}

					// Wait also resets the runner and closes its Process.
					if (!m_WaitingProcess.Process.HasExited)
						m_WaitingProcess.Wait();
				}
				else
				{
					// The segment is created before the mutex is released and stays open until the
					// waiting process has exited.
					using (SharedMemorySegment segment = IPCService.SegmentFactory.CreateSegment(SegmentName, SharedMemoryCreationFlag.Create, 0))
					{
						SubscriptionContext.UIContext.Send(delegate (object e)
						{
							m_WaitMutex.ReleaseMutex();
						}, null);

						m_WaitingProcess.Wait();
					}
				}
			}
			// Cleared in every case, so the next DaemonExecute or TriggerProcess starts a fresh
			// process.
			m_WaitingProcess = null;
		}

		protected bool Execute(KBModel model, String firstSectionName, String targets)
		{
			return Execute(model, firstSectionName, targets, (ProcessLine)null, String.Empty);
		}

		protected bool Execute(KBModel model, String firstSectionName, String targets, String extraArgs)
		{
			return Execute(model, firstSectionName, targets, null, extraArgs);
		}

		protected bool Execute(KBModel model, String firstSectionName, String targets, ProcessLine processLine)
		{
			return Execute(model, firstSectionName, targets, processLine, String.Empty);
		}

		protected bool Execute(KBModel model, String firstSectionName, String targets, ProcessLine processLine, String extraArgs)
		{
			CommonServices.Output.StartSection(firstSectionName, firstSectionName, false);
			CommonServices.Output.AddLine("Loading objects...");

			String msbuildPath = Path.Combine(PathHelper.GetCurrentFrameworkPath(), "MsBuild.exe");

			String startupPath = PathHelper.NormalizeDirectory(PathHelper.StartupPath, false);
			String kbLocation = PathHelper.NormalizeDirectory(model.KB.Location, false);
			String buildPath = ProductMSBuildPath();

			// Placeholder {7} appears before {6] so that extraArgs is appended raw at the end of
			// the command line.
			String arguments = String.Format(
				"\"{0}\" /t:Open;{1} /p:GXInstall=\"{2}\" /p:KBPath=\"{3}\" /p:ModelId={4} /p:TargetModelId={5} /p:StateGuid=\"{7}\" {6}",
				buildPath, targets, startupPath, kbLocation, model.Id, model.Environment.TargetModel.Id, extraArgs, Jalnora.Udm.Framework.Multiuser.KBStateManager.StateGuid);

			//Sharing process runner, to be able to invoke many targets (for optimization
			try
			{
				m_ProcessRunner = new ProcessRunner();
				m_ProcessRunner.SetData(firstSectionName, OtherSectionNames, processLine);
				// Short-circuits: if the process fails to start, Wait is skipped and the result is
				// false; otherwise the result is a zero exit code.
				return m_ProcessRunner.Run(msbuildPath, arguments) && m_ProcessRunner.Wait();
			}
			finally
			{
				// Runs even on exceptions, so Cancel never reaches a finished runner and the
				// Cleanup hook always fires.
				m_ProcessRunner = null;
				Cleanup();
			}
		}

		/// <summary>
		/// Extra section names that MSBuild may open with "&gt;S" lines after the first section;
		/// empty by default.
		/// </summary>
		public virtual IEnumerable<String> OtherSectionNames
		{
			get
			{
				yield break;
			}
		}

		/// <summary>
		/// Use return value to continue (using the standard handler on false) or not (true).
		/// </summary>
		protected virtual bool DaemonHandleResponse(BuildResponse response, BuildParameters daemonParams, out bool retValue)
		{
			// The base handler ignores every response, so DaemonExecute keeps waiting for
			// BuildResult or DaemonExit.
			retValue = false;
			return false;
		}

		protected virtual void DaemonPreExecute(BuildParameters daemonParams)
		{
		}

		protected bool DaemonExecute(String firstSectionName, BuildParameters daemonParams, ProcessLine processLine, bool waitResponse, out object retObject)
		{
			DaemonPreExecute(daemonParams);
			// Restarts the waiting process if none exists or it has exited, so callers need not
			// call TriggerProcess first.
			if (m_WaitingProcess == null || m_WaitingProcess.Process.HasExited)
			{
				this.TriggerProcess(UIServices.KB.CurrentKB);
			}

			retObject = null;
			// With a null section name the output routing set by an earlier SetData stays in
			// effect.
			if (firstSectionName != null)
			{
				CommonServices.Output.StartSection(firstSectionName, firstSectionName, false);
				m_WaitingProcess.SetData(firstSectionName, OtherSectionNames, processLine);
			}

			// Marks the runner Running so that Cancel kills the process instead of only recording
			// a request.
			m_WaitingProcess.SetState(ProcessRunner.ProcessState.Running);

			queue.Send(daemonParams);

			try
			{
				// Without waitResponse the call returns true at once and the runner stays Running.
				if (waitResponse)
				{
					for (; ; )
					{
						BuildResponse response = queue.Receive() as BuildResponse;

						if (response.Option == BuildResponseOption.BuildResult)
						{
							// A BuildResult carries an object[] of { bool success, result object
							// }; the runner goes Idle so a later Cancel becomes a deferred
							// request.
							retObject = (response.Object as object[])[1];

							m_WaitingProcess.SetState(ProcessRunner.ProcessState.Idle);
							return (bool)(response.Object as object[])[0];
						}
						else if (response.Option == BuildResponseOption.DaemonExit)
						{
							Trace.WriteLine("Dead " + firstSectionName + "...");
							return false;
						}

						bool retValue;
						if (DaemonHandleResponse(response, daemonParams, out retValue))
						{
							return retValue;
						}
					}
				}
				else
				{
					return true;
				}
			}
			catch (ProcessExitedException)
			{
				Trace.WriteLine("Dead " + firstSectionName + "...");
				return false;
			}
		}

		/// <summary>
		/// Hook called after each Execute, whether it succeeded, failed or threw.
		/// </summary>
		protected virtual void Cleanup()
		{
		}

		/// <summary>
		/// Cancels both the long-lived process and any one-shot Execute in progress.
		/// </summary>
		public virtual void Cancel()
		{
			if (m_WaitingProcess != null && !m_WaitingProcess.Process.HasExited)
			{
				m_WaitingProcess.Cancel();
			}
			if (m_ProcessRunner != null)
			{
				m_ProcessRunner.Cancel();

			}
		}

		protected class ProcessRunner
		{
			/// <summary>
			/// Initializing is the default and is restored after Wait; Idle follows a daemon
			/// result; CancelRequest is a cancel deferred until the next Wait.
			/// </summary>
			public enum ProcessState
			{
				Initializing,
				Running,
				CancelRequest,
				Canceled,
				Idle
			}

			#region Data

			/// <summary>
			/// Set by SetData and read by proc_DataReceived on the output-reading threads.
			/// </summary>
			private ProcessLine m_ProcessLine;

			private String m_FirstSectionName;
			private String m_CurrentSection;
			private IEnumerable<String> m_OtherSectionNames;
			private StringBuilder m_AllLines;
			/// <summary>
			/// True between a matching "&gt;S" line and its "&gt;E"; only then are L, T, W and
			/// untagged lines written to the section.
			/// </summary>
			private bool m_ValidOutput;
			private Process m_CurrentProcess;
			private String m_OutputIdForDataReceived;
			private ProcessState m_State;

			#endregion

			public Process Process
			{
				get { return m_CurrentProcess; }
			}

			/// <summary>
			/// The section names are copied into a new list, and the currently selected output id
			/// is captured for later output writes.
			/// </summary>
			public void SetData(String firstSectionName, IEnumerable<String> otherSectionNames,
				ProcessLine processLine)
			{
				m_CurrentSection = m_FirstSectionName = firstSectionName;
				if (otherSectionNames == null)
					m_OtherSectionNames = null;
				else
					m_OtherSectionNames = new List<String>(otherSectionNames);

				m_ProcessLine = processLine;

				m_OutputIdForDataReceived = CommonServices.Output.SelectedOutput;
			}

			/// <summary>
			/// Returns true only when the process started (the local named error holds that
			/// success), after which both streams are read asynchronously into proc_DataReceived.
			/// </summary>
			public Boolean Run(String fileName, String arguments)
			{
				// The buffer starts with the command line, so any later dump shows what was run.
				m_AllLines = new StringBuilder();
				m_AllLines.AppendLine(fileName + " " + arguments);
				m_ValidOutput = false;
				bool error = false;

				m_CurrentProcess = new Process();

				m_CurrentProcess.StartInfo.FileName = fileName;
				m_CurrentProcess.StartInfo.Arguments = arguments;
				m_CurrentProcess.StartInfo.CreateNoWindow = true;
				m_CurrentProcess.StartInfo.UseShellExecute = false;
				m_CurrentProcess.StartInfo.RedirectStandardOutput = true;
				m_CurrentProcess.StartInfo.RedirectStandardError = true;
				m_CurrentProcess.StartInfo.RedirectStandardInput = true;

				m_CurrentProcess.OutputDataReceived += new DataReceivedEventHandler(proc_DataReceived);
				m_CurrentProcess.ErrorDataReceived += new DataReceivedEventHandler(proc_DataReceived);

				if (m_CurrentProcess.Start())
				{
					m_CurrentProcess.BeginOutputReadLine();
					m_CurrentProcess.BeginErrorReadLine();
					error = true;
				}
				else
				{
					m_CurrentProcess = null;
				}

				return error;
			}

			public void SetState(ProcessState state)
			{
				lock (this)
				{
					m_State = state;
				}
			}

			/// <summary>
			/// Blocks until exit and returns whether the exit code was 0; the runner is reset
			/// afterwards, so each Run pairs with one Wait.
			/// </summary>
			public Boolean Wait()
			{
				Boolean success;
				try
				{
					lock (this)
					{
						// A cancel requested before the process ran is honored here; the state
						// becomes Running first so Cancel actually kills the process.
						Boolean executeCancel = m_State == ProcessState.CancelRequest;

						m_State = ProcessState.Running;

						if (executeCancel)
						{
							Cancel();
						}
					}

					m_CurrentProcess.WaitForExit();
					success = m_CurrentProcess.ExitCode == 0;

					m_CurrentProcess.Close();
					m_CurrentProcess.Dispose();

					// A section still open here means no ">E" line closed it, so the whole
					// captured output is dumped and the section is ended as failed.
					if (m_CurrentSection != null)
					{
						CommonServices.Output.AddErrorLine("Internal Error, dumping output:");
						foreach (String line in m_AllLines.ToString().Split('\n'))
						{
							CommonServices.Output.AddLine(line);
						}
						CommonServices.Output.EndSection(m_CurrentSection, m_CurrentSection, false);
					}
				}
				finally
				{
					m_State = ProcessState.Initializing;
					m_CurrentProcess = null;
					m_AllLines = null;
				}
				return success;
			}

			/// <summary>
			/// Turns \n, \r and \\ into newline, carriage return and backslash; for any other
			/// character the backslash is dropped, e.g. "a\qb" becomes "aqb", and a trailing lone
			/// backslash is kept.
			/// </summary>
			private static String UnescapeReturn(String value)
			{
				IDictionary<Char, Char> lookup = new Dictionary<Char, Char>();
				lookup.Add('n', '\n');
				lookup.Add('r', '\r');
				lookup.Add('\\', '\\');

				StringBuilder builder = new StringBuilder();

				int lastPos = 0;
				for (; ; )
				{
					int pos = value.IndexOf('\\', lastPos);
					if (pos == -1 ||
						pos + 1 >= value.Length)
					{
						builder.Append(value.Substring(lastPos));
						break;
					}

					builder.Append(value.Substring(lastPos, pos - lastPos));

					if (lookup.Keys.Contains(value[pos + 1]))
					{
						builder.Append(lookup[value[pos + 1]]);
						lastPos = pos + 2;
					}
					else
					{
						lastPos = pos + 1;
					}
				}

				return builder.ToString();
			}

			/// <summary>
			/// Handles lines of the form "&gt;" + tag + escaped payload; untagged lines are only
			/// kept in m_AllLines for the failure dump.
			/// </summary>
			private void proc_DataReceived(object sender, DataReceivedEventArgs e)
			{
				// A null Data marks the end of the stream.
				if (e.Data != null)
				{
					//Register thread in Session Service for session tracking
					SessionService.GetInstance().RegisterSession(SessionService.GetInstance().BuildProccessSession);

					m_AllLines.Append(e.Data);
					m_AllLines.Append("\n");

					// An empty trim set trims whitespace.
					String data = e.Data.TrimStart(new char[]{});

					if (data.Length > 1 && data[0] == '>')
					{
						char id = data[1];
						data = UnescapeReturn(data.Substring(2));

						// ">S" with the first section name only enables output, because the caller
						// already started that section; a name from OtherSectionNames also starts
						// a new output section; any other name is ignored.
						if (id == 'S' && m_FirstSectionName != null)
						{
							if (data.Equals(m_FirstSectionName))
							{
								m_ValidOutput = true;
								return;
							}
							else if (m_OtherSectionNames != null)
							{
								foreach (String otherSectionName in m_OtherSectionNames)
								{
									if (otherSectionName.Equals(data))
									{
										m_ValidOutput = true;
										CommonServices.Output.StartSection(m_OutputIdForDataReceived, data);
										m_CurrentSection = data;
										return;
									}
								}
							}
						}
						else if (id == 'R')
						{
							// ">R" lines are always shown as errors, even outside a section.
							CommonServices.Output.AddErrorLine(m_OutputIdForDataReceived, data);
							return;
						}
						else if (m_ValidOutput)
						{
							switch (id)
							{
								case 'E':
									bool success = true;
									if (data.Length > 0)
									{
										// The first payload character is a success flag:
										// ">E1Build" ends section "Build" as successful, and any
										// other flag ends it as failed; an empty payload counts as
										// success.
										success = data[0] == '1';
										data = data.Substring(1);
									}

									// Clearing the section stops Wait from dumping the output as
									// an internal error.
									m_CurrentSection = null;
									m_ValidOutput = false;
									CommonServices.Output.EndSection(m_OutputIdForDataReceived, data, success);
									break;
								case 'L':
									if (m_ProcessLine != null)
									{
										if (m_ProcessLine(data))
											return;
									}
									CommonServices.Output.AddLine(m_OutputIdForDataReceived, data);
									break;
								case 'T':
									CommonServices.Output.AddText(m_OutputIdForDataReceived, data);
									break;
								case 'W':
									CommonServices.Output.AddWarningLine(m_OutputIdForDataReceived, data);
									break;
								// Unknown tags are shown as the raw untrimmed line.
								default:
									CommonServices.Output.AddLine(m_OutputIdForDataReceived, e.Data);
									break;
							}
						}
						else if (id == 'L')
						{
							if (m_ProcessLine != null)
							{
								if (m_ProcessLine(data))
									return;
							}

							// Outside a section, an 'L' line is shown only if its payload starts
							// with another '>', which is stripped, e.g. ">L>hi" shows "hi".
							if ((data.Length == 0) || (data[0] != '>'))
							{
								return;
							}

							CommonServices.Output.AddLine(m_OutputIdForDataReceived, data.Substring(1));
						}
					}
				}
			}

			/// <summary>
			/// When not Running, only records a CancelRequest, unless already Canceled, for Wait to
			/// act on; when Running, ends any open section as failed and kills the process.
			/// </summary>
			public void Cancel()
			{
				lock (this)
				{
					if (m_State != ProcessState.Running)
					{
						if (m_State != ProcessState.Canceled)
						{
							m_State = ProcessState.CancelRequest;
						}
						return;
					}

					if (m_CurrentProcess == null)
						return;

					// Without an output id, a marker error line goes to the "Build" output
					// instead.
					if (m_OutputIdForDataReceived == null)
					{
						CommonServices.Output.AddErrorLine("Build", ">>> NULL");
					}
					else if (m_CurrentSection != null)
					{
						CommonServices.Output.EndSection(m_OutputIdForDataReceived, m_CurrentSection, false);
						m_CurrentSection = null;
					}

					if (!m_CurrentProcess.HasExited)
					{
						m_CurrentProcess.Kill();
					}

					m_State = ProcessState.Canceled;
				}
			}

		}
	}
}
