/*
 * Turns build requests (specify all or some objects, rebuild artifacts, database creation and
 * impact analysis, initial-value evaluation) into BuildParameters and runs them through
 * m_DaemonManager on daemon group 0. Daemon replies come back through DaemonHandleResponse, which
 * picks apart positional object[] payloads to update per-build counters, raise the NewSpecObject
 * and AddSpecObject events, drive GenDaemonClient and write coded output lines. A parallel batch
 * must go Start, then any number of Enqueue calls, then End. Start puts init data in a shared
 * memory segment named from the client process id and batch id, and End collects per-item results
 * and resets the batch state. The nested ParallelProcessingServiceServer is the worker side: it
 * attaches to that segment, builds local state once per batch, and runs each serialized item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Diagnostics;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Events;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.IPC;
using Jalnora.Common.Helpers.Threading;
using static Jalnora.Common.Helpers.Threading.ReaderWriterLockFactory;
using Jalnora.Architecture.Common.Helpers;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Elderen.Common.Build
{
	using Jalnora.Common.Helpers.Build;
	/// <summary>
	/// This class represents a specifier client, a high level representation of the
	/// 'Specify', 'Generate', 'Compile', and other build requests that the client
	/// may issue to the specifier daemon.
	/// </summary>
	public class BuildDaemonClientSpecifier : BuildDaemonClient
	{
		/// <summary>
		/// Set to zero by DaemonPreExecute for build-type requests. Incremented by DoneAddObject
		/// and SancthomPart responses whose flags have bit 0 set. DoneBuildObject asks for group
		/// generation only when this count is above 1.
		/// </summary>
		private int m_ObjectsToSpecifyCount;
		/// <summary>
		/// Maps a work item id to the process id of the worker handling it. Filled by
		/// ParallelProcessingWorkerInfo responses and emptied as items finish. OnProcessExited
		/// reads it to find the work a dead process still held, and both paths lock it.
		/// </summary>
		private readonly IDictionary<int, int> m_ParallelBatchWorkerInfo = new Dictionary<int, int>();
		/// <summary>
		/// Keeps GenerateResources to at most once per build. DaemonPreExecute starts it at the
		/// result of IsBuildWithTheseOnly, so those builds never generate resources here.
		/// </summary>
		private bool m_ResourceGenerated = false;
		
		/// <summary>
		/// Published through the event broker topic string and raised by OnNewSpecObject for
		/// DoneGenerate responses.
		/// </summary>
		[EventPublication("event://Elderen/NewSpecObject")]
		public event EventHandler<KBObjectEventArgs> NewSpecObject;
		/// <summary>
		/// Raised by OnAddSpecObject for every DoneAddObject response, whatever its flags.
		/// </summary>
		[EventPublication("event://Elderen/AddSpecObject")]
		public event EventHandler<KBObjectEventArgs> AddSpecObject;

		public BuildDaemonClientSpecifier()
			: base("Specifier")
		{
		}

		/// <summary>
		/// Same client name as the public constructor, but bound to a daemon supplied by the
		/// caller.
		/// </summary>
		internal BuildDaemonClientSpecifier(IBuildDaemon iDaemon)
			: base("Specifier", iDaemon)
		{
		}
		/// <summary>
		/// Every daemon call in this class uses group index 0, so this is the limit for the group
		/// the specifier works in.
		/// </summary>
		public int MaxDaemons
		{
			get
			{
				return m_DaemonManager.MaxDaemons(0);
			}
		}
		/// <summary>
		/// Starts the in-process daemon for group 0, the same group every other request here uses.
		/// </summary>
		public Boolean InitializeInProcessDaemon(KBModel model, BuildDaemonInProcess.StartDaemonDelegate startDaemon)
		{
			return InitializeInProcessDaemon(model, startDaemon, 0);
		}
		/// <summary>
		/// Builds the whole model: no object list is added, only the options.
		/// </summary>
		public bool SpecifyAll(KBModel model, BuildOptions options, DoBeforeSpecify beforeSpecify, DoAfterSpecify afterSpecify)
		{
			BuildParameters buildParams = new BuildParameters(BuildOption.BuildAll, model.Id);
			buildParams.Add("Options", options);

			return Specify(model, buildParams, null, beforeSpecify, afterSpecify);
		}

		/// <summary>
		/// The objects are copied into a list so the parameters hold a fixed snapshot rather than
		/// the caller's deferred sequence. modelInfo only contributes its id.
		/// </summary>
		public bool SpecifyObjects(KBModel model, KBModel modelInfo, BuildOptions options, BuildOption option, IEnumerable<EntityKey> objects, DoBeforeSpecify beforeSpecify, DoAfterSpecify afterSpecify)
		{
			BuildParameters buildParams = new BuildParameters(option, model.Id);
			buildParams.Add("Options", options);
			buildParams.Add("ModelInfoId", modelInfo.Id);
			buildParams.Add("ObjectList", objects.ToList());

			return Specify(model, buildParams, null, beforeSpecify, afterSpecify);
		}

		/// <summary>
		/// Goes through Specify with no line processor and no before or after callbacks, so only
		/// the daemon result decides the return value.
		/// </summary>
		public bool RebuildArtifacts(KBModel model, Artifacts artifacts, BuildOptions options)
		{
			BuildParameters buildParams = new BuildParameters(BuildOption.RebuildArtifacts, model.Id);
			buildParams.Add("Options", options);
			buildParams.Add("Artifacts", artifacts);
			return Specify(model, buildParams, null, null, null);
		}

		/// <summary>
		/// Only flags the batch. ParallelProcessingEndBatch sees the flag, leaves its read loop and
		/// skips sending the stop-workers messages.
		/// </summary>
		internal void OnSoftExit()
		{
			if (InParallelBatch)
			{
				InParallelBatchCancelled = true;
			}		
		}

		/// <summary>
		/// Handled exactly like a soft exit: the running batch is marked cancelled.
		/// </summary>
		internal void OnHardExit()
		{
			OnSoftExit();
		}

		/// <summary>
		/// Runs the analysis synchronously. The result stays Exception unless the daemon returns an
		/// AnalysisResult. The output section is closed with reload true for any result other than
		/// Ok and ErrorInSomeTable, so a null daemon value gives Exception with reload true.
		/// </summary>
		public AnalysisResult CreateDatabase(KBModel fromModel, KBModel toModel, out ImpactAnalysisEventArgs impactAnalysisEventArgs)
		{
			BuildParameters buildParams = new BuildParameters(BuildOption.CreateDatabase, toModel.Id);
			buildParams.Add("FromModelId", fromModel.Id);

			object daemonRetValue;
			AnalysisResult impactEvaluationResult = AnalysisResult.Exception;
			string outputSectionName;
			m_DaemonManager.Execute(fromModel.KB, "Database Creation Analysis", buildParams, null, true, 0, false, out daemonRetValue, out outputSectionName);
			if (daemonRetValue is AnalysisResult)
			{
				AnalysisResult anaRes = (AnalysisResult)daemonRetValue;
				impactEvaluationResult = anaRes;
			}

			// Create the impact analysis output (event)
			impactAnalysisEventArgs = IarInterpreter.CreateEventArgs(toModel.KB, impactEvaluationResult);

			bool reload = impactEvaluationResult != AnalysisResult.ErrorInSomeTable && impactEvaluationResult != AnalysisResult.Ok;
			CommonServices.Output.EndSection(outputSectionName, reload);

			return impactEvaluationResult;
		}
		/// <summary>
		/// Same flow as CreateDatabase with extra parameters. Generator names are joined with
		/// commas, so generators 15 and 22 give "15,22". Aggregate without a seed throws on an
		/// empty sequence, so sdEnvironments must hold at least one entry. A null mainSDKey is sent
		/// as EntityKey.Empty.
		/// </summary>
		public AnalysisResult CreateSmartDevicesDatabase(KBModel fromModel, KBModel toModel, IList<GxGenerator> sdEnvironments, EntityKey mainSDKey, out ImpactAnalysisEventArgs impactAnalysisEventArgs)
		{
			BuildParameters buildParams = new BuildParameters(BuildOption.CreateSmartDevicesDatabase, toModel.Id);
			buildParams.Add("FromModelId", fromModel.Id);
			buildParams.Add("SDGens", sdEnvironments.Select(gen => gen.Generator.ToString()).Aggregate((s, g) => s + "," + g));
			buildParams.Add("SDMainKey", mainSDKey ?? EntityKey.Empty);

			object daemonRetValue;
			AnalysisResult impactEvaluationResult = AnalysisResult.Exception;
			string outputSectionName;
			m_DaemonManager.Execute(fromModel.KB, "SmartDevices Database Creation Analysis", buildParams, null, true, 0, false, out daemonRetValue, out outputSectionName);
			if (daemonRetValue is AnalysisResult)
			{
				AnalysisResult anaRes = (AnalysisResult)daemonRetValue;
				impactEvaluationResult = anaRes;
			}

			// Create the impact analysis output (event)
			impactAnalysisEventArgs = IarInterpreter.CreateEventArgs(toModel.KB, impactEvaluationResult);

			bool reload = impactEvaluationResult != AnalysisResult.ErrorInSomeTable && impactEvaluationResult != AnalysisResult.Ok;
			CommonServices.Output.EndSection(outputSectionName, reload);

			return impactEvaluationResult;
		}

		/// <summary>
		/// Same flow as CreateDatabase. The ForceImpact bit of options travels to the daemon as the
		/// boolean "Force".
		/// </summary>
		public AnalysisResult ImpactDatabase(KBModel fromModel, KBModel toModel, BuildOptions options, out ImpactAnalysisEventArgs impactAnalysisEventArgs)
		{
			BuildParameters buildParams = new BuildParameters(BuildOption.ImpactDatabase, toModel.Id);
			buildParams.Add("FromModelId", fromModel.Id);
			buildParams.Add("Force", options.HasFlag(BuildOptions.ForceImpact));

			object daemonRetValue;
			AnalysisResult impactEvaluationResult = AnalysisResult.Exception;
			string outputSectionName;

			m_DaemonManager.Execute(fromModel.KB, "Database Impact Analysis", buildParams, null, true, 0, false, out daemonRetValue, out outputSectionName);
			if (daemonRetValue is AnalysisResult)
			{
				AnalysisResult anaRes = (AnalysisResult)daemonRetValue;
				impactEvaluationResult = anaRes;
			}

			// Create the impact analysis output (event)
			impactAnalysisEventArgs = IarInterpreter.CreateEventArgs(toModel.KB, impactEvaluationResult);

			bool reload = impactEvaluationResult != AnalysisResult.ErrorInSomeTable && impactEvaluationResult != AnalysisResult.Ok;
			CommonServices.Output.EndSection(outputSectionName, reload);

			return impactEvaluationResult;
		}

		/// <summary>
		/// No output section name is passed and no section is closed here. Returns null when the
		/// daemon value is not an EvaluationResult.
		/// </summary>
		public EvaluationResult EvaluateInitialValue(KBModel model, EvaluationQuery query)
		{
			BuildParameters buildParams = new BuildParameters(BuildOption.EvaluateExpression, model.Id);
			buildParams.Add("Query", query);
			object daemonRetValue;
			m_DaemonManager.Execute(model.KB, null, buildParams, null, true, 0, true, out daemonRetValue);
			return daemonRetValue as EvaluationResult;
		}

		/// <summary>
		/// Opens a batch: rejects a second one while active, defaults the section name to "multi"
		/// and clears the worker map. It then requires a freshly created segment: if AttachOrCreate
		/// only attached to an existing one, the segment is released and the call throws.
		/// InParallelBatch is set last, so any failure leaves the client outside a batch.
		/// </summary>
		public void ParallelProcessingStartBatch(KBModel model, string parallelProcessingSectionName, ParallelProcessingInitData initData)
		{
			if (InParallelBatch)
			{
				throw new InvalidOperationException("Parallel Batch already started");
			}
			InParallelBatchCancelled = false;

			ParallelProcessingSectionName = parallelProcessingSectionName ?? "multi";
			m_ParallelBatchWorkerInfo.Clear();

			ParallelProcessingSegment = IPCService.SegmentFactory.CreateSegment(GetParallelProcessingSegment(Process.GetCurrentProcess().Id, ParallelProcessingBatchId), SharedMemoryCreationFlag.AttachOrCreate, 327680);
			if (ParallelProcessingSegment.ActualCreationFlag != SharedMemoryCreationFlag.Create)
			{
				ParallelProcessingSegment.Dispose();
				throw new InvalidOperationException("Parallel Batch could not create SHM segment");
			}
			ProcessRunner.InitializeMultiSection(new HashSet<string> { "Open Knowledge Base Task" });

			try
			{
				// If storing the init data fails, the segment and section name are dropped before
				// rethrowing, so a later Start can try again.
				ParallelProcessingSegment.SetData(initData);
			}
			catch
			{
				ParallelProcessingSegment.Dispose();
				ParallelProcessingSegment = null;
				ParallelProcessingSectionName = null;
				throw;
			}

			InParallelBatch = true;
		}

		/// <summary>
		/// The worker builds the same name from the client process id it was constructed with. For
		/// example, process 4120 and batch 3 give "ParallelProcessingSegment.4120.3".
		/// </summary>
		static protected string GetParallelProcessingSegment(int ClientProcessId, int BatchId)
		{
			return string.Format("ParallelProcessingSegment.{0}.{1}", ClientProcessId, BatchId);
		}

		/// <summary>
		/// Sent asynchronously and returns at once. Results are gathered only by
		/// ParallelProcessingEndBatch, and the batch id lets the worker find this batch's segment.
		/// </summary>
		public void ParallelProcessingEnqueueItem(KBModel model, int curItemId, byte[] msg)
		{
			if (!InParallelBatch)
			{
				throw new InvalidOperationException("Parallel Batch not started");
			}
			BuildParameters buildParams = new BuildParameters(BuildOption.ParallelProcessingEnqueueItem, model.Id);
			buildParams.Add("Msg", msg);
			buildParams.Add("BatchId", ParallelProcessingBatchId);
			buildParams.Add("ItemId", curItemId);
			m_DaemonManager.ExecuteAsync(model, ParallelProcessingSectionName, 0, buildParams);
		}

		/// <summary>
		/// Reads daemon messages until itemCount done items arrive or the batch is cancelled.
		/// Returns pairs of item key and (ok, info) in arrival order. A cancel signal, or a failure
		/// with stopOnError, hard-exits the daemons; otherwise one stop message goes to each live
		/// daemon. The finally block always resets the batch state.
		/// </summary>
		public IList<KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>> ParallelProcessingEndBatch(KBModel model, int itemCount, ICancelEventArgs cancelSignal, bool stopOnError)
		{
			if (!InParallelBatch)
			{
				throw new InvalidOperationException("Parallel Batch not started");
			}
			try
			{
				bool cancel = false;
				IList<KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>> ret = new List<KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>>();
				int itemsRead = 0;
				// Only ParallelProcessingDoneItem responses count toward itemCount. Worker-info
				// messages and empty reads just loop again.
				while (itemsRead < itemCount && !InParallelBatchCancelled)
				{
					BuildResponse resp = null;
					bool ok = true;
					try
					{
						// A ProcessExitedException skips straight to the next read without
						// checking for cancel. OnProcessExited supplies a failed result for the
						// dead worker's item.
						m_DaemonManager.ProcessOneMessage(0, true, out resp);
					}
					catch (ProcessExitedException)
					{
						continue;
					}
					if (resp != null)
					{
						switch (resp.Option)
						{
							case BuildResponseOption.ParallelProcessingWorkerInfo:
								// In the worker-info payload, entry 2 is the map key and entry 0
								// is the value that OnProcessExited compares with an exited
								// process id.
								int[] wInfo = (resp.Object as object[])[1] as int[];
								lock (m_ParallelBatchWorkerInfo)
								{
									m_ParallelBatchWorkerInfo[wInfo[2]] = wInfo[0];
								}
								break;
							case BuildResponseOption.ParallelProcessingDoneItem:
								// Payload [0] is the success flag and [1] the key/info pair.
								// Removing the mapping keeps a later exit of that process from
								// reporting this item again.
								ok = (bool)(resp.Object as object[])[0];
								KeyValuePair<int, ParallelProcessingInfo> retInfo = (KeyValuePair<int, ParallelProcessingInfo>)(resp.Object as object[])[1];
								ret.Add(new KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>(retInfo.Key, new KeyValuePair<bool, ParallelProcessingInfo>(ok, retInfo.Value)));
								lock (m_ParallelBatchWorkerInfo)
								{
									m_ParallelBatchWorkerInfo.Remove(retInfo.Key);
								}
								if (!ok)
								{
									// Only failures carrying a
									// ParallelProcessingInfoSimple<Exception> are logged, with the
									// whole inner-exception chain.
									ParallelProcessingInfoSimple<Exception> item = retInfo.Value as ParallelProcessingInfoSimple<Exception>;
									if (item != null)
									{
										CommonServices.Output.AddErrorLine("[ParallelOperation] " + GetExceptionMsg(item.Value));
									}
								}
								itemsRead++;
								break;
						}
					}
					// && binds tighter than ||, so this reads as (a cancel signal set to Cancel)
					// or (this item failed and stopOnError).
					if (cancelSignal != null && cancelSignal.Cancel || !ok && stopOnError)
					{
						cancel = true;
						break;
					}
				}
				if (cancel)
				{
					m_DaemonManager.HardExit();
				}
				else if (!InParallelBatchCancelled)
				{
					// One stop message per daemon counted after dead ones are removed. One message
					// is sent when group 0 has no daemon group object.
					BuildParameters buildParams = new BuildParameters(BuildOption.ParallelProcessingStopWorkers, model.Id);
					buildParams.Add("BatchId", ParallelProcessingBatchId);

					BuildDaemonManager.BuildDaemonGroup buildDaemonGroup = m_DaemonManager.GetBuildDaemonGroup(0);
					buildDaemonGroup?.RemoveDeadDaemons();

					int numDaemons = buildDaemonGroup != null ? buildDaemonGroup.GetDaemonCount() : 1;
					for (int i = numDaemons; i > 0; i--)
					{
						m_DaemonManager.ExecuteAsync(model, ParallelProcessingSectionName, 0, buildParams);
					}
				}
				return ret;
			}
			finally
			{
				// Also runs when the loop throws. The static batch id moves forward, so the next
				// batch gets a new segment name and workers rebuild their local state.
				ParallelProcessingSegment.Dispose();
				ParallelProcessingSectionName = null;
				ParallelProcessingSegment = null;
				InParallelBatchCancelled = false;
				ParallelProcessingBatchId++;

				InParallelBatch = false;
			}
		}

		/// <summary>
		/// Joins the message chain outermost first, so an exception "A" wrapping "B" gives "A -&gt;
		/// B".
		/// </summary>
		private string GetExceptionMsg(Exception e)
		{
			if (e.InnerException == null)
				return e.Message;
			return e.Message + " -> " + GetExceptionMsg(e.InnerException);
		}

		/// <summary>
		/// When a worker process dies during an uncancelled batch, this finds the first work item
		/// it held and drops the mapping. It then puts a failed ParallelProcessingDoneItem into a
		/// live daemon's receive queue, so ParallelProcessingEndBatch still counts that item
		/// instead of waiting for it. Only one item is reported per call, and any exception here is
		/// swallowed.
		/// </summary>
		internal void OnProcessExited(int processId, BuildDaemonManager.BuildDaemonGroup daemonGroup)
		{
			if (InParallelBatch && !InParallelBatchCancelled)
			{
				// We simulate an error in the daemon, in the receive thread of the specifier
				try
				{
					ReaderWriterLockFactory.CheckConsistency();

					lock (m_ParallelBatchWorkerInfo)
					{
						foreach (int workItem in m_ParallelBatchWorkerInfo.Keys.ToArray())
						{
							if (m_ParallelBatchWorkerInfo[workItem] == processId)
							{
								m_ParallelBatchWorkerInfo.Remove(workItem);

								ParallelProcessingInfo errorInfo = new ParallelProcessingInfoSimple<Exception>(new Exception(string.Format("Process ({0}) ended unexpectedly", processId)));
								daemonGroup.RemoveDeadDaemons();
								daemonGroup.GetBuildDaemon().RecvQueue.Enqueue(new BuildResponse(BuildResponseOption.ParallelProcessingDoneItem, new object[] { false, new KeyValuePair<int, ParallelProcessingInfo>(workItem, errorInfo) }));
								break;
							}
						}
					}
				}
				catch
				{ }
			}
		}

		///////////////////////////// BUILD HELPERS /////////////////////////

		protected bool Specify(KBModel model, BuildParameters buildParams, ProcessLine processLine, DoBeforeSpecify beforeSpecify, DoAfterSpecify afterSpecify)
		{
			// GenerateSql requests get their own section title; all other options share
			// "Specification".
			string outputSectionName = (buildParams.Option == BuildOption.GenerateSql) ? "SQL statement generation" : "Specification";

			// A false answer from beforeSpecify stops the call before the daemon runs, and no
			// output section is opened or closed.
			if (beforeSpecify != null && !beforeSpecify(null, model))
				return false;

			bool ret;
			object daemonRetValue;
			string outputSectionNameX;
			ret = m_DaemonManager.Execute(model.KB, outputSectionName, buildParams, processLine, true, 0, false, out daemonRetValue, out outputSectionNameX);

			// &= does not short-circuit, so afterSpecify runs even when the daemon call failed,
			// and either failure makes the result false.
			ret &= afterSpecify == null || afterSpecify.Invoke(model);

			// The section is closed under the name the daemon manager returned, and ret is passed
			// as its flag.
			CommonServices.Output.EndSection(outputSectionNameX, ret);
			return ret;
		}

		///////////////////////////// BUILD PROCEDURE //////////////////////

		public override void DaemonPreExecute(BuildDaemon daemon, BuildParameters daemonParams)
		{
			// Only the listed options reset the per-build state. The smart-device database options
			// are handled in DaemonHandleResponse but are not reset here.
			switch (daemonParams.Option)
			{
				case BuildOption.BuildObjects:
				case BuildOption.BuildProject:
				case BuildOption.BuildAll:
				case BuildOption.CreateDatabase:
				case BuildOption.ImpactDatabase:
				case BuildOption.RebuildArtifacts:
					this.m_ObjectsToSpecifyCount = 0;
					m_ResourceGenerated = IsBuildWithTheseOnly(daemonParams);
					GenDaemonClient.NotifyStartNewBuild();
					break;
			}
		}

		/// <summary>
		/// Always returns false with retValue false, so the effect lies in side effects only. Each
		/// response carries an object[] whose slot meanings depend on response.Option, and only the
		/// listed request options are processed.
		/// </summary>
		public override bool DaemonHandleResponse(BuildDaemon daemon, BuildResponse response, BuildParameters daemonParams, out bool retValue)
		{
			retValue = false;
			bool ret = false;
			int modelId;
			short genId;
			int objClass;
			int objId;
			short flags;
			string sFiles;
			BuildResponseOptionRetCode responseCode;
			EntityKey objectKey;
			switch (daemonParams.Option)
			{
				case BuildOption.BuildProject:
				case BuildOption.BuildObjects:
				case BuildOption.BuildAll:
				case BuildOption.CreateDatabase:
				case BuildOption.CreateSmartDevicesDatabase:
				case BuildOption.ImpactDatabase:
				case BuildOption.ImpactSmartDevicesDatabase:
				case BuildOption.RebuildArtifacts:

					switch (response.Option)
					{
						// Payload: [0] model id, [1] main object key, [2] synchronizer name, [3]
						// optional XML. When XML is present it is imported into a new
						// OfflineDatabase of the design model; otherwise CreateSynchronizer looks
						// the synchronizer up by name.
						case BuildResponseOption.SdtUpdatedDuringAnalysis:
							{
								modelId = (int)((object[])response.Object)[0];
								EntityKey modelKey = (EntityKey)((object[])response.Object)[1];
								KBModel model = daemon.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
								KBModel designModel = model.GetDesignModel();
 								OfflineDatabase syncObjects = null;
								string syncXml = (response.Object as object[])[3] as string;
								if (syncXml != null)
								{
									syncObjects = new OfflineDatabase(designModel);
									using (XmlReader syncReader = XmlReader.Create(new StringReader(syncXml)))
									{
										BLServices.KnowledgeManager.ImportInObject(syncReader, syncObjects);
									}
								}
								CreateSynchronizer(model, designModel, modelKey, (response.Object as object[])[2] as string, syncObjects);
								break;
							}
						case BuildResponseOption.DoneBuildObject:
							{
								genId = (short)((object[])response.Object)[0];
								modelId = (int)((object[])response.Object)[1];
								objClass = (int)((object[])response.Object)[2];
								objId = (int)((object[])response.Object)[3];
								responseCode = (BuildResponseOptionRetCode)(short)((object[])response.Object)[4];
								flags = (short)((object[])response.Object)[5];
								sFiles = (response.Object as object[])[6] as string;
								// Objects of class GRP_OBJCLASS set ret, which excludes them from
								// resource generation and group generation below.
								ret = objClass == GRP_OBJCLASS;
								if ((responseCode != BuildResponseOptionRetCode.ErrorNotInteresting) && !ret && ConcurrentGeneration)
								{
									// Under concurrent generation, resources are generated for the
									// first non-group object whose code is not
									// ErrorNotInteresting, and never again in the same build.
									if (!m_ResourceGenerated)
									{
										CalroRaServices.Generators.GenerateResources(daemon.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId)));
										m_ResourceGenerated = true;
									}
								}
								if (!ret)
								{
									if (responseCode == BuildResponseOptionRetCode.WithErrors || responseCode == BuildResponseOptionRetCode.WithWarnings)
									{
										// Group generation is requested only for results
										// WithErrors or WithWarnings, and only once more than one
										// object has been counted for specification.
										if (ConcurrentGeneration && m_ObjectsToSpecifyCount > 1)
										{
											GenDaemonClient.GenerateGroup(genId, daemon.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId)), objClass, objId, sFiles, IsBuildWithTheseOnly(daemonParams));
										}
									}
								}
								if (RedirectIPC)
								{
									// Seven comma-separated fields: genId 1, model 2, class 3, id
									// 4, code 0, flags 1 and files "a.cs" give
									// ">I1,2,3,4,0,1,a.cs".
									string strMsg = string.Format(">I{0},{1},{2},{3},{4},{5},{6}", genId, modelId, objClass, objId, (int)responseCode, flags, sFiles);
									CommonServices.Output.AddLine(strMsg);
								}
								break;
							}
						case BuildResponseOption.DoneAddObject:
							{
								genId = (short)((object[])response.Object)[0];
								modelId = (int)((object[])response.Object)[1];
								flags = (short)((object[])response.Object)[4];
								objectKey = (EntityKey)((object[])response.Object)[7];
								// Bit 0 of the flags decides whether the object counts toward
								// m_ObjectsToSpecifyCount. The event below is raised either way.
								if ((flags & 1) == 1)
								{
									m_ObjectsToSpecifyCount++;
								}
								OnAddSpecObject(daemon.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId)), objectKey);
								break;
							}
						case BuildResponseOption.DoneGenerate:
							{
								genId = (short)((object[])response.Object)[0];
								modelId = (int)((object[])response.Object)[1];
								objectKey = (EntityKey)((object[])response.Object)[4];
								// Raised only for keys whose type the package manager reports as a
								// KB object, and with the design model.
								if (objectKey != null && PackageManager.Manager.IsKBObject(objectKey.Type))
									OnNewSpecObject(daemon.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId)), objectKey);
								break;
							}
						case BuildResponseOption.SancthomPart:
							{
								genId = (short)((object[])response.Object)[0];
								modelId = (int)((object[])response.Object)[1];
								flags = (short)((object[])response.Object)[4];
								// Uses the same flags bit 0 rule as DoneAddObject but raises no
								// event.
								if ((flags & 1) != 1)
								{
									break;
								}
								m_ObjectsToSpecifyCount++;
								break;
							}
						case BuildResponseOption.DoneAnalysis:
							{
								genId = (short)((object[])response.Object)[0];
								modelId = (int)((object[])response.Object)[1];
								objClass = (int)((object[])response.Object)[2];
								objId = (int)((object[])response.Object)[3];
								flags = (short)((object[])response.Object)[4];
								string sResults = (response.Object as object[])[5] as string;
								int daemonPid = (int)((object[])response.Object)[6];

								// sResults is a comma list of integers such as "3,7"; each value
								// is reported to GenDaemonClient.NotifyNGen. An empty string
								// reports nothing.
								if (!sResults.Equals(string.Empty))
								{
									string[] splittedRes = sResults.Split(',');
									foreach (string s in splittedRes)
									{
										int genVer = int.Parse(s);
										GenDaemonClient.NotifyNGen(modelId, genVer);
									}
								}
								// Keyed as model.class.id, so model 5, class 20, object 300 give
								// "5.20.300". It is stored with the daemon pid until StepDone
								// removes it.
								string key = string.Format("{0}.{1}.{2}", modelId, objClass, objId);
								daemon.NotifyResilientArgs(daemonPid, key);
								break;
							}
						case BuildResponseOption.StepDone:
							{
								// Payload slot 4 holds the daemon pid whose entry
								// NotifyResilientArgs stored.
								int stepDaemonPid = (int)((object[])response.Object)[4];
								daemon.RemoveResilientArgs(stepDaemonPid);
								break;
							}
						case BuildResponseOption.NotifyGenversion:
							{
								modelId = (int)((object[])response.Object)[0];
								string sResults = (response.Object as object[])[1] as string;
								string[] splittedRes = sResults.Split(',');
								foreach (string s in splittedRes)
								{
									int genVer = int.Parse(s);
									GenDaemonClient.NotifyNGen(modelId, genVer);
								}
								break;
							}
						case BuildResponseOption.Done:
							{
								// Only these two requests echo the analysis result, as ">G"
								// followed by its integer value, and only when output is
								// redirected.
								if (daemonParams.Option == BuildOption.CreateDatabase ||
									daemonParams.Option == BuildOption.ImpactDatabase)
								{
									object analysisResult = (response.Object as object[])[1];
									if (analysisResult is AnalysisResult && RedirectIPC)
									{
										string strMsg = string.Format(">G{0}", (int)(AnalysisResult)analysisResult);
										CommonServices.Output.AddLine(strMsg);
									}
								}

								break;
							}
						case BuildResponseOption.TaskExecState:
							{
								if (!RedirectIPC)
									break;
								// Uses the eight-slot layout that ProcessResponseMessageDone
								// unpacks; the line has the same fields as the ">I" line above.
								ProcessResponseMessageDone(response, out genId, out modelId, out objClass, out objId, out flags, out responseCode, out sFiles, out objectKey);

								string strMsg = string.Format(">T{0},{1},{2},{3},{4},{5},{6}", genId, modelId, objClass, objId, (int)responseCode, flags, sFiles);
								CommonServices.Output.AddLine(strMsg);
								break;
							}
						case BuildResponseOption.RestartSpecDaemon:
							{
								CommonServices.Output.AddLine(Messages.RestartingSpecifierDaemon);
								int pid = (int)((object[])response.Object)[0];
								// When the manager cannot restart the daemon, the process is
								// killed by pid. A failure there is ignored because the process
								// may already have ended.
								if (!m_DaemonManager.RestartDaemon(0, pid))
								{
									try
									{
										Process p = Process.GetProcessById(pid);
										p.Kill();
									}
									catch
									{
										// Already dead
									}
								}
								break;
							}
					}

					// Checked after the inner switch for every listed request option. Payload: [0]
					// model, [1] data provider id, [2] SDT id, [3] name, [4] XML.
					if (response.Option == BuildResponseOption.DoneDataProviderPropertiesWork)
					{
						modelId = (int)((object[])response.Object)[0];
						int dpId = (int)((object[])response.Object)[1];
						int sdtId = (int)((object[])response.Object)[2];
						string dpName = (response.Object as object[])[3] as string;

						KBModel model = daemon.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
						KBModel designModel = model.GetDesignModel();
						DataProvider dataProvider = DataProvider.Get(designModel, dpId);

						// SDT id 0 means look it up by the provider's module and the given name,
						// creating a new SDT in the provider's model if none exists. Any other id
						// loads that SDT directly.
						SDT sdt = (sdtId == 0) ? (SDT.Get(designModel, new QualifiedName(dataProvider.Module, dpName)) ?? new SDT(dataProvider.Model)) : SDT.Get(designModel, sdtId);
						string xml = (response.Object as object[])[4] as string;

						using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
						{
							BLServices.KnowledgeManager.ImportInObject(reader, sdt);
						}
						UpdateInferredSDT(dataProvider, sdt);
					}
					break;
			}
			return false;
		}

		/// <summary>
		/// Reads the payload used by DoneBuildObject plus an entity key in slot 7. That key is read
		/// with an as-cast, so a value of another type becomes null.
		/// </summary>
		private static void ProcessResponseMessageDone(BuildResponse response, out short genId, out int modelId, out int objClass, out int objId,
						 out short flags, out BuildResponseOptionRetCode responseCode, out string sFiles, out EntityKey entityKey)
		{
			genId = (short)((object[])response.Object)[0];
			modelId = (int)((object[])response.Object)[1];
			objClass = (int)((object[])response.Object)[2];
			objId = (int)((object[])response.Object)[3];
			responseCode = (BuildResponseOptionRetCode)(short)((object[])response.Object)[4];
			flags = (short)((object[])response.Object)[5];
			sFiles = (response.Object as object[])[6] as string;
			entityKey = (response.Object as object[])[7] as EntityKey;
		}

		/// <summary>
		/// Saves the SDT first, then links it as OutputSDT only when the provider has none. The
		/// UpdatingInferredSDT flag is set only for the duration of the provider save. Always
		/// returns true.
		/// </summary>
		private bool UpdateInferredSDT(DataProvider DataProviderObject, SDT kbObject)
		{
			kbObject.Save();
			DataProviderOutputReference sdtRef = DataProviderObject.GetPropertyValue<DataProviderOutputReference>("OutputSDT");
			if (sdtRef == null || sdtRef == KBObjectReference.None)
			{
				DataProviderObject.SetPropertyValue("OutputSDT", new DataProviderOutputReference(new KBObjectReference(kbObject)));
				DataProviderObject.Flags.Properties.SetPropertyValue("UpdatingInferredSDT", true);
				DataProviderObject.Save();
				DataProviderObject.Flags.Properties.ResetProperty("UpdatingInferredSDT");
			}
			return true;
		}

		/// <summary>
		/// Saves an imported synchronizer, or otherwise finds it by name among "Objects" in the
		/// design model. It then points the main object's Synchronizer property at it. External
		/// references are collected before the main object is saved and written back after the
		/// save. Both objects are copied to the environment's target model only when targetModel is
		/// writable and not Standard. Always returns true.
		/// </summary>
		bool CreateSynchronizer(KBModel targetModel, KBModel model, EntityKey mainKey, string synchronizerName, OfflineDatabase syncObject)
		{
			KBModel designModel = model.GetDesignModel();
			if (syncObject != null)
				syncObject.Save();
			else
				syncObject = designModel.Objects.Get("Objects", new QualifiedName(synchronizerName)) as OfflineDatabase;

			KBObject mainKbObject = KBObject.Get(model.GetDesignModel(), mainKey);
			mainKbObject.SetPropertyValue("Synchronizer", new KBObjectReference(syncObject));

			EntityReferenceTo[] externalReferences = mainKbObject.GetReferences().Where(r => r.IsExternal()).Select(r => new EntityReferenceTo(r)).ToArray();
			mainKbObject.Save();
			mainKbObject.SaveExternalReferences(externalReferences);

			if (!targetModel.IsReadOnly && targetModel.Type != ModelType.Standard)
			{
				model.KB.CopyEntity(model, model.Environment.TargetModel, syncObject.Key);
				model.KB.CopyEntity(model, model.Environment.TargetModel, mainKbObject.Key);
			}

			return true;
		}

		/// <summary>
		/// Raises the NewSpecObject event
		/// </summary>
		/// <param name="model">KBModel containing the object</param>
		/// <param name="key">EntityKey of the object</param>
		private void OnNewSpecObject(KBModel model, EntityKey key)
		{
			// The handler is copied to a local first, so an unsubscribe between the null check and
			// the call cannot lead to a null invoke.
			EventHandler<KBObjectEventArgs> newSpec = NewSpecObject;
			if (newSpec != null)
			{
				newSpec(this, new KBObjectEventArgs(model.GetDesignModel(), key));
			}
		}

		/// <summary>
		/// Raises the AddSpecObject event
		/// </summary>
		/// <param name="model">KBModel containing the object</param>
		/// <param name="key">EntityKey of the object</param>
		private void OnAddSpecObject(KBModel model, EntityKey key)
		{
			// Unlike OnNewSpecObject, the event args carry the model as received, not its design
			// model.
			EventHandler<KBObjectEventArgs> addSpec = AddSpecObject;
			if (addSpec != null)
			{
				addSpec(this, new KBObjectEventArgs(model, key));
			}
		}

		/// <summary>
		/// Nothing to save for the specifier client.
		/// </summary>
		public override void SavePerfProps(BuildDaemon daemon)
		{
		}


		/// <summary>
		/// The specifier contributes no extra output section names.
		/// </summary>
		public override IEnumerable<string> GetOtherSectionNames()
		{
			return new string[0];
		}

		/// <summary>
		/// Static, so every instance in the process shares it. Together with the process id it
		/// makes each batch's segment name unique.
		/// </summary>
		private static int ParallelProcessingBatchId = 1;
		private bool InParallelBatch = false;
		private bool InParallelBatchCancelled = false;
		private string ParallelProcessingSectionName = null;
		/// <summary>
		/// Static as well, so only one segment is held at a time across all instances. It is
		/// non-null only between a successful Start and End.
		/// </summary>
		private static ISegment ParallelProcessingSegment = null;
		/// <summary>
		/// DoneBuildObject responses with this object class are not fed to resource or group
		/// generation.
		/// </summary>
		private const int GRP_OBJCLASS = 10;

		/// <summary>
		/// Represents the custom data to initialize the service. It is serialized in an SHM segment 
		/// along with the initialization function.
		/// </summary>
		[Serializable]
		public class ParallelProcessingInitData
		{
			/// <summary>
			/// Run once per batch on the worker with InitializationInfo to build the local state
			/// passed to every item. LockPolicy ThreadAffinity makes the worker take and release
			/// the lock on each call.
			/// </summary>
			public Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> InitializationAction;
			public ParallelProcessingInfo InitializationInfo;
			public ReaderWriterLockFactory.ReaderWriterLockPolicy LockPolicy;

			public ParallelProcessingInitData(Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> initializationAction, ParallelProcessingInfo initializationInfo, ReaderWriterLockFactory.ReaderWriterLockPolicy lockPolicy)
			{
				InitializationAction = initializationAction;
				InitializationInfo = initializationInfo;
				LockPolicy = lockPolicy;
			}
		}

		/// <summary>
		/// Worker side of a parallel batch, bound to one client process. Local state built for a
		/// batch id is reused until a message with another batch id arrives.
		/// </summary>
		public class ParallelProcessingServiceServer : IParallelProcessingServiceServer
		{
			private IParallelProcessingLocalInfo localInfo = null;
			/// <summary>
			/// Set only when the local info has an events object, so CleanupLocalInfo calls
			/// CleanupBatch only for batches where InitializeBatch ran.
			/// </summary>
			private KBModel localInfoLastKBModel = null;
			private readonly int clientProcessId;

			/// <summary>
			/// -1 means no batch is initialized, which forces setup on the next Process call.
			/// </summary>
			public int CurrentBatchId { get; internal set; } = -1;
			private ReaderWriterLockFactory.ReaderWriterLockPolicy LockPolicy = ReaderWriterLockFactory.ReaderWriterLockPolicy.None;
			private StreamingContext StreamingContext;

			public ParallelProcessingServiceServer(int clientProcessId)
			{
				this.clientProcessId = clientProcessId;
			}
			/// <summary>
			/// When the batch id changes, old state is dropped and the init data is read from the
			/// client's segment. The lock is started under ThreadAffinity, the local info built and
			/// the batch initialized. CurrentBatchId is set only after all this succeeds, so a
			/// failed setup is retried on the next message. Any failure returns ok false with the
			/// exception wrapped as info.
			/// </summary>
			public ParallelProcessingInfo Process(KBModel model, int batchId, byte[] msg, out bool ok)
			{
				ok = true;
				try
				{
					if (batchId != CurrentBatchId)
					{
						CleanupLocalInfo();
						using (ISegment segment = IPCService.SegmentFactory.CreateSegment(GetParallelProcessingSegment(clientProcessId, batchId), SharedMemoryCreationFlag.Attach, 0))
						{
							ParallelProcessingInitData initData = segment.GetData(new StreamingContext(StreamingContextStates.All, new ParallelProcessingSerializationContext(model))) as ParallelProcessingInitData;
							Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> initAction = initData.InitializationAction;
							ParallelProcessingInfo initInfo = initData.InitializationInfo;
							LockPolicy = initData.LockPolicy;
							if (LockPolicy == ReaderWriterLockFactory.ReaderWriterLockPolicy.ThreadAffinity) // Calls to the db will be in this thread
							{
								StartReaderWriterLock();
							}
							localInfo = initAction(initInfo);

							IParallelProcessingEvents evts = localInfo.GetParallelProcessingEvents();
							localInfoLastKBModel = evts != null ? model : null;
							evts?.InitializeBatch(model);
							StreamingContext = new StreamingContext(StreamingContextStates.All, new ParallelProcessingSerializationContext(model));
						}
						CurrentBatchId = batchId;
					}
					else if (LockPolicy == ReaderWriterLockFactory.ReaderWriterLockPolicy.ThreadAffinity)
					{
						StartReaderWriterLock();
					}
					BinaryFormatter bf = new BinaryFormatter(null, StreamingContext);
					MemoryStream ms = new MemoryStream(msg);

					// The message holds two serialized objects in order, the action delegate and
					// then its input, so the client must write them in that order.
					Func<IParallelProcessingLocalInfo, ParallelProcessingInfo, ParallelProcessingInfo> action = bf.Deserialize(ms) as Func<IParallelProcessingLocalInfo, ParallelProcessingInfo, ParallelProcessingInfo>;
					ParallelProcessingInfo info = bf.Deserialize(ms) as ParallelProcessingInfo;
					ParallelProcessingInfo ret = action(localInfo, info);
					try
					{
						// A failing cleanup of the input is ignored, so it cannot replace an
						// already computed result.
						info.Cleanup();
					}
					catch
					{
					}
					return ret;
				}
				catch (Exception e)
				{
					ok = false;
					// Exception types that cannot be serialized are replaced by a plain Exception
					// with the same message, so the failure can still be sent back.
					if (!e.GetType().IsSerializable)
						e = new Exception(e.Message);
					return new ParallelProcessingInfoSimple<Exception>(e);
				}
				finally
				{
					// The lock is taken per call under ThreadAffinity, so it is released on every
					// exit path, including failures.
					if (LockPolicy == ReaderWriterLockFactory.ReaderWriterLockPolicy.ThreadAffinity) // Release lock per call
					{
						EndReaderWriterLock();
					}
				}
			}
			/// <summary>
			/// Returns the server to its no-batch state: cleans up the batch if it was initialized,
			/// disposes the local info and resets the batch id and lock policy.
			/// </summary>
			public void CleanupLocalInfo()
			{
				if (localInfoLastKBModel != null)
					localInfo?.GetParallelProcessingEvents()?.CleanupBatch(localInfoLastKBModel);
				localInfoLastKBModel = null;
				localInfo?.Dispose();
				localInfo = null;
				CurrentBatchId = -1;
				LockPolicy = ReaderWriterLockFactory.ReaderWriterLockPolicy.None;
			}
		}
	}
}
