/*
 * Runs the build daemon on a background thread inside the host process instead of in a separate
 * process, using the same kind of shared-memory queue, here bound to that thread. A static flag
 * allows only one such daemon unless GenId is 26, which may be started repeatedly. The constructor
 * blocks on a semaphore until the thread has created and cleared its queue. SoftExitPrepare and
 * Cancel interrupt the thread, and when the start delegate returns false the thread interrupts the
 * creating thread, which DaemonExecute reports as a dead daemon.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Common.Exceptions;
using Jalnora.Common.IPC;

namespace Jalnora.Elderen.Common.Build
{
	public class BuildDaemonInProcess : BuildDaemon
	{
		private const int MultipleRunGenId = 26;

		/// <summary>
		/// Incremented on each start; not read in this class.
		/// </summary>
		static public int InProcessCounter = 1;
		bool InProcessDaemonAlive = false;
		bool InProcessDaemonInSoftExit = false;
		public static bool InitializedDaemon = false;
		Thread DaemonThread;
		Thread mainThread;
		public delegate bool StartDaemonDelegate(KnowledgeBase KB, int GenId, string SegmentName, string MutexBaseName, int GXProcessId);
		StartDaemonDelegate StartDaemon;
		private Semaphore Semaphore;
		private static bool CanRunMultipleTimes(int genId)
		{
			return genId == MultipleRunGenId;
		}

		public static BuildDaemon StartInProcessDaemon(BuildDaemonManager.BuildDaemonGroup DaemonGroup, StartDaemonDelegate StartDaemon, KnowledgeBase KB, int GenId, string MutexName, string SegmentName, string ProductMSBuildPath, string ProductTriggerMsBuildName, IBuildDaemon idaemon)
		{
			// Returns null once a non-repeatable daemon has been created.
			if (InitializedDaemon) return null;
			InProcessCounter++;
			if (!CanRunMultipleTimes(GenId))
			{
				InitializedDaemon = true;
			}
			return new BuildDaemonInProcess(DaemonGroup, StartDaemon, KB, GenId, MutexName, SegmentName, ProductMSBuildPath, ProductTriggerMsBuildName, idaemon);
		}

		private BuildDaemonInProcess(BuildDaemonManager.BuildDaemonGroup DaemonGroup, StartDaemonDelegate StartDaemon, KnowledgeBase KB, int GenId, string MutexName, string SegmentName, string ProductMSBuildPath, string ProductTriggerMsBuildName, IBuildDaemon idaemon)
			: base(DaemonGroup, KB, GenId, MutexName, SegmentName, ProductMSBuildPath, ProductTriggerMsBuildName, idaemon)
		{
			this.StartDaemon = StartDaemon;
			mainThread = Thread.CurrentThread;
			StartDeamonThread(GenId);
		}
		private void StartDeamonThread(int GenId)
		{
			DaemonThread = new Thread(this.StartInProcessDaemon);
			DaemonThread.IsBackground = true;
			// Starts at zero so WaitOne blocks until the thread has its queue ready.
			Semaphore = new Semaphore(0, 1);
			DaemonThread.Start(CommonServices.Output.SelectedOutput);
			this.Semaphore.WaitOne();
		}
		/// <summary>
		/// The base constructor runs before StartDaemon is assigned, so the thread is started from
		/// this constructor instead.
		/// </summary>
		protected override bool InitializeAtStart
		{
			get { return false; }
		}
		private void StartInProcessDaemon(object outputSectionName)
		{
			System.Threading.Thread.CurrentThread.Name = string.Format("InProcessDaemon-{0}/${1}", GenId, System.Threading.Thread.CurrentThread.ManagedThreadId);
			InProcessDaemonAlive = true;
			EnableEventsParticipate();
			CommonServices.Output.SelectOutput(outputSectionName.ToString());
			if (this.queue != null)
				this.queue.Dispose();
			// The queue is bound to this thread rather than to a process, and both directions are
			// cleared before the creating thread is released.
			this.queue = new SHMBidirServer(this.SegmentName, null, Thread.CurrentThread);
			this.queue.SendQueue.Clear();
			this.queue.RecvQueue.Clear();
			this.Semaphore.Release();
			try
			{
				// StartDaemon occupies this thread until it returns.
				if (!StartDaemon(KB, GenId, SegmentName, MutexName, Process.GetCurrentProcess().Id))
				{
					try
					{
						mainThread.Interrupt();
					}
					catch
					{ }
				}
			}
			catch (ThreadInterruptedException)
			{
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
				ExceptionManager.LogException(e);
			}
			finally
			{
				// Clearing these flags makes IsAlive fall back to the base process check.
				InProcessDaemonInSoftExit = false;
				InProcessDaemonAlive = false;
				mainThread = null;
			}
		}
		/// <summary>
		/// Returns false so no EndSession handshake follows; the thread is interrupted only once.
		/// </summary>
		internal override bool SoftExitPrepare()
		{
			if (!InProcessDaemonInSoftExit && DaemonThread.IsAlive)
			{
				InProcessDaemonInSoftExit = true;
				DaemonThread.Interrupt();
			}
			return false;
		}

		protected override void TriggerProcess()
		{
			if (CanRunMultipleTimes(GenId))
			{
				StartDeamonThread(this.GenId);
				return;
			}
			base.TriggerProcess();
		}
		public override bool IsAlive()
		{
			return (!InProcessDaemonInSoftExit && InProcessDaemonAlive && DaemonThread.IsAlive) || base.IsAlive();
		}

		//Temporary state member. Avoid sending to memory while not available in process
		ProcessRunner.ProcessState state = ProcessRunner.ProcessState.ReadyToGeneration;
		/// <summary>
		/// Keeps the state locally instead of fanning it out to the group's runners.
		/// </summary>
		protected override void SetState(ProcessRunner.ProcessState state)
		{
			this.state = state;
		}
		public override void Cancel()
		{
			base.Cancel();
			DaemonThread.Interrupt();
		}
	}

}
