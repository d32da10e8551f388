/*
 * Runs the specifier helper's side of a command protocol. GetNextTask receives build requests from
 * a queue and turns most of them into spc_task_i and spc_obj_id_i facts asserted into the global
 * Prolog engine. It later handles the completion commands that end a specification, impact or
 * evaluation run. While Prolog works, ObjectSpec is called back with a status per object and
 * generator, and it forwards results, reference processing, mutex requests and method-mapping
 * facts. State shared by the helper processes of one GXProcessId lives in a named shared-memory
 * dictionary, reached only through WinteGlobalsAction, whose slot actions take the old slot value
 * and return the new one. A task must be fetched with CMD_GET_TASK before its completion command,
 * because completion reads the option and model stored by the fetch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.ComponentModel;
using System.Diagnostics;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.IPC;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Sdt;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

using Jalnora.Specifier.Helper.Processing;
using Jalnora.Specifier.Helper.Requests;
using Jalnora.Specifier.Helper.Resources;
using BuildParameters = Jalnora.Common.Helpers.Build.BuildParameters;
using BuildResponse = Jalnora.Common.Helpers.Build.BuildResponse;
using BuildResponseOption = Jalnora.Common.Helpers.Build.BuildResponseOption;
using BuildOption = Jalnora.Common.Helpers.Build.BuildOption;

namespace Jalnora.Specifier.Helper
{
	/// <summary>
	/// All members are static, so the fields below are shared by every call into this process:
	/// GetNextTask, the ObjectSpec callbacks and the slot actions all read and write them.
	/// </summary>
	public class WinteDaemon : DaemonBase
	{
		/// <summary>
		/// Null until the first GetNextTask call, which uses it as the flag for one-time
		/// initialization.
		/// </summary>
		static WinteDaemonEvents m_WinteDaemonEvents = null;
		/// <summary>
		/// Option of the task last fetched. The completion handlers read it to choose their path
		/// and then set it back to BuildSDSpecFile.
		/// </summary>
		static BuildOption s_buildOptionCommand = BuildOption.BuildSDSpecFile;
        /// <summary>
        /// Model id of the last fetched task, or -1 when none has been fetched. Completion skips
        /// all model work while it is -1.
        /// </summary>
        static int s_iWintingModel = -1;
		/// <summary>
		/// Options of the last task. IsConcurrentWinte, IsInSpecQueue, SpecifyLaterObjects and the
		/// parallel-task paths test its flags.
		/// </summary>
		static BuildOptions wintingOptions = BuildOptions.Default;
		static string s_szSDSpecFile = null;
        static string s_szImpactDatabaseFile = null;
		/// <summary>
		/// Result of the last dataprovider structure generation in ObjectSpec. It is reset to true
		/// when a BuildAll task starts and ANDed into BuildAll success on completion.
		/// </summary>
		static bool winteDataproviderStruct = true;
		/// <summary>
		/// Counts ReferencesGenerated callbacks, so that a batch of *.na reference processing is
		/// queued on every eleventh call.
		/// </summary>
		static int s_resolvedThisBatch = 0;
		/// <summary>
		/// Set by the SerializedSDT callback, then consumed and cleared by
		/// CMD_EVALUATION_COMPLETED.
		/// </summary>
		static string s_serializedSDT = null;
		/// <summary>
		/// Set only while dataprovider struct pages are being processed. It goes back to null when
		/// the batch ends or when GetNextTask leaves its receive loop.
		/// </summary>
		static IParallelProcessingServiceServer m_parallelProcessingServer = null;

        /// <summary>
        /// Generator ids. IsVallevanSpecifier compares the current generator with
        /// GEN_VALLEVAN_SPECIFIER_DAEMON.
        /// </summary>
        public const int GEN_WINTE_DAEMON = 0;
        public const int GEN_DYNQ_DAEMON = 99;
        public const int GEN_VALLEVAN_SPECIFIER_DAEMON = 98;
		/// <summary>
		/// Number of distinct objects UpdateMMFacts collects before it dumps them into Prolog.
		/// </summary>
		public const int DUMP_UPDATED_FACTS_BATCH_SIZE = 10;

		/// <summary>
		/// Command codes the caller passes to GetNextTask as cmd.
		/// </summary>
		private const int CMD_GET_TASK = 1;
		private const int CMD_TEST_ALIVE = 2;
		private const int CMD_VERSION = 3;
		private const int CMD_BUILD_COMPLETED = 10;
		private const int CMD_IMPACT_COMPLETED = 11;
		private const int CMD_BUILD_CHECK = 12;
		private const int CMD_PARALLEL_BUILD_COMPLETED = 14;
		private const int CMD_EVALUATION_COMPLETED = 15;

		/// <summary>
		/// Codes returned by GetNextTask. Any code other than RETURN_SUCCESS returned from the
		/// receive loop also skips the pre-specification steps.
		/// </summary>
		private const int RETURN_SUCCESS = 0;
		private const int RETURN_PROTOCOL_ERROR = 1;
		private const int RETURN_UNEXPECTED_ERROR = 2;
		private const int RETURN_BACKGROUND_PROCESS = 3;
		private const int RETURN_SPECIFICATION_STOPPED = 4;
		private const int RETURN_OTHER_PARALLEL_WORKERS = 5;

		/// <summary>
		/// Task kinds written as the first argument of each spc_task_i fact asserted in
		/// GetNextTask.
		/// </summary>
		private const int TP_WINTECHANGES = 1;
		private const int TP_SINGLESPC = 2;
		private const int TP_SPCFC = 3;
		private const int TP_IBD_INTERNAL = 4;
		private const int TP_IBD = 5;
		private const int TP_WINTE = 6;
		private const int TP_IBD_INFO = 7;
		private const int TP_DP_DATA = 8;
		private const int TP_DPFORMULAHASH = 9;

		/// <summary>
		/// Bit of the spec type. When GetSpecType sets it for a BuildSpecific task, offline
		/// database objects in the list are left out instead of being deferred.
		/// </summary>
		private const int SPEC_DONT_PARTICIPATE = 32;
		/// <summary>
		/// Analysis code used when CMD_IMPACT_COMPLETED gets no positive parameter. It always
		/// counts as a failed analysis.
		/// </summary>
		private const int ANALYSIS_NOT_AVAILABLE = 133;

		// Result codes reported for each specified object, by generator
		private static IDictionary<ObjectProcessInfo, IDictionary<short, short>> m_processedObjectsResultCode = new Dictionary<ObjectProcessInfo, IDictionary<short, short>>();
		/// <summary>
		/// Named mutexes requested through the Mutex callback, cached by instance name so that
		/// repeated acquire and release calls reuse one object.
		/// </summary>
		private static IDictionary<string, IdentitylessMutex> m_mutexScopeDictionary = new Dictionary<string, IdentitylessMutex>();
		/// <summary>
		/// Number of DataproviderStruct tasks this process queued since the last
		/// DataproviderStructThreadFinish, which adds it to the shared pending count.
		/// </summary>
		private static int m_globalTaskCount = 0;

		/// <summary>
		/// Gets the next task.
		/// </summary>
		/// <param name="cmd">The command.</param>
		/// <param name="cmdParms">The command parms.</param>
		/// <returns>A success code according to Winte daemon protocol</returns>
		public static int GetNextTask(int cmd, int cmdParms)
		{
			// Default task state: no model and no replayed task. argv is filled only from restart
			// arguments on the first call.
			int returnCode;
			int[] argv = null;
			int ModelToSpec = -1;
			BuildParameters buildParams = null;

			// Both paths are recomputed from the current KB on every call.
			s_szSDSpecFile = SpecResultInterpreter.GetSpecPath(KB);
			s_szImpactDatabaseFile = IarInterpreter.GetIarPath(KB);

			// First call only: initialize the daemon, register for events, and on a restart turn
			// the restart arguments into a task.
			if (m_WinteDaemonEvents == null)
			{
				InitializeDaemon();

				// Register on common event to get activated when NormeTra is processing our request
				m_WinteDaemonEvents = new WinteDaemonEvents();
				EventsService.Events.Participate(m_WinteDaemonEvents);

				// RestartArgs is expected as three dot-separated integers: model, class and id.
				// They become the same four-int form that the DataproviderStruct callback
				// enqueues, with ResilientWintePrincipal added. A malformed string leaves argv
				// null, so the task is read from the queue instead.
				if (IsRestart && (RestartArgs ?? "").Length > 0)
				{
					try
					{
						string[] fVers = RestartArgs.Split('.');
						if (fVers.Length == 3)
							argv = new int[] { Int32.Parse(fVers[0]), Int32.Parse(fVers[1]), Int32.Parse(fVers[2]), (int)(BuildOptions.ResilientWintePrincipal | BuildOptions.Default) };
						System.Diagnostics.Trace.WriteLine(string.Format(Messages.WintePrincipalNuevo, argv[0], argv[1], argv[2]));
					}
					catch
					{
						// ignored
					}
				}
			}

			// Only CMD_GET_TASK falls through to the receive loop below; every other command
			// returns from this switch.
			switch (cmd)
			{
				case CMD_GET_TASK:
					break;
				case CMD_TEST_ALIVE:
					// Answers a liveness probe with this process id.
					Queue.Send(new BuildResponse(BuildResponseOption.SignalAlive, new object[] { MyProcessId }));
					return RETURN_SUCCESS;
				case CMD_VERSION:
				case CMD_BUILD_CHECK:
					return RETURN_SUCCESS;
				case CMD_BUILD_COMPLETED:
				case CMD_PARALLEL_BUILD_COMPLETED:
				{
					bool resetCache = false;
					bool isSpecificationSuccessful;

					// A parallel worker removes its pid from the shared counter first, so that a
					// waiter in WaitSpecCounter can see the count reach zero.
					if (cmd == CMD_PARALLEL_BUILD_COMPLETED)
						WinteGlobalsAction(WINTE_SLOT_SPEC_COUNTER, DecSpecCounter, MyProcessId);

					// The Vallevan pass waits until every parallel worker has finished. It then
					// merges their method-mapping logs and clears the shared ground database.
					if (s_buildOptionCommand == BuildOption.BuildVallevanSpecifier)
					{
						resetCache = true;
						WaitSpecCounter();
						if (s_iWintingModel != -1)
							MergeMMLogsAndDump();
						GlobalAbolishGround();
					}

					// Only a non-parallel completion specifies the objects that were deferred
					// behind synchronizers.
					if (cmd == CMD_BUILD_COMPLETED)
					{
						resetCache = true;
						SpecifyLaterObjects(s_iWintingModel);
					}

					// The rest of the handling runs under the process-wide critical section mutex,
					// the same one the Mutex callback uses for MUTEX_DBASE.
					using (EnterCriticalSection())
					{
						if (cmd != CMD_PARALLEL_BUILD_COMPLETED)
							TableInfo.OnAfterSpecify();
						// Zero from the caller means success. BuildAll also fails if the last
						// dataprovider structure could not be generated.
						isSpecificationSuccessful = (cmdParms == 0);

						if (s_buildOptionCommand == BuildOption.BuildAll)
							isSpecificationSuccessful &= winteDataproviderStruct;

						if (s_iWintingModel != -1)
						{
							// A non-parallel completion resolves references, reloads the cache,
							// fires events and reports. A parallel worker only folds its status
							// into the shared slot.
							if (cmd != CMD_PARALLEL_BUILD_COMPLETED)
							{
								KBModel activeModel = GetModel(KB, s_iWintingModel);
								BackgroundProcessor.Cancel();
								// Pending *.na and *.rn files are processed now. The batch counter
								// is reset, so ObjectSpec starts a new eleven-call cycle.
								new ReferenceProcessor(activeModel, IProgListener, "*.na", activeModel == null || activeModel.Type != Jalnora.Elderen.Common.ModelType.Model).Run();
								new ReferenceProcessor(activeModel, IProgListener, "*.rn", false).Run();
								s_resolvedThisBatch = 0;

								RestartModelObjectCache(s_iWintingModel, true);

								// Any result whose Status is ERROR turns the run into a failure,
								// even when cmdParms was zero.
								SpecificationEventArgs arg = SpecResultInterpreter.CreateEventArgs(GetModel(KB, s_iWintingModel));
								foreach (SpecificationResult result in arg.Items)
								{
									if (result.Status.Equals("ERROR"))
									{
										isSpecificationSuccessful = false;
										break;
									}
								}

								m_WinteDaemonEvents.fireAfterSpecify(arg);
								if (!InProcessDaemon)
									CommonServices.Output.EndSection(PConnectResultOptions.SpecificationObjective, Messages.Specification, isSpecificationSuccessful);
								// The caller receives the final status only after listeners and
								// output have been updated.
								sendGXResponse(SegmentName, isSpecificationSuccessful);
								resetCache = true;
							}
							else
							{
								// UpdateStatus ANDs this worker's result into the shared slot. The
								// Vallevan pass reports that combined value instead of its own.
								bool success = (bool)WinteGlobalsAction(WINTE_SLOT_STATUS_CODE, UpdateStatus, isSpecificationSuccessful);
								if (s_buildOptionCommand == BuildOption.BuildVallevanSpecifier)
									isSpecificationSuccessful = success;
							}
							// resetCache is false only for a parallel completion that is not a
							// Vallevan pass. Every other path here sets it to true.
							RestartModelObjectCache(s_iWintingModel, resetCache);
						}
					}

					// Puts the option back to its initial value before the next fetch.
					s_buildOptionCommand = BuildOption.BuildSDSpecFile;

					// Only parallel completions count toward the recycle threshold.
					if (cmd == CMD_PARALLEL_BUILD_COMPLETED)
						RecycleIfThresholdReached();
					return RETURN_SUCCESS;
				}
				case CMD_IMPACT_COMPLETED:
				{
					TableInfo.OnAfterSpecify();
					RestartModelObjectCache(s_iWintingModel, true);
					// A non-positive parameter becomes ANALYSIS_NOT_AVAILABLE, so success means a
					// positive code other than 133. For example, 0 becomes 133 and fails, while 5
					// succeeds.
					int analysisCode = cmdParms > 0 ? cmdParms : ANALYSIS_NOT_AVAILABLE;
					bool isAnalysisSuccessful = (analysisCode != ANALYSIS_NOT_AVAILABLE && analysisCode != 0);
					if (!InProcessDaemon)
						CommonServices.Output.EndSection(s_buildOptionCommand == BuildOption.BuildDB ? PConnectResultOptions.CreateDatabaseObjective : PConnectResultOptions.ImpactDatabaseObjective, 
							s_buildOptionCommand == BuildOption.BuildDB ? Messages.CreateDatabase : Messages.ImpactDatabase, isAnalysisSuccessful);
					// The response flag is always true here; the analysis outcome travels in the
					// AnalysisResult value.
					sendGXResponse(SegmentName, true, (AnalysisResult)analysisCode);
					s_buildOptionCommand = BuildOption.BuildSDSpecFile;
					return RETURN_SUCCESS;
				}
				case CMD_EVALUATION_COMPLETED:
				{
					EvaluationResult er = new EvaluationResult();
					// On success, the fact stored by the SerializedSDT callback is parsed. Its
					// name decides where the evaluation type, spec file and inline spec sit among
					// its parameters. Any other name, or a missing fact, marks the evaluation
					// failed.
					er.Result = cmdParms == 0;
					if (er.Result)
					{
						PrologFact f = PrologFact.PParse(s_serializedSDT);
						switch (f?.Name?.ToLower())
						{
							case "fd_from_web_sdt":
								er.EvalType = f.Parameters[0];
								er.SpecFile = null;
								er.InlineSpec = f.Parameters[1];
								break;
							case "fd_from_file_sdt":
								er.EvalType = f.Parameters[0];
								er.SpecFile = f.Parameters[1];
								er.InlineSpec = f.Parameters[2];
								break;
							default:
								er.Result = false;
								break;
						}
					}

					// Cleared so that the next evaluation cannot reuse a stale fact.
					s_serializedSDT = null;

					sendGXResponse(SegmentName, true, er);
					return RETURN_SUCCESS;
				}
                // An unknown command gets a failure response and resets the option.
                default:
                    Trace.WriteLine("Unknown command or parameter: " + cmd.ToString());
                    sendGXResponse(SegmentName, false);
                    s_buildOptionCommand = BuildOption.BuildSDSpecFile;
                    return RETURN_PROTOCOL_ERROR;
			}

			// Filled by the parallel processing server for dataprovider struct pages.
			bool taskSucceeded = false;
			// The loop normally runs once per task. Only the dataprovider struct cases continue
			// it, to receive the next message without returning to the caller.
			while (true)
			{
				ModelToSpec = -1;
				buildParams = new BuildParameters();
				try
				{
					// The default (0, 0) key is what BuildDBInfo asserts when no synchronizer id
					// is given.
					KeyValuePair<int, int> objKey = new KeyValuePair<int, int>(0, 0);

					try
					{
						// Receive from queue can throw IPCProcessExited when Winte daemon is called from
						//  NormeTra.
						object received = argv != null ? (object)argv : Queue.Receive();
						buildParams = received as BuildParameters;
						// An int[] is the four-value form {model, class, id, options} queued by
						// the DataproviderStruct callback. It becomes a BuildSpecific task for
						// that one object, with WinteConcurrent cleared and WinteParallelTask set.
						if (buildParams == null && received is int[])
						{
							int[] taskArgs = (int[])received;
							buildParams = new BuildParameters(BuildOption.BuildSpecific, taskArgs[0]);
							wintingOptions = (BuildOptions)taskArgs[3];
							buildParams.Add(BuildParameters.BuildOptionsKey, wintingOptions & ~BuildOptions.WinteConcurrent | BuildOptions.WinteParallelTask);
							List<EntityKey> objkList = new List<EntityKey>();
							objkList.Add(Interop.GetObjectKey(taskArgs[1], taskArgs[2]));
							buildParams.Add(BuildParameters.ObjectToSpecifyKey, objkList);
						}
					}
					catch (ProcessExitedException)
					{
						// The queue's peer process exited, so the daemon stops with an
						// unexpected-error code.
						System.Diagnostics.Trace.WriteLine(Messages.ErrorWinteParalelo);
						return RETURN_UNEXPECTED_ERROR;
					}

					// Stored before the switch so that later completion commands know which kind
					// of task is running.
					s_buildOptionCommand = buildParams.Option;

					// Per-object result codes from the previous task are discarded here.
					ClearResultCodes();

					switch (buildParams.Option)
					{
						case BuildOption.BuildSDSpecFile:
							sendGXResponse(SegmentName, true); // Must be done at the beginning of background process
							returnCode = RETURN_BACKGROUND_PROCESS;
							break;
						case BuildOption.BuildOnlyReorganization:
							// Reorganization tasks belong to the processes listed in the pid set.
							// If this pid is not listed, the message goes back into the receive
							// queue and, after a short pause, GetNextTask starts over with the
							// same command.
							if (!(buildParams.Get(BuildParameters.WintingProcessPidsKey) as HashSet<int>).Contains(MyProcessId))
							{
								// Winte corresponding to this build was launched by another Winte process
								Queue.RecvQueue.Enqueue(buildParams);
								Thread.Sleep(500); // So that Winte process processes the new message first
								return GetNextTask(cmd, cmdParms);
							}
							sendGXResponse(SegmentName, true); // Must be done at the beginning of background process
							returnCode = RETURN_BACKGROUND_PROCESS;
							break;
						case BuildOption.BuildAll:
							// BuildAll specifies only the dataprovider objects kept by
							// ProcessAnalyzeDPObjectList. It passes the heartbeat pid as the
							// fourth task argument.
							ModelToSpec = buildParams.Model;
							wintingOptions = (BuildOptions)buildParams.Get(BuildParameters.BuildOptionsKey);
							int precalculatedFlags = GetSpecType(wintingOptions);
							int heartBeatPid = (Int32)buildParams.Get(BuildParameters.HeartBeatProcessPid);
							List<EntityKey> analyzedObjs = (List<EntityKey>)buildParams.Get(BuildParameters.ObjectToSpecifyKey);
							analyzedObjs = ProcessAnalyzeDPObjectList(GetModel(KB, ModelToSpec), analyzedObjs);
							AssertObjectsToSpecify(ModelToSpec, analyzedObjs, false);
							Global.Prolog.Assert(spc_task_i(TP_WINTE, ModelToSpec, GetDesignModelId(ModelToSpec), heartBeatPid, precalculatedFlags, s_szSDSpecFile));
							// Clears the failure of any earlier generation before Prolog can
							// report a new one.
							winteDataproviderStruct = true;
							returnCode = RETURN_SUCCESS;
                            break;
                        // Same as BuildAll, but with the full object list and the TP_WINTECHANGES
                        // task kind.
                        case BuildOption.BuildOnlyChanges:
                            ModelToSpec = buildParams.Model;
                            wintingOptions = (BuildOptions)buildParams.Get(BuildParameters.BuildOptionsKey);
							precalculatedFlags = GetSpecType(wintingOptions);
							heartBeatPid = (Int32)buildParams.Get(BuildParameters.HeartBeatProcessPid);
							analyzedObjs = (List<EntityKey>)buildParams.Get(BuildParameters.ObjectToSpecifyKey);
							AssertObjectsToSpecify(ModelToSpec, analyzedObjs, false);
                            Global.Prolog.Assert(spc_task_i(TP_WINTECHANGES, ModelToSpec, GetDesignModelId(ModelToSpec), heartBeatPid, precalculatedFlags, s_szSDSpecFile));
                            returnCode = RETURN_SUCCESS;
                            break;
                        // No object list is asserted: the task fact alone drives the run, with the
                        // model id repeated as the fourth argument.
                        case BuildOption.BuildSpecifySpecific:
                            ModelToSpec = buildParams.Model;
                            wintingOptions = (BuildOptions)buildParams.Get(BuildParameters.BuildOptionsKey);
							precalculatedFlags = GetSpecType(wintingOptions);
							Global.Prolog.Assert(spc_task_i(TP_SPCFC, ModelToSpec, GetDesignModelId(ModelToSpec), ModelToSpec, precalculatedFlags, s_szSDSpecFile));
                            returnCode = RETURN_SUCCESS;
                            break;
                        case BuildOption.BuildSpecific:
                            ModelToSpec = buildParams.Model;
                            wintingOptions = (BuildOptions)buildParams.Get(BuildParameters.BuildOptionsKey);
							precalculatedFlags = GetSpecType(wintingOptions);
							analyzedObjs = (List<EntityKey>)buildParams.Get(BuildParameters.ObjectToSpecifyKey);
							// When the spec type carries SPEC_DONT_PARTICIPATE, offline databases
							// in the list are dropped instead of deferred.
							AssertObjectsToSpecify(ModelToSpec, analyzedObjs, (precalculatedFlags & SPEC_DONT_PARTICIPATE) == SPEC_DONT_PARTICIPATE);
                            Global.Prolog.Assert(spc_task_i(TP_SINGLESPC, ModelToSpec, GetDesignModelId(ModelToSpec), ModelToSpec, precalculatedFlags, s_szSDSpecFile));
                            returnCode = RETURN_SUCCESS;
                            break;
                        // Database tasks use the impact database path and take the design model id
                        // from the parameters rather than from GetDesignModelId.
                        case BuildOption.BuildDB:
                            ModelToSpec = buildParams.Model;
                            int dsgModelId = ((Int32)buildParams.Get(BuildParameters.DesignModelIdKey));
                            Global.Prolog.Assert(spc_task_i(TP_IBD, ModelToSpec, dsgModelId, ModelToSpec, 0, s_szImpactDatabaseFile));
                            returnCode = RETURN_SUCCESS;
                            break;
                        case BuildOption.BuildDBCheck:
                            ModelToSpec = buildParams.Model;
                            dsgModelId = ((Int32)buildParams.Get(BuildParameters.DesignModelIdKey));
                            bool isCheckOnly = (Boolean)buildParams.Get(BuildParameters.IsCheckOnlyKey);
                            // Flags are 1 for a full check and 4 when only checking.
                            Global.Prolog.Assert(spc_task_i(TP_IBD_INTERNAL, ModelToSpec, dsgModelId, ModelToSpec, 1 + (isCheckOnly ? 3 : 0), s_szImpactDatabaseFile));
                            returnCode = RETURN_SUCCESS;
                            break;
                        case BuildOption.BuildDBInfo:
                            ModelToSpec = buildParams.Model;
                            dsgModelId = ((Int32)buildParams.Get(BuildParameters.DesignModelIdKey));
                            string iarFileSync = (string)buildParams.Get(BuildParameters.IarFile);
                            EntityKey synchronizer = (EntityKey)buildParams.Get(BuildParameters.SynchronizerKey);
                            // An id of 0 means there is no synchronizer, which leaves objKey at
                            // (0, 0).
                            if (synchronizer.Id != 0)
                                objKey = Interop.GetPrologObjectKey(synchronizer);
                            // The synchronizer-specific file is deleted before the task, so Prolog
                            // writes it from scratch.
                            string szSDSpecFileSync = IarInterpreter.GetIarPathSD(KB, synchronizer);
                            if (File.Exists(szSDSpecFileSync))
                                File.Delete(szSDSpecFileSync);
                            Global.Prolog.Assert(spc_task_i(TP_IBD_INFO, ModelToSpec, dsgModelId, ModelToSpec, 32, szSDSpecFileSync));
                            Global.Prolog.Assert(spc_task_info_i(objKey.Key, objKey.Value, iarFileSync));
                            returnCode = RETURN_SUCCESS;
                            break;
                        case BuildOption.BuildFormulaData:
                            // Looks up the SDT item the query points to and asserts its level type
                            // if it has one. It then builds an fd_eval goal from the item's
                            // converted formula, Prolog type and property name, and stores it as
                            // the task info fact with flags 33.
                            ModelToSpec = buildParams.Model;
                            var model = GetModel(KB, ModelToSpec);
                            var eq = buildParams.Get(BuildParameters.EvaluationQueryKey) as EvaluationQuery;
                            var querykey = eq.ObjKey;
                            var ssdt = SDTLoader.GetItem(model, querykey);

                            objKey = Interop.GetPrologObjectKey(ssdt.SDT.Key);
                            var formulaOrg = ((PropertiesObject)ssdt.ItemEntity).GetPropertyValue<Formula>(DataProviderOutputReferenceProperties.Formula);
                            var levelOrNull = StructureHelper.GetAssociatedLevel(ssdt as SDTItem);
                            if (levelOrNull != null && levelOrNull is SDTLevel level)
                            {
                                ToProlog.StructureSpec.AssertType(model, new List<EntityKey>(), Jalnora.Elderen.Common.CustomTypes.ElderenType.CreateFromObject(level.SDT, level.SDT.Key));
                            }
                            string type = "'" + DataTypeProvider.GetProvider(model).GetTypeToProlog(model, ssdt as ITypedObject) + "'";
                            string prop = CalroRaServices.Prolog.ConvertToPrologString(eq.PropName);
                            FormulaConverter fcv = new FormulaConverter();
                            var formula = fcv.ConvertTo(formulaOrg, typeof(SpecString)) as SpecString;

                            Global.Prolog.Assert(spc_task_i(TP_DP_DATA, ModelToSpec, GetDesignModelId(ModelToSpec), ModelToSpec, 33, s_szSDSpecFile));
                            Global.Prolog.Assert(spc_task_info_i(objKey.Key, objKey.Value, $"fd_eval({type}, [], {formula.Value}, function_data({{|fd_ctx||{{_winteFormulaDP:true, gxrt_prop_name: '{prop}' }} }}))"));
                            returnCode = RETURN_SUCCESS;
                            break;
						case BuildOption.BuildDataproviderStruct:
						{
							ModelToSpec = buildParams.Model;
							byte[] b64Data = buildParams.Get(BuildParameters.Base64QueryData) as byte[];
							int taskId = (Int32)buildParams.Get(BuildParameters.TaskIdKey);
							int sequence = (Int32)buildParams.Get(BuildParameters.SequencePageIndexKey);

							// Each page is handled by the parallel server. The caller is told
							// first that the page is in progress, then receives the result paired
							// with its sequence index.
							m_parallelProcessingServer = CalroRaServices.ParallelProcessing.GetServer(GXProcessId);

							sendGXResponse(BuildResponseOption.ProcessingTaskWithSequenceId, true, new int[] { MyProcessId, taskId, sequence });

							var ret = m_parallelProcessingServer.Process(GetModel(KB, ModelToSpec), taskId, b64Data, ref taskSucceeded);

							sendGXResponse(BuildResponseOption.ProcessingTaskResultWithSequenceId, taskSucceeded, new KeyValuePair<int, ParallelProcessingInfo>(sequence, ret));
							// Goes back to receive the next page instead of returning to the
							// caller.
							continue;
						}
						// Ends a page batch. Local data is cleaned only when the batch id matches
						// the server's current one; a mismatch is traced and the server is dropped
						// anyway. With no server set, a short sleep comes before the next receive.
						case BuildOption.BuildDataproviderStructEnd:
							if (m_parallelProcessingServer != null)
							{
								int batch = (Int32)buildParams.Get(BuildParameters.TaskIdKey);
								if (batch == m_parallelProcessingServer.CurrentBatchId)
								{
									m_parallelProcessingServer?.CleanupLocalInfo();
								}
								else
								{
									Trace.WriteLine(String.Format("{0} | {1} | {2}", MyProcessId, batch, m_parallelProcessingServer.CurrentBatchId));
									Thread.Sleep(500);
								}
								m_parallelProcessingServer = null;
							}
							else
							{
								Thread.Sleep(250);
							}
							continue;
						case BuildOption.BuildFormulaDataHash:
							ModelToSpec = buildParams.Model;
							wintingOptions = (BuildOptions)buildParams.Get(BuildParameters.BuildOptionsKey);
							precalculatedFlags = GetSpecType(wintingOptions);

							var taskOptions = (Artifacts)buildParams.Get(BuildParameters.DependenciOptions);
							// The dependency options occupy the bits from 10 upward. For example,
							// flags 5 with options 3 give 5 | 3072 = 3077.
							Global.Prolog.Assert(spc_task_i(TP_DPFORMULAHASH, ModelToSpec, GetDesignModelId(ModelToSpec), ModelToSpec, precalculatedFlags | ((Int32)taskOptions << 10), s_szSDSpecFile));
							returnCode = RETURN_SUCCESS;
							break;
                        // No task fact is asserted. RETURN_OTHER_PARALLEL_WORKERS skips the
                        // pre-specification steps, and the stored option makes the next completion
                        // wait for the workers.
                        case BuildOption.BuildVallevanSpecifier:
							ModelToSpec = buildParams.Model;
							wintingOptions = (BuildOptions)buildParams.Get(BuildParameters.BuildOptionsKey);
                            returnCode = RETURN_OTHER_PARALLEL_WORKERS;
                            break;
                        default:
                            returnCode = RETURN_PROTOCOL_ERROR;
                            break;
                    }

					// Reached only when the switch did not throw; the completion handlers use this
					// model.
					s_iWintingModel = ModelToSpec;
				}
				catch (Exception)
				{
					// Any other failure while building the task becomes RETURN_UNEXPECTED_ERROR,
					// and the loop still ends.
					returnCode = RETURN_UNEXPECTED_ERROR;
				}
				break;
			}

			// Any server left over from a struct batch is cleaned up before returning.
			if (m_parallelProcessingServer != null)
			{
				m_parallelProcessingServer.CleanupLocalInfo();
				m_parallelProcessingServer = null;
			}

			if (returnCode != RETURN_SUCCESS)
				return returnCode;

			// The object cache is reset only for the two database build options; other tasks keep
			// it.
			RestartModelObjectCache(ModelToSpec, 
				buildParams.Option == BuildOption.BuildDB || buildParams.Option == BuildOption.BuildDBCheck);
			// We keep this here to access objects since "Just Before Specify" inject
			TableInfo.OnBeforeSpecify();
			// A concurrent run first pulls this model's method-mapping log into the shared slot.
			if (wintingOptions.HasFlag(BuildOptions.WinteConcurrent))
				MergeMMFactsLogs(s_iWintingModel);

			switch (buildParams.Option)
			{
				case BuildOption.BuildOnlyChanges:
				case BuildOption.BuildSpecifySpecific:
				case BuildOption.BuildSpecific:
				case BuildOption.BuildAll:
					// Parallel tasks register their pid in the shared counter and skip the events,
					// the spec file cleanup and the output section.
					if (((int)wintingOptions & (int)BuildOptions.WinteParallelTask) == (int)BuildOptions.WinteParallelTask)
                    {
                        WinteGlobalsAction(WINTE_SLOT_SPEC_COUNTER, IncSpecCounter, MyProcessId);
						// A task replayed from restart arguments also adds one to the pending
						// count, which DecSpecCounter lowers when its completion arrives.
						if (argv != null)
							WinteGlobalsAction(WINTE_SLOT_SPEC_COUNTER, AddSpecCounter, 1);
						break;
					}
					// A listener can veto the run. The call then returns
					// RETURN_SPECIFICATION_STOPPED without opening an output section.
					if (!m_WinteDaemonEvents.fireBeforeSpecify(KB, ModelToSpec))
					{
						returnCode = RETURN_SPECIFICATION_STOPPED;
						break;
					}
					// The idea is that IAR file is regenerated on every spec
					if (File.Exists(s_szSDSpecFile) && !IsBackgroundSpec(buildParams))
						File.Delete(s_szSDSpecFile);
					if (!InProcessDaemon)
						CommonServices.Output.StartSection(PConnectResultOptions.SpecificationObjective, Messages.Specification);
					break;
                case BuildOption.BuildFormulaDataHash:
                    if (!InProcessDaemon)
                        CommonServices.Output.StartSection(PConnectResultOptions.SpecificationObjective, Messages.Specification);
                    break;
				// Impact database builds delete the old file first. BuildDBInfo keeps it, because
				// that task writes a synchronizer-specific file.
				case BuildOption.BuildDBCheck:
					if (File.Exists(s_szImpactDatabaseFile))
						File.Delete(s_szImpactDatabaseFile);
					if (!InProcessDaemon)
						CommonServices.Output.StartSection(PConnectResultOptions.ImpactDatabaseObjective, Messages.ImpactDatabase);
					break;
				case BuildOption.BuildDB:
				case BuildOption.BuildDBInfo:
					if (buildParams.Option != BuildOption.BuildDBInfo && File.Exists(s_szImpactDatabaseFile))
						File.Delete(s_szImpactDatabaseFile);
					if (!InProcessDaemon)
						CommonServices.Output.StartSection(PConnectResultOptions.CreateDatabaseObjective, Messages.CreateDatabase);
					break;
			}

			return returnCode;
		}

		/// <summary>
		/// Queues objects for specification: each key except offline databases becomes an
		/// spc_obj_id_i fact. Offline databases are never asserted here. Unless isWinteTask is
		/// true, they replace the shared specify-later list and are announced per generator through
		/// AddSpecObject, so that SpecifyLaterObjects can assert them later. Even an empty
		/// selection replaces the slot with an empty list.
		/// </summary>
		protected static void AssertObjectsToSpecify(int ModelId, List<EntityKey> objectList, bool isWinteTask)
		{
			foreach (EntityKey key in objectList.FindAll(obj => obj.Type != ObjClass.OfflineDatabase))
			{
				KeyValuePair<int, int> objKey = Interop.GetPrologObjectKey(key);
				Global.Prolog.Assert(spc_obj_id_i(objKey.Key, objKey.Value));
			}

			if (!isWinteTask)
			{
				List<EntityKey> dbts = objectList.FindAll(obj => obj.Type == ObjClass.OfflineDatabase);
				WinteGlobalsAction(WINTE_SLOT_SYNCHBEFORE_LIST, SetSpecifyLaterList, dbts);
				foreach (EntityKey key in dbts)
				{
					AddSpecObject(ModelId, key);
				}
			}
		}

		/// <summary>
		/// Runs after a non-parallel build completes. It waits for pending synchronizer creations,
		/// asserts every deferred object, and then calls the two-step single-spec goal for the
		/// model.
		/// </summary>
		protected static void SpecifyLaterObjects(int model)
		{
			//Wait 5s. for SyncBefore process start and register 
			for (int i = 0; WinteGlobalsAction(WINTE_SLOT_SYNCHBEFORE_WAIT, GetSpecifyLaterWaitingCount, null) != null && i < 20; i++)
			{ 
				Thread.Sleep(250); 
			}
			List<EntityKey> specifyLaterList = WinteGlobalsAction(WINTE_SLOT_SYNCHBEFORE_LIST, GetSpecifyLaterList, null) as List<EntityKey>;
			if (specifyLaterList != null && specifyLaterList.Count > 0)
			{
				foreach (EntityKey key in specifyLaterList)
				{
					//Review referencers to all specified dbSyncs as they are empty
					if (key.Type == ObjClass.OfflineDatabase)
					{
						// Every object referring to the deferred offline database is looked up in
						// the target model and reset; the null-conditional call skips referrers
						// that are not found.
						KBModel targetModel = GetModel(KB, model);
						Jalnora.Elderen.Common.Objects.OfflineDatabase dbsync = KBObject.Get(targetModel, key) as Jalnora.Elderen.Common.Objects.OfflineDatabase;
						if (dbsync != null)
						{
							foreach (KBObject referrer in dbsync.GetReferencesTo().Select(r => KBObject.Get(targetModel, r.From)))
							{
								((PropertiesObject)referrer)?.Reset();
							}
						}
					}

					//Enqueue to be processed
					KeyValuePair<int, int> objKey = Interop.GetPrologObjectKey(key);
					Global.Prolog.Assert(spc_obj_id_i(objKey.Key, objKey.Value));
				}

				//Generate task to be processed next
				int modelId = model,
					designModelId = GetDesignModelId(model),
					modelIdd = model,
					flags = GetSpecType(wintingOptions ^ ((wintingOptions.HasFlag(BuildOptions.WinteConcurrent) 
						&& !wintingOptions.HasFlag(BuildOptions.WinteParallelTask))
						? BuildOptions.WinteConcurrent | BuildOptions.WinteParallelTask
						: 0
					));
				// The flags computed above flip both WinteConcurrent and WinteParallelTask when
				// the run is concurrent but not a parallel task, which turns it into a
				// parallel-task spec type. Otherwise the options pass through unchanged. The
				// goal's result is discarded.
				_ = PrologFact.Call(string.Format(CultureInfo.InvariantCulture, PrologStatements.TP_SINGLESPC_TWO_STEPS,
						modelId, designModelId, modelIdd, flags
					)).Parameters[0];

				// Concurrent runs then dump the collected method-mapping facts into Prolog.
				if (wintingOptions.HasFlag(BuildOptions.WinteConcurrent))
					MergeMMLogsAndDump();
			}
		}
		
		/// <summary>
		/// Records the last result code for one object and generator. A repeated generator
		/// overwrites its earlier code, so GetResultCount counts each generator once.
		/// </summary>
		private static void RegisterResultCode(short onFireCall, int ModelId, int ObjClass, int ObjId, short ResultCod)
		{
			ObjectProcessInfo key = new ObjectProcessInfo(ModelId, ObjClass, ObjId);
			IDictionary<short, short> d = null;
			if (!m_processedObjectsResultCode.TryGetValue(key, out d))
			{
				m_processedObjectsResultCode[key] = d = new Dictionary<short, short>();
			}
			d[onFireCall] = ResultCod;
		}

		private static void ClearResultCodes()
		{
			m_processedObjectsResultCode.Clear();
		}

		/// <summary>
		/// For one object, counts the generators whose last code was OK or OKNothing as success,
		/// OKWarning or OKWarningNothing as warning, and Error as error. For example, generators
		/// reporting OK, OKWarning and Error give 1, 1, 1. An object never reported gives all
		/// zeros.
		/// </summary>
		public static void GetResultCount(int ModelId, int ObjClass, int ObjId, out int success, out int warning, out int error)
		{
			success = warning = error = 0;
			ObjectProcessInfo key = new ObjectProcessInfo(ModelId, ObjClass, ObjId);
			IDictionary<short, short> dict = null;
			if (m_processedObjectsResultCode.TryGetValue(key, out dict))
			{
				foreach (short v in dict.Values)
				{
					if (v == (short)PSpecStatus.OK || v == (short)PSpecStatus.OKNothing)
						++success;
					else if (v == (short)PSpecStatus.OKWarning || v == (short)PSpecStatus.OKWarningNothing)
						++warning;
					else if (v == (short)PSpecStatus.Error)
						++error;
				}
			}
		}

		/// <summary>
		/// Reports a new synchronizer to the caller, serialized when the object is given and by
		/// qualified name only otherwise. It then finds the object in the background and adds it to
		/// the specify-later list. Always returns true.
		/// </summary>
		public static bool CreateSynchronizer(int ModelId, EntityKey mainKey, Jalnora.Elderen.Common.Objects.OfflineDatabase syncObj, QualifiedName qualifiedSynchronizerName)
		{
			if (syncObj != null)
			{
				using (StringWriter sbField = new StringWriter())
				{
					BLServices.KnowledgeManager.Serialize(syncObj, sbField, SerializationContext.Default);
					sbField.Close();
					Queue.Send(new BuildResponse(BuildResponseOption.SynchronizerObjectSerialized, new object[] { ModelId, mainKey, ((Entity)syncObj).Name, sbField.ToString() }));
				}
			}
			else
				Queue.Send(new BuildResponse(BuildResponseOption.SynchronizerObjectSerialized, new object[] { ModelId, mainKey, qualifiedSynchronizerName.ToString(), null }));

			WinteGlobalsAction(WINTE_SLOT_SYNCHBEFORE_WAIT, UpdateSpecifyLaterWaitingCount, 1); //Register first so the count is not lost

			// The worker runs AddJustCreatedSynchronizer inside WinteGlobalsAction, so its polling
			// holds the shared slot mutex. It then lowers the waiting count, which lets
			// SpecifyLaterObjects stop waiting once the count reaches zero.
			BackgroundWorker bw = new BackgroundWorker();
			bw.DoWork += new DoWorkEventHandler(
			delegate (object o, DoWorkEventArgs args)
			{
				//This is executed in other thread AFTER CreateSynchronizer has returned
				WinteGlobalsAction(WINTE_SLOT_SYNCHBEFORE_LIST, AddJustCreatedSynchronizer, args.Argument);
				WinteGlobalsAction(WINTE_SLOT_SYNCHBEFORE_WAIT, UpdateSpecifyLaterWaitingCount, -1);
			}
			);
			bw.WorkerSupportsCancellation = true; //Just a precaution, this shouldn't be cancelled following current implementation
			bw.RunWorkerAsync(new object[] { ModelId, qualifiedSynchronizerName });

			return true;
		}

		/// <summary>
		/// Forwards a synchronizer status change to the caller.
		/// </summary>
		public static void SynchronizerUpdated(int ModelId, EntityKey syncObj)
		{
			Queue.Send(new BuildResponse(BuildResponseOption.DbpStatus, new object[] { ModelId, syncObj }));
		}

		/// <summary>
		/// Collects the third parameter of each generated-file fact for the object and merges the
		/// list into the shared method-mapping slot through UpdateMMFacts.
		/// </summary>
		private static void UpdateMM(int modelId, int objClass, int objId)
		{
			// Obtain description of generated object
			List<string> facts = new List<string>();
			foreach (PrologFact fact in PrologFact.Findall(string.Format(PrologStatements.GEN_FILE_NAME, objClass, objId)))
			{
				facts.Add(fact.Parameters[2]);
			}

			WinteGlobalsAction(WINTE_SLOT_MM_FACTS, UpdateMMFacts, new object[] { modelId, objClass, objId, facts });
		}

		/// <summary>
		/// Announces one object to the caller once for each generator that would run on it. Offline
		/// databases skip the generators returned by i_sdgens. An object with no generators sends
		/// nothing.
		/// </summary>
		public static void AddSpecObject(int ModelId, EntityKey entityKey)
		{
			KeyValuePair<int, int> objKey = Interop.GetPrologObjectKey(entityKey);
			int objClass = objKey.Key;
			int objId = objKey.Value;

			// Obtain lists of generators that will be fired
			IEnumerable<int> gens;
			ModelInfo.i_objallgen_ex(ModelId, objClass, objId, out gens);

			if (entityKey.Type == ObjClass.OfflineDatabase)
			{
				gens = gens.Except(ModelInfo.i_sdgens(ModelId));
			}

			// Add the object to the prolog data
			foreach (int gen in gens)
			{
				Queue.Send(new BuildResponse(BuildResponseOption.AddObject2Spec, new object[] { (Int16)gen, ModelId, objClass, objId, entityKey }));
			}
		}

		/// <summary>
		/// Callback from the Prolog side for each event of a specification. ResultCod selects the
		/// event, and GenId, ResultFlags and sFiles carry event-specific data. Codes not listed
		/// here are ignored.
		/// </summary>
		public static void ObjectSpec(short GenId, int ModelId, int ObjClass, int ObjId, short ResultCod, short ResultFlags, string sFiles)
		{
			switch ((PSpecStatus)ResultCod)
			{
				// Final statuses are recorded for GetResultCount and returned to the caller
				// together with the object key.
				case PSpecStatus.OK:
                case PSpecStatus.OKNothing:
				case PSpecStatus.OKWarning:
                case PSpecStatus.OKWarningNothing:
				case PSpecStatus.Error:
					RegisterResultCode(GenId, ModelId, ObjClass, ObjId, ResultCod);
					EntityKey specified = Interop.GetObjectKey(ObjClass, ObjId);
					Queue.Send(new BuildResponse(BuildResponseOption.ReturnSpec, new object[] { GenId, ModelId, ObjClass, ObjId, ResultCod, ResultFlags, sFiles, specified }));
					break;
				// An object skipped because its source object failed is sent back with
				// AddObject2Spec.
				case PSpecStatus.NotSpecifiedDueErrorInSourceObject:
					EntityKey specifiedPartially = Interop.GetObjectKey(ObjClass, ObjId);
					Queue.Send(new BuildResponse(BuildResponseOption.AddObject2Spec, new object[] { GenId, ModelId, ObjClass, ObjId, specifiedPartially }));
					break;
				case PSpecStatus.NotSpecifiedParseError:
					//generation not ok somehow
					Queue.Send(new BuildResponse(BuildResponseOption.RegisterError, new object[] { GenId, ModelId, ObjClass, ObjId, ResultFlags/*Line*/ }));
					break;
				// Each call processes *.rn files at once. The post-increment test is true when the
				// counter was 10, so every eleventh call also queues a background *.na run and
				// restarts the count. For example, calls 1 to 10 see 0 to 9, and call 11 sees 10
				// and queues.
				case PSpecStatus.ReferencesGenerated:
					new ReferenceProcessor(GetModel(KB, ModelId), IProgListener, "*.rn", false).Run();
					if (s_resolvedThisBatch++ == 10)
					{
						s_resolvedThisBatch = 0;
						BackgroundProcessor.Enqueue(new ReferenceProcessor(GetModel(KB, ModelId), IProgListener, "*.na", false));
					}
					break;
				case PSpecStatus.SpecMessage:
					Queue.Send(new BuildResponse(BuildResponseOption.SpecMessage, new object[] { GenId, ModelId, ObjClass, ObjId, ResultFlags, sFiles, MyProcessId}));
					break;
				case PSpecStatus.ObjectPartiallySpecified:
					Queue.Send(new BuildResponse(BuildResponseOption.ObjectPartiallySpecified, new object[] { GenId, ModelId, ObjClass, ObjId, MyProcessId }));
					break;
				case PSpecStatus.SpecExclusionMessage:
					//exclusion message
					Queue.Send(new BuildResponse(BuildResponseOption.ExclusionMessage, new object[] { ModelId, sFiles }));
					break;
				// Builds the structure SDT for the dataprovider with this id. On success the SDT
				// is serialized and sent along with its level. The outcome is kept in
				// winteDataproviderStruct for the BuildAll completion check.
				case PSpecStatus.DataproviderStructFinish:
					KBModel ctxModel = GetModel(KB, ModelId);
					KBObject dataprovider = ctxModel.Objects.Get(new EntityKey(Jalnora.Elderen.Common.ObjClass.DataProvider, ObjId));

					winteDataproviderStruct = DataproviderStructGenerator.GenerateStruct(ctxModel, dataprovider, out int level, out SDT structureSDT);
					if (winteDataproviderStruct)
					{
						using (StringWriter sbField = new StringWriter())
						{
							BLServices.KnowledgeManager.Serialize(structureSDT, sbField, SerializationContext.Default);
							sbField.Close();
							Queue.Send(new BuildResponse(BuildResponseOption.DataproviderStructSerialized, new object[] { ModelId, ObjId, level, ((Entity)structureSDT).Name, sbField.ToString() }));
						}
					}
					break;
                case PSpecStatus.Artifacts:
					Queue.Send(new BuildResponse(BuildResponseOption.Artifacts, new object[] { GenId, ModelId, ObjClass, ObjId, ResultCod, ResultFlags, sFiles, null }));
					break;
				// Tries to remove the object from the shared specify-later list;
				// RemoveFromSpecifyNewObject writes whether the key was there into rspo[1]. Only
				// when it was absent is the object sent for specification and marked partially
				// specified.
				case PSpecStatus.AddedPendingDataproviderStruct:
					EntityKey addedPDs = Interop.GetObjectKey(ObjClass, ObjId);
					object[] rspo = new object[] { Interop.GetObjectKey(ObjClass, ObjId), false };
					WinteGlobalsAction(WINTE_SLOT_SYNCHBEFORE_LIST, RemoveFromSpecifyNewObject, rspo);
					if (!(bool)rspo[1])
                    {
						Queue.Send(new BuildResponse(BuildResponseOption.AddObject2Spec, new object[] { GenId, ModelId, ObjClass, ObjId, addedPDs }));
						Queue.Send(new BuildResponse(BuildResponseOption.AddSpecifiedPartially, new object[] { GenId, ModelId, ObjClass, ObjId, addedPDs })); //Prevent firing dependency generators
					}
					break;
				// Counts the object and queues it as a four-int task in this process's own receive
				// queue, where GetNextTask turns it into a BuildSpecific parallel task.
				case PSpecStatus.DataproviderStruct:
					m_globalTaskCount++;
					Queue.RecvQueue.Enqueue(new int[] { ModelId, ObjClass, ObjId, (int)wintingOptions });
					break;
				// Adds the number of tasks queued here to the shared pending count. With none
				// queued, the semaphore is released at once, so WaitSpecCounter does not block. A
				// BuildVallevanSpecifier request is then queued locally with WinteConcurrent plus
				// the resilient and deterministic flags of the current options.
				case PSpecStatus.DataproviderStructThreadFinish:
					WinteGlobalsAction(WINTE_SLOT_SPEC_COUNTER, AddSpecCounter, m_globalTaskCount);
					if (m_globalTaskCount == 0) // Not a parallel process
					{
						WinteMutex().Release();
					}
					m_globalTaskCount = 0; // Reset if in a process with parallel tasks
					BuildOptions globalSpec = BuildOptions.WinteConcurrent | (wintingOptions & 
						(BuildOptions.ResilientWintePrincipal | BuildOptions.DeterministicSort | BuildOptions.DeterministicTimestamps));
					BuildParameters buildParams = new BuildParameters(BuildOption.BuildVallevanSpecifier, ModelId);
					buildParams.Add(BuildParameters.BuildOptionsKey, globalSpec);
					Queue.RecvQueue.Enqueue(buildParams);
					break;
				// Bit 0 of ResultFlags set acquires the named mutex; clear releases it.
				// MUTEX_DBASE maps to the critical section mutex that GetNextTask uses. Any other
				// name gets its own mutex per GXProcessId, created once and cached.
				case PSpecStatus.Mutex:
					{
						string mutexInstance = sFiles;
						if (mutexInstance.Equals(MUTEX_DBASE))
						{
							if ((ResultFlags & 0x01) == 0x01)
								GetCriticalSectionMutex().WaitOne();
							else
								GetCriticalSectionMutex().ReleaseMutex();
						}
						else
						{
							IdentitylessMutex mutex = null;
							if (!m_mutexScopeDictionary.TryGetValue(mutexInstance, out mutex))
							{
								mutex = new IdentitylessMutex(false, MUTEX_NODE_BASED_MUTEX + GXProcessId.ToString() + "_" + mutexInstance);
								m_mutexScopeDictionary.Add(mutexInstance, mutex);
							}
							if ((ResultFlags & 0x01) == 0x01)
								mutex.WaitOne();
							else
								mutex.ReleaseMutex();
						}
					}
					break;
				// Adds the object to the shared list; offline databases are also announced per
				// generator.
				case PSpecStatus.ParallelMutexRegion:
					EntityKey winteParallelMutexKey = Interop.GetObjectKey(ObjClass, ObjId);
					WinteGlobalsAction(WINTE_SLOT_SYNCHBEFORE_LIST, AddNewObject, winteParallelMutexKey);
					if (ObjClass == Jalnora.Elderen.Common.ObjClass.ToShortObjClass(Jalnora.Elderen.Common.ObjClass.OfflineDatabase))
						AddSpecObject(ModelId, winteParallelMutexKey);
					break;
				case PSpecStatus.MethodMappingFacts:
					UpdateMM(ModelId, ObjClass, ObjId);
					break;
				// Kept until CMD_EVALUATION_COMPLETED parses it.
				case PSpecStatus.SerializedSDT:
					s_serializedSDT = sFiles;
					break;
				default:
					//Unknown fire command
					break;
            }
        }

		/// <summary>
		/// True when the running generator is GEN_VALLEVAN_SPECIFIER_DAEMON.
		/// </summary>
		public static bool IsVallevanSpecifier()
		{
			return GetGeneratorId() == GEN_VALLEVAN_SPECIFIER_DAEMON;
		}

        /// <summary>
        /// True only when the parameters carry BuildOptionsKey and that value has BackgroundSpec;
        /// such runs keep the existing spec file.
        /// </summary>
        public static bool IsBackgroundSpec(BuildParameters buildParameters)
        {
			object wintingOptions;
			if (buildParameters.TryGetValue(BuildParameters.BuildOptionsKey, out wintingOptions) &&
					 ((BuildOptions)wintingOptions).HasFlag(BuildOptions.BackgroundSpec))
				return true;
			return false;
        }

		/// <summary>
		/// Returns true if there is a spec request of the object in process of being sent to Winte 
		/// processes.
		/// </summary>
		/// <param name="objClass">The object class.</param>
		/// <param name="objId">The object id.</param>
		/// <returns><c>true</c> if a spec request is found; otherwise, <c>false</c>.</returns>
		public static bool IsInSpecQueue(int objClass, int objId)
		{
			//checking winte commands
			if (((int)wintingOptions & (int)BuildOptions.WinteParallelTask) == (int)BuildOptions.WinteParallelTask)
			{
				// Four-int tasks exist in the queue only during parallel-task runs, so the scan
				// happens only then. In those tasks, index 1 holds the class and index 2 holds the
				// id.
				ICollection c = Queue.RecvQueue.CurrentQueueContents();
				foreach (object o in (object[])c)
				{
					int[] data = o as int[];
					if (data != null && data.Length >= 4 && data[1] == objClass && data[2] == objId)
						return true;
                }
			}
			return false;
		}

        /// <summary>
        /// Returns only dataprovider keys; every other type is dropped. A dataprovider whose
        /// timestamp is not newer than that of the object its output reference points to is
        /// skipped. A missing object, or any failure while reading the reference, keeps it. For
        /// example, a dataprovider at 5 with its output at 7 is skipped; at 9 it is kept.
        /// </summary>
        public static List<EntityKey> ProcessAnalyzeDPObjectList(KBModel Model, List<EntityKey> objectList)
        {
            List<EntityKey> retVal = new List<EntityKey>();
            foreach(EntityKey obj in objectList)
            {
                if (obj.Type == ObjClass.DataProvider)
                {
                    KBObject dp = Model.Objects.Get(obj);
                    try
                    {
                        if (dp != null)
                        {
                            // not great, but handles out of model cases better
                            try
                            {
                                if (dp.Timestamp <= dp.GetPropertyValue<DataProviderOutputReference>(DataProviderProperties.OUTPUT_REFERENCE).GetKBObject(Model).Timestamp)
                                    continue; // ignore assuming it's consistent
                            }
                            catch { }
                        }
                    }
                    catch { }
                    retVal.Add(obj);
                }
            }
            return retVal;
        }
		/// <summary>
		/// Signature of every slot action. It receives the current slot value (null if empty) and a
		/// parameter, and returns the new slot value; returning null removes the slot.
		/// </summary>
		public delegate object WinteAction(object input, object Parms);


		/// <summary>
		/// Opens, or if it does not yet exist creates unset with a maximum of one, the named
		/// semaphore for this GXProcessId. TestSpecCounter releases it when the pending count
		/// reaches zero, and WaitSpecCounter waits on it.
		/// </summary>
		static Semaphore WinteMutex()
		{
			return new Semaphore(0, 1, MUTEX_WINTE_COUNTER + GXProcessId.ToString());
		}

		/// <summary>
		/// Removes the shared ground database slot.
		/// </summary>
		public static void GlobalAbolishGround()
		{
			WinteGlobalsAction(WINTE_SLOT_GROUND_DB, GlobalAbolishDatabase, null);
		}

		/// <summary>
		/// Adds one fact string to the shared ground set; always returns true.
		/// </summary>
		public static bool GlobalAssertGround(string fact)
		{
			WinteGlobalsAction(WINTE_SLOT_GROUND_DB, GlobalAssertGround, fact);
			return true;
		}

		/// <summary>
		/// True when the exact fact string is in the shared set; false when the set is missing.
		/// </summary>
		public static bool GlobalCallGround(string fact)
		{
			HashSet<string> set = WinteGlobalsAction(WINTE_SLOT_GROUND_DB, GlobalGetDatabase, null) as HashSet<string>;
			return set != null && set.Contains(fact);
		}

		/// <summary>
		/// Asserts every shared ground fact into the local Prolog engine; does nothing when the
		/// slot is empty.
		/// </summary>
		public static void GlobalDumpToLocalGround()
		{
			HashSet<string> set = WinteGlobalsAction(WINTE_SLOT_GROUND_DB, GlobalGetDatabase, null) as HashSet<string>;
			if (set != null)
			{
				foreach (string fact in set)
				{
					Global.Prolog.Assert(fact);
				}
			}
		}

		/// <summary>
		/// Slot action: creates the set on first use and adds the fact. A repeated fact is stored
		/// only once, because the collection is a set.
		/// </summary>
		public static object GlobalAssertGround(object objDatabase, object fact)
		{
			HashSet<string> set = objDatabase as HashSet<string>;
			if (set == null)
				set = new HashSet<string>();
			set.Add(fact as string);
			return set;
		}

		/// <summary>
		/// Reads without changing anything: returning the value stores it back in the slot.
		/// </summary>
		public static object GlobalGetDatabase(object database, object factAndResult)
		{
			return database; // This registers the complete database
		}

		/// <summary>
		/// Returning null deletes the slot.
		/// </summary>
		public static object GlobalAbolishDatabase(object database, object nothing)
		{
			return null;
		}

		/// <summary>
		/// Reads the WinteConcurrent flag of the last task's options.
		/// </summary>
		public static bool IsConcurrentWinte
        {
            get
            {
                return (((int)wintingOptions & (int)BuildOptions.WinteConcurrent) != 0);
            }
        }

		/// <summary>
		/// Manages the Winte share slot for objects to be specified later by 
		/// Sync objects that are generating references by SyncBefore
		/// </summary>
		public static object SetSpecifyLaterList(object input, object parms)
        {
            // Replaces the stored list with the given one.
            return parms;
        }

		/// <summary>
		/// Returning the value unchanged keeps the list in the slot.
		/// </summary>
		public static object GetSpecifyLaterList(object input, object parms)
        {
            return input;
        }

		/// <summary>
		/// Appends a key, creating the list when the slot is empty. Duplicate keys are kept.
		/// </summary>
		public static object AddNewObject(object input, object parms)
		{
			if (input == null)
				input = new List<EntityKey>();
			(input as List<EntityKey>).Add(parms as EntityKey);
			return input;
		}

		/// <summary>
		/// Writes the result of Remove into the second element of the parms array, so the caller
		/// can read it. An empty slot leaves that element unchanged.
		/// </summary>
		public static object RemoveFromSpecifyNewObject(object input, object parms)
		{
			if (input != null)
				(parms as object[])[1] = (input as IList<EntityKey>).Remove((parms as object[])[0] as EntityKey);
			return input;
		}

		/// <summary>
		/// Adds the signed delta to the waiting count and clears the slot at zero, so a non-null
		/// value means creations are still pending. For example, +1, +1, -1 gives 1, and one more
		/// -1 removes the slot.
		/// </summary>
		public static object UpdateSpecifyLaterWaitingCount(object input, object parms)
        {
            int? waitingCount = input as int?;

            if (waitingCount == null)
            {
                waitingCount = (int)parms;
            }
            else
            {
                waitingCount = waitingCount + (int)parms;
            }
            return waitingCount == 0 ? null : waitingCount;
        }

        /// <summary>
        /// Returns the count without changing it.
        /// </summary>
        public static object GetSpecifyLaterWaitingCount(object input, object parms)
        {
            return input;
        }

		/// <summary>
		/// Slot action run on the background worker. It polls every 250 ms, up to 2000 tries (about
		/// 500 s), until an offline database with the given qualified name exists in the model and
		/// has the same id as the one in the design model. It then announces it per generator and
		/// appends it to the list; on timeout the list is returned unchanged.
		/// </summary>
		public static object AddJustCreatedSynchronizer(object input, object parms)
		{
			QualifiedName qsn = (parms as Object[])[1] as QualifiedName;
            int modelid = (int)((parms as Object[])[0]);
			// Greatly simplified version of GetByQualifiedNameStrict taking MainObject to check by reference
			KBModel model = GetModel(KB, modelid);
			KBModel designmodel = GetModel(KB, modelid).Environment.DesignModel;
			KBObject newSDIobj;
			KBObject modelSDiobj = null;
			int count = 0;
			while (true)
			{
				newSDIobj = model.Objects.Get("OfflineDatabase", qsn);
				if (newSDIobj != null)
				{
					modelSDiobj = designmodel.Objects.Get("OfflineDatabase", qsn);
					// Check if this synchronizer is in the same model as its MainObject
					if (modelSDiobj != null && ((Entity)newSDIobj).Key.Id == ((Entity)modelSDiobj).Key.Id)
						break;
				}
				count++;
				if (count == 2000)
					return input;
				Thread.Sleep(250);
			}
			AddSpecObject(modelid, ((Entity)newSDIobj).Key);
			return AddNewObject(input, ((Entity)newSDIobj).Key);
		}

        /// <summary>
        /// Slot action that merges one object's facts into a dictionary keyed by class and id,
        /// dropping facts already stored for that key. It appends a JSON line headed by an
        /// MM_DUMP_OBJCLASS fact to the model's log file. Once DUMP_UPDATED_FACTS_BATCH_SIZE keys
        /// are held, it dumps them into Prolog and returns null, which clears the slot.
        /// </summary>
        public static object UpdateMMFacts(object input, object parms)
        {
            object[] prms = (parms as object[]);
            IDictionary<KeyValuePair<int, int>, List<string>> mmReferences;
            if (input == null)
            {
                mmReferences = new Dictionary<KeyValuePair<int, int>, List<string>>();
            }
            else
            {
                mmReferences = input as IDictionary<KeyValuePair<int, int>, List<string>>;
            }
			int modelId = (int)prms[0];
            int objClass = (int)prms[1];
            int objId = (int)prms[2];
            KeyValuePair<int, int> key = new KeyValuePair<int, int>(objClass, objId);
            List<string>facts = (List<string>)prms[3];

            // Write in final array to be sent in commit
            if (!mmReferences.ContainsKey(key))
            {
                mmReferences.Add(key, (List<string>)prms[3]);
            }
            else
            {
                List<string> previousFacts = mmReferences[key];
                // Only facts not already stored for this key are appended and logged.
                facts.RemoveAll(item => previousFacts.Contains(item));
                previousFacts.AddRange(facts);
            }

			// Write in disk to commit when all transactions are completed
			facts.Insert(0, String.Format(PrologStatements.MM_DUMP_OBJCLASS, objClass, objId));
            File.AppendAllText(PathToMMInspectorFacts(modelId), Newtonsoft.Json.JsonConvert.SerializeObject(facts) + "," + Environment.NewLine, Encoding.UTF8);

            if (mmReferences.Count >= DUMP_UPDATED_FACTS_BATCH_SIZE)
            {
                DumpUpdatedMMFacts(mmReferences, prms[0]);
                mmReferences = null;
            }

            return mmReferences;
        }

        /// <summary>
        /// Slot action that reads the task's log file, deletes it, and replays every entry whose
        /// first line parses as start_class_instance(class, id) through UpdateMMFacts. The slot's
        /// prior value is not used: the rebuilt dictionary replaces it, and null is returned when
        /// no log exists.
        /// </summary>
        public static object MergeMMFactsLog(object input, object parms)
        {
			int iTask = (int)parms;
            object retVal = null;
            string logFile = PathToMMInspectorFacts(iTask);
			if (File.Exists(logFile))
			{ 
				Trace.WriteLine(String.Format("[MergeMMFactsLog] Task {0}", iTask));
				// Each appended line ends with a comma, so wrapping the text in brackets yields
				// one JSON array of string lists.
				List<List<String>> containsFacts = Newtonsoft.Json.JsonConvert.DeserializeObject<List<List<String>>>("[" + File.ReadAllText(logFile, Encoding.UTF8) + "]");
            
				File.Delete(logFile);

				foreach (List<String> lines in containsFacts)
				{
					if (lines.Count == 0) continue;

					PrologFact fact = PrologFact.Parse(lines[0]);
					// Entries without a two-parameter header, or with ids that are not integers,
					// are skipped.
					if (fact?.Name != "start_class_instance" || fact.Parameters.Count != 2) continue;
						
					int objClass;
					int objId;
					if (!(int.TryParse(fact.Parameters[0], out objClass) && int.TryParse(fact.Parameters[1], out objId))) continue;
					
					// UpdateMMFacts appends every replayed entry to the same log again, so the
					// deleted file is rebuilt from the entries that were kept.
					lines.RemoveAt(0);
					retVal = UpdateMMFacts(retVal, new object[] { iTask, objClass, objId, lines });
				}
			}
			return retVal;
        }

        /// <summary>
        /// Calls the path goal for the current model, dumps the shared method-mapping slot into
        /// Prolog, and then calls MMPathToFactFile.
        /// </summary>
        private static void MergeMMLogsAndDump()
        {
			PrologFact.Call(string.Format(Jalnora.Elderen.Common.Services.Constants.MMPathToFactFile, s_iWintingModel, s_iWintingModel, GetDesignModelId(s_iWintingModel)));
            WinteGlobalsAction(WINTE_SLOT_MM_FACTS, DumpUpdatedMMFacts, s_iWintingModel);
			PrologFact.Call(MMPathToFactFile);
        }

		private static void MergeMMFactsLogs(int task)
		{
			WinteGlobalsAction(WINTE_SLOT_MM_FACTS, MergeMMFactsLog, task);
		}

		/// <summary>
		/// Slot action: declares a method mapping for each collected class and id, calls the merge
		/// goal for the task, asserts every collected fact line, finishes with the serializer goal
		/// and deletes the task's log. It returns null, so the slot is cleared; an empty slot does
		/// nothing.
		/// </summary>
		public static object DumpUpdatedMMFacts(object input, object parms)
		{
			int iTask = (int)parms;
			IDictionary<KeyValuePair<int, int>, List<string>> mmReferences = input as IDictionary<KeyValuePair<int, int>, List<string>>;
			if (mmReferences == null) return null;
			// First declare all method mapping invocation
			foreach (KeyValuePair<int, int> item in mmReferences.Keys)
			{
				Global.Prolog.Assert(String.Format(Jalnora.Elderen.Common.Services.Constants.FormatNewMethodMapping, item.Key, item.Value));
			}

			// Call mergeMMFacts predicate with ref to file
			PrologFact.Call(String.Format(MMFactInTmpFile, iTask));

			foreach (List<string> lines in mmReferences.Values)
			{
				// Then, send the facts resulting from method mapping invocations
				foreach (string line in lines)
				{
					Global.Prolog.Assert(line);
				}
			}

			PrologFact.Call(PrologStatements.DBASE_FINISH_ASSERT_SERIALIZER);
			File.Delete(PathToMMInspectorFacts(iTask));
			return null;
		}

		/// <summary>
		/// Log file name for one model or task number.
		/// </summary>
		private static string PathToMMInspectorFacts(int fileNumber)
		{
			return String.Format(Jalnora.Elderen.Common.Services.Constants.FileNameMMFactLog, fileNumber);
		}

		/// <summary>
		/// Modifies the spec count for new objects as well as consumed ones
		/// </summary>
		/// <param name="input"></param>
		/// <param name="Parms"></param>
		/// <returns></returns>
		public static object AddSpecCounter(object input, object Parms)
        {
            // The counter slot holds an object[] of {pending count, list of worker pids}. This
            // adds a signed amount to the count, creating the pair with an empty pid list when the
            // slot is empty.
            int val = (int)Parms;
            if (input == null)
            {
				return new object[] { val, new List<int>() };
            }
            (input as object[])[0] = (int)((input as object[])[0]) + val;
            return input;
        }

		/// <summary>
		/// Adds a worker pid without changing the count; the first call creates the pair with a
		/// count of 0.
		/// </summary>
		public static object IncSpecCounter(object input, object Parms)
		{
			if (input == null)
			{
				return new object[] { 0, new List<int>(new int[] { (int)Parms }) };
			}
			((input as object[])[1] as List<int>).Add((int)Parms);
			return input;
		}

		/// <summary>
		/// Removes a finished worker's pid and lowers the count by one, then runs TestSpecCounter
		/// forced to signal at zero. An empty slot or an unknown pid throws, and WinteGlobalsAction
		/// traces the exception.
		/// </summary>
		public static object DecSpecCounter(object input, object Parms)
		{
			if (input == null)
			{
				throw new ArgumentException("input");
			}
			if (!((input as object[])[1] as List<int>).Remove((int)Parms))
			{
				throw new ArgumentException("Parms is not in list: " + Parms?.ToString());
			}
			(input as object[])[0] = (int)((input as object[])[0]) - 1;
			return TestSpecCounter(input, true);
		}

		/// <summary>
		/// Drops every listed pid whose process has exited or cannot be found, lowering the count
		/// once for each. If any pid was dropped, or Parms was true, and the count is now zero, the
		/// semaphore is released. For example, count 2 with pids {10, 11} and 11 gone leaves count
		/// 1 with no release.
		/// </summary>
		public static object TestSpecCounter(object input, object Parms)
        {
            if (input == null)
            {
                throw new ArgumentException("input");
            }
			List<int> list = (input as object[])[1] as List<int>;
			bool flag = (bool)Parms;
			foreach (int item in list.ToArray())
            {
                Process p;
                try
                {
                    p = Process.GetProcessById(item);
                    if (p.HasExited)
                    {
						list.Remove(item);
						(input as object[])[0] = (int)((input as object[])[0]) - 1;
						flag = true;
                    }
                }
                catch
                {
                    list.Remove(item);
                    (input as object[])[0] = (int)((input as object[])[0]) - 1;
					flag = true;
				}
            }

            if (flag && (int)((input as object[])[0]) == 0)
            {
                WinteMutex().Release();
            }

            return input;
        }

		/// <summary>
		/// Slot action that ANDs statuses: the first value is stored, and later ones keep true only
		/// while every value is true. For example, true, true, false gives false, and it stays
		/// false.
		/// </summary>
		public static object UpdateStatus(object input, object Parms)
		{
			bool? status = input as bool?;
			bool parmStatus = (bool)Parms;
			if (status == null)
			{
				status = parmStatus;
			}
			else
			{
				bool? result = status;
				status = parmStatus ? result : false;
			}
			return status;
		}
		/// <summary>
		/// Only for concurrent runs. It waits on the semaphore in 2 s steps, and each timeout
		/// purges dead workers through TestSpecCounter. The loop ends once the semaphore is taken
		/// or the counter slot is empty.
		/// </summary>
		public static void WaitSpecCounter()
        {
            if (IsConcurrentWinte)
            { 
				while (!WinteMutex().WaitOne(2000) && WinteGlobalsAction(WINTE_SLOT_SPEC_COUNTER, TestSpecCounter, false) != null)
				{
					// Looping
				}
			}
        }

        /// <summary>
        /// Created once per process and reused for every critical section.
        /// </summary>
        private static IdentitylessMutex s_criticalSectionMutex;
        private static IdentitylessMutex GetCriticalSectionMutex()
        {
            s_criticalSectionMutex = s_criticalSectionMutex ?? new IdentitylessMutex(false, MUTEX_WINTE_CRITICAL_SECTION + GXProcessId.ToString(), false);
            return s_criticalSectionMutex;
        }

        /// <summary>
        /// Returned already acquired, for use in a using block as GetNextTask does.
        /// </summary>
        private static IdentitylessMutex EnterCriticalSection()
        {
            IdentitylessMutex m = GetCriticalSectionMutex();
            m.WaitOne();
            return m;
        }

		/// <summary>
		/// Gets the critical section for one process 
		/// </summary>
		/// <returns></returns>
		public static IdentitylessMutex GetWinteCriticalSectionMutex()
		{
			// A new mutex object on each call, named for this GXProcessId and acquired before it
			// is returned.
			IdentitylessMutex m = new IdentitylessMutex(false, MUTEX_WINTE_CRITICAL_SECTION_GX + GXProcessId.ToString());
			m.WaitOne();
			return m;
		}
		public static IdentitylessMutex GetWinteCriticalSectionReferenceProcessorMutex(string fileMask)
		{
			// The first two characters of the mask are dropped, so *.rn names the mutex with rn.
			IdentitylessMutex m = new IdentitylessMutex(false, string.Format(MUTEX_WINTE_CRITICAL_SECTION_RP, fileMask.Substring(2), GXProcessId)); // Remove *.
			m.WaitOne();
			return m;
		}

        /// <summary>
        /// Opened lazily by WinteGlobalsAction and kept for the life of the process.
        /// </summary>
        private static Jalnora.Common.IPC.ISegment s_globalsSegment = null;
        private const string MUTEX_WINTE_CRITICAL_SECTION = "Global.WinteCriticalSection.";
        private const string MUTEX_WINTE_CRITICAL_SECTION_GX = "wintecs";
        private const string MUTEX_WINTE_CRITICAL_SECTION_RP = "wintecsrp";
        /// <summary>
        /// 320 KiB shared segment that holds the slot dictionary.
        /// </summary>
        private const int GLOBALS_SEGMENT_SIZE = 320 * 1024;
        /// <summary>
        /// Runs one slot action on the dictionary shared by every process of this GXProcessId.
        /// Under a named mutex, it opens or creates the segment, takes the slot's value out, calls
        /// the action, stores a non-null result back and writes the dictionary to the segment.
        /// Exceptions are only traced; the return value is then whatever result held when the
        /// exception occurred.
        /// </summary>
        public static object WinteGlobalsAction(string Slot, WinteAction DoAction, object Parms)
        {
            object result = null;
            using (IdentitylessMutex mutex = new IdentitylessMutex(false, "Jalnora.Specifier.Helper:" + GXProcessId.ToString()))
            try
            {
                mutex.WaitOne();

                if (s_globalsSegment == null)
                {
                    s_globalsSegment = IPCService.SegmentFactory.CreateSegment("Jalnora.Specifier.Helper:" + GXProcessId.ToString(), SharedMemoryCreationFlag.OpenOrCreate, GLOBALS_SEGMENT_SIZE);
                    // Only the creator of the segment seeds an empty dictionary; later openers
                    // read the existing one.
                    if (s_globalsSegment.ActualCreationFlag == SharedMemoryCreationFlag.CreateNew)
                        s_globalsSegment.SetData(new Dictionary<string, object>());
                }

                IDictionary<string, object> segmentData = (IDictionary<string, object>)s_globalsSegment.GetData();

                // The value is removed first, so a null result from the action leaves the slot
                // deleted.
                if (segmentData.TryGetValue(Slot, out result))
                    segmentData.Remove(Slot);
                result = DoAction.Invoke(result, Parms);
                if (result != null)
                    segmentData.Add(Slot, result);

                s_globalsSegment.SetData(segmentData);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Error on WinteGlobalSlot: " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                mutex.ReleaseMutex();
            }
            return result;
        }

		/// <summary>
		/// Set from outside, or when the threshold setting is 0. It lets RecycleIfThresholdReached
		/// skip a restart when there is no memory pressure.
		/// </summary>
		private static bool s_isResilientWinte;
		public static bool IsResilientWinte
		{
			get
			{
                return s_isResilientWinte;
			}
			set
			{
                s_isResilientWinte = value;
			}
		}
		static int s_resilientWintePrincipalThreshold = -2; // -2 not yet set
		/// <summary>
		/// Parallel completions counted since the last restart or reset.
		/// </summary>
		static int s_specifiedBatchCount = 0;

        /// <summary>
        /// Counts one parallel batch and, at the threshold, asks the caller to restart this process
        /// and then blocks forever. In resilient mode, reaching the threshold without memory
        /// pressure resets the count instead. For example, with threshold 40 and resilient mode
        /// off, the 40th completion triggers the restart.
        /// </summary>
        private static void RecycleIfThresholdReached()
        {
            if (!IsResilientWintePrincipalThreshold()) return;

            s_specifiedBatchCount++;
            if (IsResilientWinte && s_specifiedBatchCount >= ResilientWintePrincipalThreshold && !HasMemoryPressure())
                s_specifiedBatchCount = 0;

            if (s_specifiedBatchCount >= ResilientWintePrincipalThreshold)
            {
                System.Diagnostics.Trace.WriteLine(string.Format(Messages.WintePrincipalRestarted, MyProcessId));
                BackgroundProcessor.Cancel();
                Queue.Send(new BuildResponse(BuildResponseOption.RestartWintePrincipal, new object[] { MyProcessId, false }));
                while (true)
                    Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>
        /// False for the default of -1, so recycling is off unless a positive threshold is
        /// configured.
        /// </summary>
        private static bool IsResilientWintePrincipalThreshold()
        {
            return ResilientWintePrincipalThreshold > 0;
        }

        /// <summary>
        /// Read once from the user setting ResilientWintePrincipalThreshold, with a default of -1.
        /// A value of 0 switches resilient mode on and uses a threshold of 40.
        /// </summary>
        private static int ResilientWintePrincipalThreshold
        {
            get
            {
                if (s_resilientWintePrincipalThreshold == -2)
                {
                    s_resilientWintePrincipalThreshold = ConfigurationHelper.GetUserSetting("ResilientWintePrincipalThreshold", -1);
                    if (s_resilientWintePrincipalThreshold == 0)
                    {
                        IsResilientWinte = true;
                        System.Diagnostics.Trace.WriteLine(string.Format(Messages.ChangedAutomacillyToResilientWintePrincipalThresholdEquals40, MyProcessId));
                        s_resilientWintePrincipalThreshold = 40;
                    }
                }
                return s_resilientWintePrincipalThreshold;
            }
        }

        /// <summary>
        /// Restarts the batch count toward the recycle threshold.
        /// </summary>
        internal static void RestartObjectCountRecycle()
        {
            s_specifiedBatchCount = 0;
        }

		/// <summary>
		/// Key for the result-code map. Two keys are equal when model, class and id all match. The
		/// hash XORs the three values, so different triples can share a hash, and Equals tells them
		/// apart.
		/// </summary>
		private class ObjectProcessInfo
		{
			public int ModelId;
			public int ObjClass;
			public int ObjId;

			public ObjectProcessInfo(int modelId, int objClass, int objId)
			{
				ModelId = modelId;
				ObjClass = objClass;
				ObjId = objId;
			}

			public override bool Equals(object obj)
			{
				ObjectProcessInfo other = obj as ObjectProcessInfo;
				if (other == null)
					return false;
				return other.ModelId == ModelId && other.ObjClass == ObjClass && other.ObjId == ObjId;
			}

			public override int GetHashCode()
			{
				return ModelId ^ ObjClass ^ ObjId;
			}
		}
	}
}
