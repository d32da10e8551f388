/*
 * Keeps one BuildDaemonGroup per generator id and hands out BuildDaemon instances that run build
 * requests, creating, reusing, restarting and shutting them down as needed. The constructor reads
 * the capacity limits from user settings: one limit for generator 0, another for the other
 * generators, and generator 26 is fixed at one. Running counts change through UpdateCountDaemons
 * whenever a group adds or drops a daemon. Every request passes through GetBuildDaemon, which
 * soft-exits all groups when a different KnowledgeBase arrives, so the daemons only ever serve one
 * KB at a time. Groups also buffer per-module fact lists from ProcessSM and write them to .ari
 * files under the KB location on DumpSM or when the group exits.
 */
namespace Jalnora.Elderen.Common.Build
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Threading;
	using System.IO;
	using Jalnora.Architecture.Common;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Threading;
	using Jalnora.Common.IPC;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.Build;
	using Jalnora.Architecture.Common.Services;

	public class BuildDaemonManager
	{
		/// <summary>
		/// Groups keyed by generator id. GetBuildDaemon creates them lazily, and SoftExit, HardExit
		/// and InitializeInProcessDaemon remove or replace them.
		/// </summary>
		Dictionary<int, BuildDaemonGroup> Daemons = new Dictionary<int, BuildDaemonGroup>();
		public const int WINTE_GEN_ID = 0;
		public const int WINTE_VALLEVAN_GEN_ID = 98;
		public const int DYNQ_GEN_ID = 99;
		/// <summary>
		/// Generator 26 is capped at one daemon and left out of the shared counts, and its mutex
		/// and segment names get an extra counter suffix.
		/// </summary>
		const int SMART_DEVICES_GEN_ID = 26;
		private IBuildDaemon idaemon;
		/// <summary>
		/// m_MaxWinteDaemons limits generator 0, and m_MaxDaemons limits every other generator
		/// except 26.
		/// </summary>
		int m_MaxDaemons;
		int m_MaxWinteDaemons;
		/// <summary>
		/// Running totals changed only through UpdateCountDaemons. m_CountDaemons is shared by all
		/// non-0, non-26 generators, unlike CountDaemons, which counts a single group.
		/// </summary>
		int m_CountDaemons;
		int m_CountWinteDaemons;
		string DaemonBaseName;
		string ProductMSBuildPath;
		string ProductTriggerMsBuildName;
		/// <summary>
		/// KB of the last request. It is null before the first request and after SoftExit or
		/// HardExit, which IsLastBuildCancelled and ProcessOneMessage treat as cancelled.
		/// </summary>
		KnowledgeBase currentKB;

		private static bool IsSmartDevicesGen(int GenId)
		{
			return GenId == SMART_DEVICES_GEN_ID;
		}

		/// <summary>
		/// For example, with ConcurrentGenerationInstances 3 and ConcurrentSpecificationInstances
		/// 2, generator 0 gets 2, generator 26 gets 1 and any other generator gets 3.
		/// </summary>
		internal int MaxDaemons(int GenId)
		{
			if (IsSmartDevicesGen(GenId))
				return 1;

			if (GenId == WINTE_GEN_ID)
				return m_MaxWinteDaemons;

			return m_MaxDaemons;
		}

		/// <summary>
		/// Unlike CountDaemons, for a non-0 generator this returns the total across all such
		/// groups, so it is compared against the per-generator limit as a shared budget.
		/// </summary>
		private int CountDaemonsTotal(int GenId)
		{
			if (GenId == WINTE_GEN_ID)
				return m_CountWinteDaemons;

			return m_CountDaemons;
		}

		private int CountDaemons(int GenId)
		{
			if (Daemons.ContainsKey(GenId))
				return Daemons[GenId].GetDaemonCount();

			return 0;
		}

		/// <summary>
		/// Generator 26 is never counted, so its daemons neither use nor free the shared budget.
		/// </summary>
		private void UpdateCountDaemons(int GenId, int UpdateCount)
		{
			if (GenId == WINTE_GEN_ID)
				m_CountWinteDaemons += UpdateCount;
			else if (!IsSmartDevicesGen(GenId))
				m_CountDaemons += UpdateCount;
		}

		/// <summary>
		/// Only generator 0 pre-launches extra daemons. With a limit of 4 and one daemon already in
		/// the group, this returns 3; if the group already holds the limit or more, the result is
		/// zero or negative and the launch loop does nothing.
		/// </summary>
		private int ConcurrentDaemonsToLaunch(int GenId)
		{
			if (GenId != WINTE_GEN_ID)
				return 0;

			return MaxDaemons(GenId) - CountDaemons(GenId);
		}

		public BuildDaemonManager(string DaemonBaseName, string ProductMSBuildPath, string ProductTriggerMsBuildName, IBuildDaemon idaemon)
		{
			this.DaemonBaseName = DaemonBaseName;
			this.ProductMSBuildPath = ProductMSBuildPath;
			this.ProductTriggerMsBuildName = ProductTriggerMsBuildName;
			this.idaemon = idaemon;
			ProcessRunner.DisplaySectionMsg = false;

			// When concurrent generation is off, both limits collapse to one daemon.
			if (ConfigurationHelper.GetUserSetting<bool>("ConcurrentGeneration", true))
			{
				m_MaxDaemons = ConfigurationHelper.GetUserSetting<int>("ConcurrentGenerationInstances",
										Jalnora.Common.Helpers.Build.BuildSetting.OPTION_CONCURRENT_GENERATION_INSTANCES_DEFAULT_VALUE);
				m_MaxWinteDaemons = ConfigurationHelper.GetUserSetting<int>("ConcurrentSpecificationInstances",
										Jalnora.Common.Helpers.Build.BuildSetting.OPTION_CONCURRENT_SPECIFICATION_INSTANCES_DEFAULT_VALUE);
			}
			else
			{
				m_MaxDaemons = m_MaxWinteDaemons = 1;
			}
			m_CountDaemons = 0;
			m_CountWinteDaemons = 0;

			// Update ThreadPool
			int workerThreads = (m_MaxDaemons + m_MaxWinteDaemons) * 2 + 10;
			Int32 minThreads;
			Int32 dummy;
			ThreadPool.GetMinThreads(out minThreads, out dummy);
			if (workerThreads > minThreads)
				ThreadPool.SetMinThreads(workerThreads, dummy);
		}

		/// <summary>
		/// The current process id is included so that separate host processes using the same base
		/// name get distinct mutex and segment names; GetMutexName then appends the generator id.
		/// </summary>
		protected string MutexNameBase
		{
			get
			{
				return DaemonBaseName + ".BuildWait.Mutex." + System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
			}
		}
		protected string SegmentNameBase
		{
			get
			{
				return DaemonBaseName + ".BuildWait.Segment." + System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
			}
		}

		private string GetMutexName(int GenId)
		{
			string MutexName = MutexNameBase + "." + GenId.ToString();
			// Generator 26 appends BuildDaemonInProcess.InProcessCounter in braces, so its name
			// also varies with that counter.
			if (IsSmartDevicesGen(GenId))
				MutexName += ".{" + BuildDaemonInProcess.InProcessCounter.ToString() + "}";
			return MutexName;
		}
		private string GetSegmentName(int GenId)
		{
			string SegmentName = SegmentNameBase + "." + GenId.ToString();
			if (IsSmartDevicesGen(GenId))
				SegmentName += ".{" + BuildDaemonInProcess.InProcessCounter.ToString() + "}";
			return SegmentName;
		}

		/// <summary>
		/// Makes sure the group for GenId has a daemon without pre-launching the extra generator 0
		/// daemons; the daemon itself is discarded.
		/// </summary>
		public void TriggerProcess(KnowledgeBase KB, int GenId)
		{
			GetBuildDaemon(KB, GenId, false);
		}
		/// <summary>
		/// Does nothing and returns false if an in-process daemon is already initialized or the
		/// group still has live daemons after dead ones are dropped. Otherwise it registers a fresh
		/// group holding one in-process daemon, replacing any empty group, and returns true.
		/// </summary>
		public bool InitializeInProcessDaemon(KnowledgeBase KB, int GenId, BuildDaemonInProcess.StartDaemonDelegate StartDaemon)
		{
			if (!BuildDaemonInProcess.InitializedDaemon)
			{
				if (Daemons.ContainsKey(GenId))
				{
					// Remove previous dead daemons
					Daemons[GenId].RemoveDeadDaemons();
				}
				if (!Daemons.ContainsKey(GenId) || Daemons[GenId].GetDaemonCount() == 0)
				{
					BuildDaemonGroup DaemonGroup = new BuildDaemonGroup(this, GenId);

					// Create one daemon
					DaemonGroup.AddDaemon(BuildDaemonInProcess.StartInProcessDaemon(DaemonGroup, StartDaemon, KB, GenId, GetMutexName(GenId), GetSegmentName(GenId), ProductMSBuildPath, ProductTriggerMsBuildName, idaemon));

					// Register daemon
					Daemons[GenId] = DaemonGroup;
					return true;
				}
			}
			return false;
		}

		public BuildDaemon GetBuildDaemon(KnowledgeBase KB, int GenId)
		{
			return GetBuildDaemon(KB, GenId, true);
		}
		private BuildDaemon GetBuildDaemon(KnowledgeBase KB, int GenId, bool InitializeAllDaemons)
		{
			// Switching KB soft-exits every group and clears currentKB first, so daemons started
			// for the previous KB are never reused.
			if (currentKB != null && !object.ReferenceEquals(currentKB, KB))
			{
				SoftExit();
			}

			currentKB = KB;

			BuildDaemonGroup DaemonGroup;
			if (!Daemons.ContainsKey(GenId))
			{
				DaemonGroup = new BuildDaemonGroup(this, GenId);
				Daemons.Add(GenId, DaemonGroup);
			}
			else
				DaemonGroup = Daemons[GenId];

			// InitializeAllDaemons is true from the public overload and false from TriggerProcess
			// and ProcessOneMessage.
			return DaemonGroup.GetBuildDaemon(InitializeAllDaemons);
		}

		/// <summary>
		/// True before the first request and after SoftExit or HardExit, since both clear
		/// currentKB.
		/// </summary>
		public bool IsLastBuildCancelled()
		{
			return currentKB == null;
		}

		

		/// <summary>
		/// Frees room for a new daemon. Dead daemons in every group are dropped first; only if none
		/// were dead does it soft-exit the first daemon of each other group in turn, skipping the
		/// caller's group and generator 26, until one group reports a daemon gone.
		/// </summary>
		private void RemoveOneDaemonExcept(int forbiddenGenId)
		{
			bool RestartNeeded = false;

			foreach(BuildDaemonGroup DaemonGroup in Daemons.Values)
			{
			     RestartNeeded |= DaemonGroup.RemoveDeadDaemons();
			}
			
			if (!RestartNeeded)
			{
				foreach(int groupId in Daemons.Keys)
				{
					if (groupId != forbiddenGenId && !IsSmartDevicesGen(groupId))
					{
						if (Daemons[groupId].RemoveOneDaemon())
							break;
					}
				}
			}
		}

        /// <summary>
        /// Shorthand overload that always ends the output section (endOutputSection true).
        /// </summary>
        public bool Execute(KnowledgeBase KB, string baseSectionName, Jalnora.Common.Helpers.Build.BuildParameters daemonParams, Jalnora.Architecture.Common.Threading.ProcessLine processLine, bool waitResponse, int NGenId, out object retObject)
		{
			return Execute(KB, baseSectionName, daemonParams, processLine, waitResponse, NGenId, true, out retObject );
		}

		public bool Execute(KnowledgeBase KB, string baseSectionName, Jalnora.Common.Helpers.Build.BuildParameters daemonParams, Jalnora.Architecture.Common.Threading.ProcessLine processLine, bool waitResponse, int NGenId, bool endOutputSection, out object retObject)
		{
			string outputSectionName;
			return Execute(KB, baseSectionName, daemonParams, processLine, waitResponse, NGenId, endOutputSection, out retObject, out outputSectionName);
		}


		public bool Execute(KnowledgeBase KB, string baseSectionName, Jalnora.Common.Helpers.Build.BuildParameters daemonParams, Jalnora.Architecture.Common.Threading.ProcessLine processLine, bool waitResponse, int NGenId, bool endOutputSection, out object retObject, out string sectionName)
		{
			bool retval = GetBuildDaemon(KB, NGenId).DaemonExecute(baseSectionName, daemonParams, processLine, waitResponse, out retObject, out sectionName);

			// The section name passed to EndSection is the one DaemonExecute returned, not
			// baseSectionName.
			if (endOutputSection && waitResponse && baseSectionName != null && daemonParams.Option != BuildOption.NeedRebuildReorg) //never end PrintProgress if section name is defined as baseSectionName
			{
				CommonServices.Output.EndSection(sectionName, retval);
			}
			return retval;
		}
		public bool ExecuteAsync(KBModel model, string sectionName, int NGenId, Jalnora.Common.Helpers.Build.BuildParameters daemonParams)
		{
			// Uses model.KB, so a model from another KB soft-exits all current daemons first.
			return GetBuildDaemon(model.KB, NGenId).DaemonExecuteAsync(sectionName, daemonParams);
		}

		public void SoftExit(int GenId)
		{
			if (Daemons.ContainsKey(GenId))
			{
				RemoveDaemon(GenId);
			}
		}

		public void SoftExit()
		{
			// Keys are copied because RemoveDaemon removes entries, and removing from a Dictionary
			// while enumerating it throws.
			int[] keys = new int[Daemons.Count];
			Daemons.Keys.CopyTo(keys, 0);

			foreach(int key in keys)
			{
				if (key == WINTE_GEN_ID)
				{
					// clear client side cache
					BuildDaemonClient.SpecDaemonClient.OnSoftExit();
				}
				RemoveDaemon(key);
			}
			currentKB = null;
		}

		public bool RestartDaemon(int GenId, int DaemonProcessId)
		{
			if (Daemons.ContainsKey(GenId))
			{
				// Returns the group's Restart result. When no group exists for GenId, it
				// re-triggers a daemon for currentKB and returns false.
				return Daemons[GenId].Restart(DaemonProcessId);
			}

			// No daemons anymore! Do a full trigger.
			TriggerProcess(currentKB, GenId);
			return false;
		}

		/// <summary>
		/// Kill all daemons.
		/// </summary>
		public void HardExit()
		{
			// Same key copy as SoftExit. Here daemons are cancelled at once instead of being asked
			// to exit and awaited.
			int[] keys = new int[Daemons.Count];
			Daemons.Keys.CopyTo(keys, 0);

			foreach(int key in keys)
			{
				if (key == WINTE_GEN_ID)
				{
					// clear client side cache
					BuildDaemonClient.SpecDaemonClient.OnHardExit();
				}
				Daemons[key].HardExit();
				Daemons.Remove(key);
			}
			currentKB = null;
		}

		public bool ProcessOneMessage(int GenId, bool waitResponse, out BuildResponse response)
		{
			response = null;
			// With no current KB it returns true and leaves response null without touching any
			// daemon; otherwise it may create a daemon through GetBuildDaemon.
			return currentKB == null || GetBuildDaemon(currentKB, GenId, false).ProcessOneMessage(waitResponse, out response);
		}

		/// <summary>
		/// Requires GenId to be present, since the indexer throws KeyNotFoundException otherwise;
		/// the public callers check or iterate existing keys.
		/// </summary>
		private void RemoveDaemon(int GenId)
		{
			Daemons[GenId].SoftExit();
			Daemons.Remove(GenId);
		}

		/// <summary>
		/// Returns false when the generator has no group; the group's buffered facts are merged
		/// with the stored file and then cleared.
		/// </summary>
		internal bool DumpSM(short genId, int modId, bool merge )
		{
			if ( ! Daemons.ContainsKey(genId) )
				return false;
			return Daemons[genId].DumpSM(modId, merge, true);
		}
		
		internal void ProcessSM(short genId, int modId, int objClass, int objId, List<string> smFacts, HashSet<string> buildFacts)
		{
			// Unlike DumpSM, a missing group here throws KeyNotFoundException.
			BuildDaemonGroup group = Daemons[genId];			
			group.ProcessSM(modId, objClass, objId, smFacts, buildFacts );
		}

		internal BuildDaemonGroup GetBuildDaemonGroup(int GenId)
		{
			BuildDaemonGroup BuildDaemonGroup;
			Daemons.TryGetValue(GenId, out BuildDaemonGroup);
			// Returns null when no group exists for GenId.
			return BuildDaemonGroup;
		}

		#region Daemon Group
		/// <summary>
		/// Holds the daemons for one generator, with Group[0] as the preferred one. KillSet holds
		/// process ids still awaiting exit confirmation, and per-module state-machine facts are
		/// buffered here until they are dumped to files.
		/// </summary>
		public class BuildDaemonGroup
		{
			/// <summary>
			/// Group[0] keeps being reused while its send queue holds at most this many items per
			/// daemon; for example, with 2 daemons it is reused up to 10 queued items.
			/// </summary>
			public const int TRIGGER_DAEMON_THRESHOLD = 5;
			int GenId;	// Generator id
			BuildDaemonManager manager;

			bool m_AutoRestart;
			const string WINTE_RECYCLE_COUNT = "SpecifierRecycleCount";
			const int WINTE_RESILIENT = 0;
			const int WINTE_RECYCLE_COUNT_DISABLED = -1;

			internal bool IsWinteDaemonGroup
			{
				get { return GenId == WINTE_GEN_ID; }
			}
			internal bool AutoRestart
			{
				get { return m_AutoRestart; }
				set { m_AutoRestart = value; }
			}

			internal int MaxDaemons()
			{
				return manager.MaxDaemons(GenId);
			}
			internal bool IsResilient()
			{
				if (GenId == DYNQ_GEN_ID)
					return false;
				// && binds tighter than ||, so this is true when the generator allows more than
				// one daemon, or when it is generator 0 with SpecifierRecycleCount set to 0 (the
				// default of -1 does not qualify).
				return new Func<bool>( () => { return manager.MaxDaemons(GenId) > 1 || GenId == WINTE_GEN_ID && ConfigurationHelper.GetUserSetting<int>(WINTE_RECYCLE_COUNT, WINTE_RECYCLE_COUNT_DISABLED) == WINTE_RESILIENT; })();
			}

			public BuildDaemonGroup(BuildDaemonManager manager, int GenId)
			{
				this.manager = manager;
				this.GenId = GenId;
			}
			public BuildDaemon GetBuildDaemon()
			{
				return GetBuildDaemon(false);
			}

			public BuildDaemon GetBuildDaemon(bool InitializeAllDaemons)
			{
				try
				{
					if (Group.Count > 0)
					{
						// Group[0] is returned whenever the limit is reached, even if its queue is
						// long; otherwise a new daemon is created once the queue passes the
						// threshold.
						if (manager.CountDaemons(GenId) >= manager.MaxDaemons(GenId) || Group[0].SendQueue.Count <= TRIGGER_DAEMON_THRESHOLD * Group.Count)
						{
							// Get a daemon that is alive, and its queue is not full,
							// prefering the first daemon when there's not a lot
							// of work to do
							return Group[0];
						}
					}
					// Once the budget is used up, daemons in other groups are freed first, but a
					// new daemon is created afterwards whether or not anything was freed.
					if (!IsSmartDevicesGen(GenId) && manager.CountDaemonsTotal(GenId) >= manager.MaxDaemons(GenId))
					{
						// Cannot create more daemons. 
						// Remove dead daemon or one idle daemon.
						manager.RemoveOneDaemonExcept(GenId);
					}

					// Create a New Daemon
					BuildDaemon NewDaemon = new BuildDaemon(this, manager.currentKB, GenId, manager.GetMutexName(GenId), manager.GetSegmentName(GenId), manager.ProductMSBuildPath, manager.ProductTriggerMsBuildName, manager.idaemon);
					// The daemon is added and counted before Initialize, so if Initialize throws
					// it stays in Group and in the count, and the finally block still runs.
					AddDaemon(NewDaemon);
					NewDaemon.Initialize();
					return NewDaemon;
				}
				finally
				{
					// On WINTE, initialize extra daemons now that the first one
					// is up and running, so we don't waste time waiting for them.
					if (InitializeAllDaemons)
					{
						// The finally block runs even when Group[0] was returned early. For
						// example, for generator 0 with limit 3 and one existing daemon, it
						// creates two more.
						for (int instance = manager.ConcurrentDaemonsToLaunch(GenId) ; instance > 0 ; instance --)
						{
							// Create each daemon
							BuildDaemon NewDaemon = new BuildDaemon(this, manager.currentKB, GenId, manager.GetMutexName(GenId), manager.GetSegmentName(GenId), manager.ProductMSBuildPath, manager.ProductTriggerMsBuildName, manager.idaemon);
							AddDaemon(NewDaemon);
							NewDaemon.Initialize();
						}
					}
				}
			}
			public int GetDaemonCount()
			{
				return Group.Count;
			}

			public void NotifyResilientArgs(int daemonProcessId, string args)
			{
				// Unknown process ids are ignored.
				BuildDaemon daemon = GetDaemonForProcessId(daemonProcessId);
				if (daemon != null)
					daemon.NotifyResilientArgs(args);
			}
			public void RemoveResilientArgs(int daemonProcessId)
			{
				BuildDaemon daemon = GetDaemonForProcessId(daemonProcessId);
				if (daemon != null)
					daemon.RemoveResilientArgs();
			}
			private BuildDaemon GetDaemonForProcessId(int DaemonProcessId)
			{
				// Linear search by process id; returns null when no daemon matches.
				foreach (BuildDaemon Daemon in Group)
				{
					if (Daemon.ProcessId == DaemonProcessId)
					{
						return Daemon;
					}
				}
				return null;
			}

			internal void ForEach(Action<BuildDaemon> action)
			{
				Group.ForEach(action);
			}

			public bool Restart(int DaemonProcessId)
			{
				BuildDaemon Daemon = GetDaemonForProcessId(DaemonProcessId);
				if (Daemon != null)
				{
					return Daemon.Restart();
				}
				return false;
			}
			/// <summary>
			/// &amp;= does not short-circuit, so every daemon is restarted even after one fails.
			/// The result is true only if all of them succeed, and true for an empty group.
			/// </summary>
			public bool Restart()
			{
				bool LaunchDone = true;

				foreach (BuildDaemon Daemon in Group)
				{
					LaunchDone &= Daemon.Restart();
				}
				return LaunchDone;
			}

			bool m_GroupGeneration;
			public bool GroupGeneration
			{
				get { return m_GroupGeneration; }
				set { m_GroupGeneration = value; }
			}
			
			/// <summary>
			/// Order matters: index 0 is reused first by GetBuildDaemon, is the one RemoveOneDaemon
			/// stops, and carries the SoftExit messages.
			/// </summary>
			private List<BuildDaemon> Group = new List<BuildDaemon>();
			public ProcessRunnerData Info = new ProcessRunnerData(true);
			/// <summary>
			/// Process ids told to exit whose Ok response has not arrived yet.
			/// </summary>
			private HashSet<int> KillSet = new HashSet<int>();

			// ReorgDb-SM of S-Gen
			private Dictionary<int, Dictionary<KeyValuePair<int, int>, List<string>>> SMFactsMod = new Dictionary<int, Dictionary<KeyValuePair<int, int>, List<string>>>();
			private Dictionary<int, HashSet<string>> AllBuildFactsMod = new Dictionary<int, HashSet<string>>();
			/// <summary>
			/// During a merge, keys with an object id at or above this value, or equal to
			/// DUMMY_MULTIOBJ_ID, keep their old facts alongside the new ones instead of being
			/// replaced.
			/// </summary>
			const int INFERRED_SDT_ID = 1000000;
			const int DUMMY_MULTIOBJ_ID = 0;
			const string PROC_MAIN_PREFIX = "a";
			const int DUMMY_OBJCLASS_UNKNOWN = -1;
			const int DUMMY_OBJID = -1;
			const int DOMAIN_OBJCLASS = 11;

			/// <summary>
			/// Facts are dumped first. Each daemon that agrees to exit has its process id put in
			/// KillSet; one SoftExit message per such daemon is then sent on Group[0]'s queue, and
			/// each Ok response removes its pid from KillSet.
			/// </summary>
			public void SoftExit()
			{
				DumpAllSM();
				int AliveTasks = 0;
				foreach (BuildDaemon Daemon in Group)
				{
					if (Daemon.SoftExitPrepare())
					{
						AddToKill(Daemon.ProcessId);
						AliveTasks++;
					}
				}

				RemoveDeadDaemons();		// Remove the dead.

				if (Group.Count > 0)
				{
					try
					{
						ISharedQueue SendQueue = Group[0].SendQueue;
						ISharedQueue RecvQueue = Group[0].RecvQueue;

						BuildParameters Params = new BuildParameters(BuildOption.SoftExit, 0);
						// The whole KillSet is attached, so each message carries every pid
						// expected to exit.
						Params.Add("ProcessIds", this.KillSet);
						int SentMessages = 0;
						for (int i = 0; i < AliveTasks; i++)
						{
							// Only messages that were actually enqueued within the timeout are
							// awaited below.
							if (SendQueue.Enqueue(Params, 24000))
								SentMessages++;
						}
						// Wait for soft exit
						for (int i = 0; i < SentMessages; i++)
						{
							int attempts = 0;
							BuildResponse response = null;
							// Each retry halves the timeout: 12000, 6000, 3000, 1500, 750, 375. A
							// null or non-BuildResponse result makes the Option access throw,
							// which lands in the catch below and ends the waiting.
							while ( (attempts < 6) && (response = RecvQueue.Dequeue(12000L >> attempts) as BuildResponse).Option != BuildResponseOption.Ok)
							{
								Trace.WriteLine("Waiting for daemon exit...");
								attempts ++;
							}
							// After six non-Ok responses, the remaining responses are not awaited.
							if ( attempts == 6 )
								break; // Timeout.
							if (response != null &&
								response.Option == BuildResponseOption.Ok)
							{
								// The Ok response's object array holds the exiting daemon's
								// process id at index 0.
								RemoveToKill((int)(response.Object as object[])[0]);
							}
						}
					}
					catch (Exception ex)
					{
						Trace.WriteLine("Exception thrown while waiting for daemon exit: " + ex.Message);
					}

					// If any pid is still unconfirmed, every daemon remaining in Group is killed,
					// not only the unconfirmed ones.
					if (KillSet.Count != 0)
					{
						foreach (BuildDaemon Daemon in Group)
						{
							Trace.WriteLine(string.Format("Forcing exit of daemon pid: {0}", Daemon.ProcessId));
							Daemon.KillProcess();
						}
					}
				}

				// Drops the daemons that exited or were killed, decrementing the manager's counts.
				RemoveDeadDaemons();

				GroupGeneration = false;
				Info.Clear();
			}
			public void HardExit()
			{
				DumpAllSM();
				// ToArray is used so the loop does not read Group while it is cleared below; each
				// cancelled daemon is uncounted.
				foreach (BuildDaemon Daemon in Group.ToArray())
				{
					Daemon.Cancel();
					manager.UpdateCountDaemons(GenId, -1);
				}

				Group.Clear();
				KillSet.Clear();

				GroupGeneration = false;
				Info.Clear();
			}
			internal HashSet<int> GetKillSet()
			{
				// Returns a copy, so callers cannot change the group's set.
				return new HashSet<int>(KillSet);
			}
			internal void AddToKill(int processId)
			{
				KillSet.Add(processId);
			}
			internal bool RemoveToKill(int processId)
			{
				return KillSet.Remove(processId);
			}


			/// <summary>
			/// Returns true when at least one dead daemon was removed; live daemons are never
			/// touched.
			/// </summary>
			public bool RemoveDeadDaemons()
			{
				bool AliveFound = false;
				foreach (BuildDaemon Daemon in Group.ToArray())
				{
					if (!Daemon.IsAlive())
					{
						Group.Remove(Daemon);
						manager.UpdateCountDaemons(GenId, -1);
						AliveFound = true;
					}
				}
				return AliveFound;
			}

			public bool RemoveOneDaemon()
			{
				if (Group.Count == 0)
					return false;

				// Can return false if the stopped daemon has not died by the time
				// RemoveDeadDaemons checks it.
				Group[0].SoftExit();
				return RemoveDeadDaemons();
			}
			internal void AddDaemon(BuildDaemon daemon)
			{
				manager.UpdateCountDaemons(GenId, 1);
				Group.Add(daemon);
			}

			// Reorg-SM
			internal void ProcessSM(int modId, int objClass, int objKey, List<string> smFacts, HashSet<string> buildFacts)
			{
				List<string> ObjFacts = GetSMFacts(modId, new KeyValuePair<int, int>(objClass, objKey) );
				HashSet<string> ModuleBuildFacts = GetBuildFacts(modId);
				ModuleBuildFacts.UnionWith(buildFacts);

				ObjFacts.AddRange(smFacts);
			}

			private void DumpAllSM()
			{
				// Enumerating SMFactsMod.Keys is fine because DumpSM only looks up existing module
				// ids, so no entry is added during the loop.
				foreach ( int modId in SMFactsMod.Keys )
				{
					DumpSM(modId, true, true);
				}
			}
			
			internal bool DumpSM(int modId, bool merge, bool clearInternalData)
			{
				// Build facts are written even when the SM write below is skipped.
				DumpBuildFacts(modId, clearInternalData);

				// With merge and no buffered facts, it returns false and leaves the existing sm
				// file untouched; without merge, the file is rewritten even if it ends up empty.
				if ( merge && GetSMFacts(modId).Count == 0)
					return false;
				
				//Merge with previously stored SM.
				Dictionary<KeyValuePair<int, int>, List<string>> oldFacts = new Dictionary<KeyValuePair<int, int>, List<string>>();

				HashSet<string> sm = new HashSet<string>();
				if (merge)
					LoadSMFile(modId, GenId, oldFacts);

				foreach (KeyValuePair<int, int> key in GetSMFacts(modId).Keys)
				{
					bool isBcTrn = false;
					List<string> objFacts = GetSMFacts(modId, key);
					// The marker is stripped so it is never written, but it is remembered for the
					// merge below.
					if (objFacts.Remove("info(isbctrn)"))
						isBcTrn = true;

					// For ordinary object keys, new facts replace the stored ones. For example, if
					// old key (c,5) had [x, sdt_map_i(..)] and new facts are [y] with the marker,
					// the file keeps y and the sdt_map_i fact but drops x.
					if (merge && key.Value < INFERRED_SDT_ID && key.Value != DUMMY_MULTIOBJ_ID)
					{
						if (isBcTrn && oldFacts.ContainsKey(key))
						{
							//In some cases there is schema dependent code (like while filtering a table)
							//but if the stmt fails in the previous schema (because of not existing colum) then
							//the transaction does not have a sdt_map_i fact, as such it has to be copied from previous sm build
							foreach (string fact in oldFacts[key])
							{
								if (fact.StartsWith("sdt_map_i"))
								{
									sm.Add(fact);
								}
							}
						}
						oldFacts.Remove(key);
					}
					sm.UnionWith(objFacts);
				}

				// Stored facts for objects not rebuilt in this pass, plus inferred and dummy keys,
				// are carried over unchanged.
				foreach (List<string> facts in oldFacts.Values)
				{
					sm.UnionWith(facts);
				}

				// Sorting makes the file order independent of hash order; FileMode.Create
				// truncates the old file before each fact is written with a trailing period.
				List<string> SortedSm = new List<string>(sm);
				SortedSm.Sort();

				using (FileStream fs = new FileStream(GetSMPath(manager.currentKB, modId), FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
				{
					using (StreamWriter sw = new StreamWriter(fs))
					{
						foreach (string fact in SortedSm)
						{
							sw.WriteLine(string.Format("{0}.",fact));
						}
						sw.Close();
					}
					fs.Close();
				}
				// Clears every object entry of this module, not only the ones just written.
				if (clearInternalData)
					GetSMFacts(modId).Clear();
				return true;
			}

			internal void DumpBuildFacts(int modId, bool clearInternalData)
			{
				HashSet<string> buildFacts = GetBuildFacts(modId);
				if (buildFacts.Count == 0)
					return;
				using (FileStream fs = new FileStream(GetBuildFactsPath(manager.currentKB, modId), FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
				{
					using (StreamWriter sw = new StreamWriter(fs))
					{
						foreach (string fact in buildFacts)
						{
							sw.WriteLine(string.Format("{0}.", fact));
						}
						sw.Close();
					}
					fs.Close();
				}
				if (clearInternalData)
					buildFacts.Clear();
			}

			internal string GetSMPath(KnowledgeBase kb, int modId)
			{
				// For example, generator 0 and module 3 give sm0_3.ari inside the KB location;
				// build facts use the bf prefix in the same pattern.
				return Path.Combine(kb.Location, string.Format("sm{0}_{1}.ari", GenId, modId));
			}

			internal string GetBuildFactsPath(KnowledgeBase kb, int modId)
			{
				return Path.Combine(kb.Location, string.Format("bf{0}_{1}.ari", GenId, modId));
			}

			/// <summary>
			/// This and the two other lookups below create an empty entry on first access, so
			/// callers never receive null.
			/// </summary>
			private Dictionary<KeyValuePair<int, int>, List<string>> GetSMFacts(int modId)
			{
				Dictionary<KeyValuePair<int, int>, List<string>> moduleFacts;
				if (! SMFactsMod.TryGetValue(modId, out moduleFacts) )
				{
					moduleFacts = new Dictionary<KeyValuePair<int, int>, List<string>>();
					SMFactsMod.Add(modId, moduleFacts);
				}
				return moduleFacts;
			}
			private HashSet<string> GetBuildFacts(int modId)
			{
				HashSet<string> moduleBuildFacts;
				if (!AllBuildFactsMod.TryGetValue(modId, out moduleBuildFacts))
				{
					moduleBuildFacts = new HashSet<string>();
					AllBuildFactsMod.Add(modId, moduleBuildFacts );
				}
				return moduleBuildFacts;
			}
			private List<string> GetSMFacts(int modId, KeyValuePair<int, int> key)
			{
				List<string> objFacts;
				Dictionary<KeyValuePair<int, int>, List<string>> smFacts = GetSMFacts(modId);
				if (!smFacts.TryGetValue(key, out objFacts))
				{
					objFacts = new List<string>();
					smFacts.Add(key, objFacts);
				}
				return objFacts;
			}

			/// <summary>
			/// Rebuilds the previous SM file as facts grouped by (objClass, objId). A missing file
			/// adds nothing, and an IOException partway through keeps whatever was already read.
			/// </summary>
			private void LoadSMFile(int modId, int GenId, Dictionary<KeyValuePair<int, int>, List<string>> facts)
			{
				try
				{
					string fileName = GetSMPath(manager.currentKB, modId);
					if (! File.Exists(fileName))
						return;
					
					using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
					{
						using (StreamReader sr = new StreamReader(fs))
						{
							while (!sr.EndOfStream)
							{
								string strFact = sr.ReadLine().Trim();
								if (strFact.Length == 0)
									continue;

								PrologFact fact = PrologFact.Parse(strFact);
								int objClass = 0;
								int objId = 0;
								if (fact != null)
								{
									// The first two parameters give the class and id; a value that
									// does not parse is traced and left at 0.
									if (fact.Name.Equals("called_program_i"))
									{
										if (!int.TryParse(fact.Parameters[0], out objClass))
											Trace.WriteLine("Unable to parse called_program_i first parameter is not a number:" + fact.Parameters[0]);
										if (!int.TryParse(fact.Parameters[1], out objId))
											Trace.WriteLine("Unable to parse called_program_i second parameter is not a number:" + fact.Parameters[1]);
									}
									else if (fact.Name.Equals("sdt_map_i") || fact.Name.Equals("ext_sdt_map_i"))
									{
										// Facts with any other arity are skipped; the key comes
										// from the first two elements of the list in the last
										// parameter.
										if (fact.Parameters.Count != 3)
											continue;
										int countAux;
										List<string> globalId = PrologFact.ParseList(fact.Parameters[2], out countAux);
										objClass = int.Parse(globalId[0]);
										int.TryParse(globalId[1], out objId);
									}
									else if (fact.Name.Equals("domain_i"))
									{
										// Domains always use class 11, with the id taken from the
										// first parameter.
										objClass = DOMAIN_OBJCLASS;
										if( !int.TryParse(fact.Parameters[0], out objId ) )
											Trace.WriteLine("Unable to parse domain_i" + fact.Parameters[0]);
										objId = int.Parse(fact.Parameters[0]);
									}
									else if (fact.Name.Equals("external_library_i"))
									{
										if (fact.Parameters.Count != 3)
											continue;
										int countAux;
										List<string> globalId = PrologFact.ParseList(fact.Parameters[2], out countAux);
										objClass = int.Parse(globalId[0]);
										int.TryParse(globalId[1], out objId);
									}
									else if (fact.Name.Equals("external_dep_i"))
									{
										if (fact.Parameters.Count != 4)
											continue;
										int countAux;
										List<string> globalId = PrologFact.ParseList(fact.Parameters[3], out countAux);
										objClass = int.Parse(globalId[0]);									
										if (!int.TryParse(globalId[1], out objId))
											Trace.WriteLine("Unable to parse external_dep_i/4");
									}
									else if (fact.Name.Equals("odbc_call_i"))
									{
										// The atom's backslashes become dots and the name is
										// looked up among the objects of model modId. If it is not
										// found, the leading "a" is dropped and the lookup
										// retried; if it is still not found, the key stays (0,0).
										string qualifiedName = PrologFact.ParseAtom(fact.Parameters[0]).Replace("\\", ".");
										try
										{
											QualifiedName name = new QualifiedName(qualifiedName);
											KBModel kbm = manager.currentKB.Models.Get(new Jalnora.Udm.Framework.EntityKey(Jalnora.Udm.Framework.EntityType.BuiltInType.Model, modId));
											Jalnora.Udm.Framework.EntityKey key = kbm.Objects.GetKey("Objects", name);
											if (key == null && name.ObjectName.StartsWith(PROC_MAIN_PREFIX))
											{
												name = new QualifiedName(name.ModuleName, name.ObjectName.Substring(1));
												// Main procedures are sometimes referenced without the "a".
												key = kbm.Objects.GetKey("Objects", name);
											}
											if (key != null)
											{
												objClass = ObjClass.ToShortObjClass(key.Type);
												objId = key.Id;
											}
										}
										catch
										{
											// Most likely an invalid qualified name
											objClass = DUMMY_OBJCLASS_UNKNOWN;
											objId = DUMMY_OBJID;
										}
									}
									else
									{
										// Unrecognized fact names are grouped under (-1,-1).
										Trace.WriteLine("Unable to parse " + strFact);
										objClass = DUMMY_OBJCLASS_UNKNOWN;
										objId = DUMMY_OBJID;
									}
								}
								// All facts for the same key go into one list, which DumpSM
								// replaces wholesale when that object was rebuilt.
								KeyValuePair<int, int> key1 = new KeyValuePair<int, int>(objClass, objId);
								
								List<string> facts1;
								if (!facts.TryGetValue(key1, out facts1))
								{
									facts1 = new List<string>();
									facts.Add(key1, facts1);
								}
								facts1.Add( fact.ToString() );
							}
							sr.Close();
						}
						fs.Close();
					}
				}
				catch (IOException)
				{

				}
			}
		}
		#endregion
	}
}
