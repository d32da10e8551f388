/*
 * Runs code generation for a knowledge base model by driving generator daemons through the
 * inherited build-process machinery, with one generator id instead handed to a wrapped base
 * service in process. Generate is the main entry: it raises BeforeGenerate once, picks a daemon
 * with LaunchGenDaemon and runs it through DaemonExecute. It then runs any extra generators queued
 * by NotifyNGen, raises AfterGenerate once and resets the per-run flags. With concurrent
 * generation on, GenerateGroup feeds object batches to a daemon started by the first group,
 * holding back objects whose XREF file still exists, and WaitFinalize pumps daemon messages until
 * none are left. DaemonHandleResponse turns daemon responses into status-bar counts, build-object
 * tracking, restarts and protection handshakes, while Cancel clears the shared state.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Build;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Protection;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Threading;
using Jalnora.UI.Services.Specifier.Common;
using Jalnora.Common.Help;
using SpecifierServices = Jalnora.Architecture.UI.Framework.Services.UIServices;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Packages.Elderen.UI.Services
{
	[System.Runtime.InteropServices.Guid("72F6F89F-7250-435d-BC52-D50B1DA28A33")]
	
	public class GeneratorsService : BuildProcessService, IGeneratorsService, IGxServiceOverride, IGeneratorsService2 {
        /// <summary>
        /// True from the first GenerateGroup call until Generate or Cancel resets it; while set,
        /// Generate collects the running batch (GroupGenerate with CurrentBatchId) instead of
        /// starting a new one, and WaitFinalize pumps messages.
        /// </summary>
        private bool m_GroupGeneration;
        /// <summary>
        /// Read once per instance from user settings, default false; exposed through closeAfterUse
        /// so DaemonHandleResponse soft-exits the daemon once a Generate or GroupGenerate reports
        /// DaemonReady.
        /// </summary>
        private readonly bool m_CloseAfterUse = ConfigurationHelper.GetUserSetting("CloseGeneratorAfterBuild", false);
        /// <summary>
        /// m_ToGenCount counts objects still to generate: raised per GenResObj, lowered per
        /// GenDropResObj and BuildEndObj, zeroed on ready, cancel, error or refused protection.
        /// m_DaemonGenId is the daemon id last chosen by LaunchGenDaemon and the target of later
        /// DaemonExecute and message calls.
        /// </summary>
        private int m_ToGenCount, m_DaemonGenId;
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Genexus/BeforeGenerate")]
		public event EventHandler<KBModelCancelEventArgs> BeforeGenerate;
       	[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Genexus/AfterGenerate")]
		public event EventHandler<KBModelEventArgs> AfterGenerate;
        /// <summary>
        /// Generator ids queued by NotifyNGen for Generate to run after the main daemon;
        /// ClearExtraGensToCall replaces it with a new empty set, so it is not null after
        /// construction.
        /// </summary>
        protected HashSet<int> ExtraGensToCall;
        /// <summary>
        /// Keep each event to one raise per generation run, even though both GenerateGroup and
        /// Generate call FireBeforeGenerate; Generate's normal end and Cancel reset them.
        /// </summary>
        private bool m_BeforeGenerateFired, m_AfterGenerateFired;
        /// <summary>
        /// Pairs of XREF file path and semicolon-joined object names held back until that file is
        /// gone; GenerateGroup and Cancel touch it under a lock on the list itself.
        /// </summary>
        private IList<KeyValuePair<string, string>> m_PendingObjects = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// m_Cancelled stops the extra-generator loop in Generate; m_BaseServiceRunning sends
        /// Cancel to the wrapped service while it generates in process.
        /// </summary>
        private bool m_Cancelled,m_BaseServiceRunning;
        /// <summary>
        /// Set from a DaemonRestart response; the next GenResObj then clears it instead of raising
        /// the totals.
        /// </summary>
        private bool m_DecOneObject;

		public GeneratorsService () { ClearExtraGensToCall(); }

        protected override string ProductTriggerMsBuildName { get { return "Generator";  } }
        protected override bool closeAfterUse { get { return m_CloseAfterUse; } }

        /// <summary>
        /// Read from user settings on every access, default true; when false, GenerateGroup returns
        /// false without doing anything and WaitFinalize returns at once.
        /// </summary>
        public bool ConcurrentGeneration { get { return ConfigurationHelper.GetUserSetting("ConcurrentGeneration", true); } }
        public bool StartDaemon(KnowledgeBase kb, int genId, string segmentName, string mutexBaseName, int gxProcessId) {
            return true;
        }

        public EvaluationResultGen EvaluateQuery(KBModel model, EvaluationQueryGen query)
        {
            // Each query runs as a new batch on the generator given by query.GenId and executes
            // synchronously, so retValue is filled before returning; a result of another type
            // yields null.
            BuildParameters parms =  new BuildParameters(BuildOption.EvaluateQuery, model.Id, Jalnora.Elderen.Common.Build.BuildDaemonClientGenerator.NewBatchId, false);
            parms.Add("Query", query);
            object retValue;
            DaemonExecute(null, parms, null, true/*ExecuteDaemonSync*/, query.GenId, out retValue);
            return retValue as EvaluationResultGen;
        }

		/// <summary>
		/// Queues one batch of object names on the concurrent daemon. The first call of a run
		/// starts protection, sends GenDaemonStart with a new batch id and drops parked XREF
		/// entries; later calls join the same CurrentBatchId. Returns true without sending when
		/// every object was held back, and false when concurrency is off or a BeforeGenerate
		/// handler cancels.
		/// </summary>
		public bool GenerateGroup (KBModel model, int objClass, int objId, string objects, bool isBuildWithTheseOnly) {
            m_Cancelled = false;
            if (ConcurrentGeneration)
            {
                // Captured before m_GroupGeneration is set below, which is what limits
                // GenDaemonStart to the first call of a run.
                bool firstGroup = !m_GroupGeneration;
                if (!FireBeforeGenerate(model))
                    return false;
                m_GroupGeneration = true;
                // genId 0 selects the model's main generator and stores it in m_DaemonGenId for
                // the calls below.
                LaunchGenDaemon(model, 0);
                object retValue;
                lock (m_PendingObjects)
                {
                    if (firstGroup)
                    {
                        LicenseManager.StartProtection(m_DaemonGenId);
                        DaemonExecute("Generation", new BuildParameters(BuildOption.GenDaemonStart, model.Id, Jalnora.Elderen.Common.Build.BuildDaemonClientGenerator.NewBatchId, isBuildWithTheseOnly), null, false, m_DaemonGenId, out retValue);
                        m_PendingObjects.Clear();
                    }
                    // Kept inside the lock because it reads and edits m_PendingObjects, which
                    // Cancel clears under the same lock.
                    objects = CheckReferenceProcessorPending(model, objClass, objId, objects);
                }
                // Every object was parked behind an existing XREF file, so nothing is sent now; a
                // later call releases them.
                if (string.Empty.Equals(objects))
                    return true;
                // CurrentBatchId joins the batch that GenDaemonStart opened rather than starting
                // another.
                BuildParameters buildParams = new BuildParameters(BuildOption.BuildGroup, model.Id, Jalnora.Elderen.Common.Build.BuildDaemonClientGenerator.CurrentBatchId, isBuildWithTheseOnly);
                buildParams.Add("ObjectNames", objects);
                return DaemonExecute(null, buildParams, null, false, m_DaemonGenId, out retValue);
            }
            return false;
        }

        /// <summary>
        /// Returns the semicolon-joined names to build now: first each parked batch whose XREF file
        /// no longer exists (removing it from m_PendingObjects), then the current objects unless
        /// their own XREF file exists, in which case they are parked instead. Example: parked
        /// (A.cll, "x;y") with A.cll gone and objects "p" whose file is missing gives "x;y;p". The
        /// caller must hold the lock on m_PendingObjects.
        /// </summary>
        private string CheckReferenceProcessorPending(KBModel model, int objClass, int objId, string objects)
        {
            // Genexus 16 adds the concept of side generator, for every main object that the XREF file is added to the queue to be generated. When this task starts to
            // genernate, the file does not exists because the xref manager writes it. For that reason objects without xref files are appended to the build list. As the file
            // exists it may be appended later during the generation if it is updated.
            string xrefProcessorIdFile = Path.Combine(model.KB.UserDirectory, string.Format("XREF_{0}_{1}.cll", objClass, Jalnora.Common.Helpers.Strings.IntegerConverter.FromRadix(objId, 36, 4)));

            // Process first the XREF files that don't exist to avoid generate an object whose xref is not generated yet.
            string newObjects = string.Empty;

            // Matches are collected here and removed after the loop, because removing from a List
            // while enumerating it throws.
            Stack<KeyValuePair<string, string>> mustRemove = new Stack<KeyValuePair<string, string>>();

            foreach (KeyValuePair<string, string> file in m_PendingObjects)
            {
                if (!File.Exists(file.Key))
                {
                    mustRemove.Push(file);
                    // The separator is added only after the first name, so the result never starts
                    // with ';'.
                    newObjects += string.Empty == newObjects ? file.Value : ";" + file.Value;
                }
            }

            foreach (KeyValuePair<string, string> file in mustRemove)
            {
                m_PendingObjects.Remove(file);
            }

            if (File.Exists(xrefProcessorIdFile))
            {
                // Parked until a later GenerateGroup call finds the file gone; Cancel discards
                // whatever is still parked.
                m_PendingObjects.Add(new KeyValuePair<string, string>(xrefProcessorIdFile, objects));
            }
            else
            {
                newObjects += string.Empty.Equals(newObjects) ? objects : ";" + objects;
            }

            return newObjects;
        }

		/// <summary>
		/// Blocks until the concurrent daemon goes quiet: every 250 ms it calls ProcessOneMessage
		/// until that returns true, and stops after a pass whose first call already returned true.
		/// The flag passed tells the daemon manager whether objects are still outstanding. The
		/// closing 2 second sleep, like the loop, happens only in group mode.
		/// </summary>
		public void WaitFinalize  () {
            BuildResponse dummy;
            if (ConcurrentGeneration && m_GroupGeneration)
            {
                bool end = false;
                while (!end)
                {
                    System.Threading.Thread.Sleep(250);
                    end = true;
                    while (!daemonManager.ProcessOneMessage(m_DaemonGenId, m_ToGenCount> 0, out dummy))
                        end = false;
                }
                System.Threading.Thread.Sleep(2000);
            }
		}

        /// <summary>
        /// Event-broker entry that forwards to BeforeBuild, which passes straight to the wrapped
        /// service.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/BeforeBuild")]
        public void OnBeforeBuild(object sender, Jalnora.Elderen.Common.BuildEventArgs args) {
            BeforeBuild(args);
        }

        /// <summary>
        /// This and the GenerateResources and CompressStaticFiles members dereference m_BaseService
        /// without a check, so BaseService must be set before they are called.
        /// </summary>
        public void BeforeBuild(Jalnora.Elderen.Common.BuildEventArgs args) {
            m_BaseService.BeforeBuild(args);
        }

        public bool GenerateResources(KBModel model) {
            return m_BaseService.GenerateResources(model);
        }

        public bool GenerateResources(KBModel fromModel, KBModel workingModel) {
            return m_BaseService.GenerateResources(fromModel, workingModel);
        }

        public bool CompressStaticFiles(KBModel model) {
            return m_BaseService.CompressStaticFiles(model);
        }

        /// <summary>
        /// Only generator id 26 goes to the wrapped service in process; every other id goes through
        /// a daemon.
        /// </summary>
        private bool UseInProcess(int genId)
        {
            return genId == 26;
        }


        /// <summary>
        /// Runs one generation pass and closes any group run. The in-process path skips events and
        /// daemons. Otherwise it fires BeforeGenerate (a no-op if GenerateGroup already fired it),
        /// runs the chosen daemon synchronously, ends the group output section, dumps performance
        /// data, ends protection, runs queued extra generators, fires AfterGenerate and resets all
        /// per-run state. The result is the AND of the daemon calls and AfterGenerate.
        /// </summary>
        public bool Generate(KBModel model, int genId, bool isBuildWithTheseOnly) {
            if (m_BaseService != null && UseInProcess(genId))
            {
                // Set around the call so a Cancel arriving meanwhile reaches the wrapped service
                // instead of the base class.
                m_BaseServiceRunning = true;
                bool res2 = m_BaseService.Generate(model, genId, isBuildWithTheseOnly);
                m_BaseServiceRunning = false;
                return res2;
            }

            if (!FireBeforeGenerate(model))
                return false;
            // In a group run this collects the batch GenerateGroup opened, reusing CurrentBatchId;
            // otherwise it starts a fresh Generate batch with a new id.
            BuildParameters buildParams = m_GroupGeneration ? new BuildParameters(BuildOption.GroupGenerate, model.Id, Jalnora.Elderen.Common.Build.BuildDaemonClientGenerator.CurrentBatchId, isBuildWithTheseOnly) : new BuildParameters(BuildOption.Generate, model.Id, Jalnora.Elderen.Common.Build.BuildDaemonClientGenerator.NewBatchId, isBuildWithTheseOnly);
            // genId 0 and -1 map to the model's generator and reorganization generator in
            // LaunchGenDaemon; any other value is used as given.
            LaunchGenDaemon(model, genId);
            // Group mode passes no section name; the group's Generation section is ended below
            // under the name BuildDaemonClient derives for this model and daemon, with the run's
            // result.
            string sectionName = m_GroupGeneration ? null : "Generation";
            object retValue;
            bool ret = DaemonExecute(sectionName, buildParams, null, true, m_DaemonGenId, out retValue);
            if (m_GroupGeneration)
            {
                string groupSectionName = BuildDaemonClient.GetSectionName(model, "Generation", m_DaemonGenId);
                CommonServices.Output.EndSection(groupSectionName, ret);
            }
            
            // Dumps the daemon's shared performance data with merging and then ends its license
            // protection; the loop below repeats both for each extra generator.
            daemonManager.DumpSM((short)m_DaemonGenId, model.Id, true);
            LicenseManager.EndProtection(m_DaemonGenId);
            // Extra generators run only when the pass was not cancelled and share one new batch
            // id; a frontend generator not enabled for the model is not executed, though its data
            // is still dumped and its protection ended.
            if (ExtraGensToCall.Count > 0 && !m_Cancelled)
            {
                BuildParameters extraBuildParams = new BuildParameters(BuildOption.Generate, model.Id, Jalnora.Elderen.Common.Build.BuildDaemonClientGenerator.NewBatchId, isBuildWithTheseOnly);
                foreach (int objClass in ExtraGensToCall)
                {
                    if (m_Cancelled)
                        break;
                    GeneratorType generatorType = (GeneratorType)objClass;
                    if (!GeneratorHelper.IsFrontendGenerator(generatorType) || GeneratorHelper.IsFrontendGeneratorEnabled(model, generatorType))
                    {
                        // The &= keeps a failure in any extra generator in the overall result.
                        ret &= DaemonExecute("Generation", extraBuildParams, null, true, objClass, out retValue);
                    }
                    daemonManager.DumpSM((short)objClass, model.Id, true);
                    LicenseManager.EndProtection(objClass);

                }
                // Like the genId > 0 branch below, this points m_DaemonGenId back at the model's
                // main generator and fetches that daemon.
                LaunchGenDaemon(model, 0);
            }
            else if (genId > 0)
                 LaunchGenDaemon(model, 0);  // We launch the daemon with just the .Net tool.

            // AfterGenerate is raised even when generation failed; a handler exception is logged
            // and makes the result false.
            ret &= FireAfterGenerate(model);
            m_BeforeGenerateFired = false;
            m_AfterGenerateFired = false;
            m_GroupGeneration = false;
            m_Cancelled = false;
            ClearExtraGensToCall();
            // Restored at the end of every daemon path; DaemonDumpPerf responses pass this flag
            // when dumping.
            BuildDaemonClient.GenDaemonClient.MergeSM = true;
            return ret;
        }

        private void ClearExtraGensToCall()
        {
            ExtraGensToCall = new HashSet<int>();
        }

        /// <summary>
        /// Queues a generator id for the next Generate call; the set drops duplicates, so each id
        /// runs once. Returns true in every case.
        /// </summary>
        public bool NotifyNGen(KBModel model, int genId) {
            ExtraGensToCall.Add(genId);
            return true;
        }

        /// <summary>
        /// Maps genId to a daemon id (0 gives the model's Generator, -1 its ReorgGenerator,
        /// anything else the value itself), stores it in m_DaemonGenId and asks the daemon manager
        /// for that daemon of the model's KB.
        /// </summary>
        private BuildDaemon LaunchGenDaemon(KBModel model, int genId) {
			BeldeLia model2 = model.GetAs<BeldeLia>();
			if (genId == 0)
				m_DaemonGenId = model2.Generator.Generator;
			else if (genId == -1)
				m_DaemonGenId = model2.ReorgGenerator.Generator;
			else
				m_DaemonGenId = genId;
			return daemonManager.GetBuildDaemon(model.KB, m_DaemonGenId);
		}

		/// <summary>
		/// Returns false only when a handler sets Cancel, after writing any cancel message as a
		/// warning. With no subscribers, or once already raised in this run, it returns true
		/// without raising.
		/// </summary>
		private bool FireBeforeGenerate(KBModel model) {
			if (this.BeforeGenerate != null && !m_BeforeGenerateFired) {
				m_BeforeGenerateFired = true;
				KBModelCancelEventArgs args = new KBModelCancelEventArgs(model);
				this.BeforeGenerate(this, args);
				if (args.Cancel) {
					if (!string.IsNullOrEmpty(args.CancelMessage))
						CommonServices.Output.AddWarningLine(args.CancelMessage);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Raised at most once per run; an exception from a handler is caught, logged and reported
		/// as false.
		/// </summary>
		private bool FireAfterGenerate(KBModel model) {
			if (this.AfterGenerate != null && !m_AfterGenerateFired) {
				m_AfterGenerateFired = true;
				try {
					this.AfterGenerate(this, new KBModelEventArgs(model));
				}
				catch (Exception e) {
					ExceptionManager.LogException(e);
					return false;
				}
			}
			return true;
		}

        /// <summary>
        /// For Generate, BuildGroup and GroupGenerate only, starts generation tracking on the
        /// status bar; when BeginGen returns true it also loads the model's performance properties
        /// file and the status bar's performance data into the inherited fields.
        /// </summary>
        public override void DaemonPreExecute(BuildDaemon daemon, BuildParameters daemonParams)
        {
            switch (daemonParams.Option)
            {
                case BuildOption.Generate:
                case BuildOption.BuildGroup:
                case BuildOption.GroupGenerate:
                    if (SpecifierServices.StatusBar.GetStatusBar().GetBuildStatus().BeginGen())
                    {
                        this.PerfProps = GetPropertiesFile((short)daemonParams.Model);
                        this.PerfData = SpecifierServices.StatusBar.GetStatusBar().GetBuildStatus().GetPerfData();
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles each daemon response for generation-related options: it updates status-bar
        /// counters and m_ToGenCount, tracks per-object build progress and services daemon requests
        /// for restart, license protection and performance data. retValue is set to false and the
        /// method returns false in every case.
        /// </summary>
        public override bool DaemonHandleResponse(BuildDaemon daemon, BuildResponse response, BuildParameters daemonParams, out bool retValue)
        {
            string attributeForXrefProcessor = string.Empty;
            retValue = false;
            int objId;
            int objClass;
            int objSourceType;
            int objIndex;
            short objGroup;
            short objPartition;
            switch (daemonParams.Option)
                {
                case BuildOption.Build:
                case BuildOption.Generate:
                case BuildOption.BuildGroup:                
                case BuildOption.GroupGenerate:
                case BuildOption.GenDaemonStart:
                case BuildOption.GroupCollect:
                case BuildOption.EvaluateQuery:
                    switch (response.Option)
                    {
                        case BuildResponseOption.GenResObj:
                            // A pending m_DecOneObject flag absorbs exactly one GenResObj without
                            // raising the totals.
                            if (m_DecOneObject)
                            {
                                m_DecOneObject = false;
                            }
                            else
                            {
                                SpecifierServices.StatusBar.GetStatusBar().GetBuildStatus().IncGenTotal();
                                m_ToGenCount++;
                            }
                            break;
                        case BuildResponseOption.GenDropResObj:
                            SpecifierServices.StatusBar.GetStatusBar().GetBuildStatus().DecGenTotal();
                            m_ToGenCount--;
                            break;
                        case BuildResponseOption.BuildEndObj:
                            // The BuildEndObj payload is an object array of group, id, class,
                            // index and, at position 5, attribute flags.
                            objGroup = (short)(((object[])response.Object)[0]);
                            objId = (int)(((object[])response.Object)[1]);
                            objClass = (int)(((object[])response.Object)[2]);
                            objIndex = (int)(((object[])response.Object)[3]);
                            short objAttributes = (short)(((object[])response.Object)[5]);
                            SpecifierServices.StatusBar.GetStatusBar().GetBuildStatus().IncGenDone();
                            // Bit 1 of the flags adds the ",BC" suffix passed to the build-object
                            // tracker.
                            if ((objAttributes & 1) == 1)
                                attributeForXrefProcessor = ",BC";
                            
                            // A transaction with bit 16 set is not reported to the tracker, but
                            // the done counter and m_ToGenCount still move.
                            if (objClass != ObjClass.ToShortObjClass(ObjClass.Transaction) || (objAttributes & 16) != 16)
                                EndBuildObject(BuildInfoTypes.Generator, objGroup, objId, objClass, objIndex, attributeForXrefProcessor);
                            m_ToGenCount--;
                            break;
                        case BuildResponseOption.BuildBegObj:
                            objGroup = (short)(((object[])response.Object)[0]);
                            objId = (int)(((object[])response.Object)[1]);
                            objClass = (int)(((object[])response.Object)[2]);
                            objIndex = (int)(((object[])response.Object)[3]);
                            // Here the flags sit at position 4; the same bit 1 and transaction bit
                            // 16 rules apply, so objects skipped at begin are also skipped at end.
                            short attr = (short)(((object[])response.Object)[4]);
                            if ((attr & 1) == 1)
                                attributeForXrefProcessor = ",BC";
                            if (objClass != ObjClass.ToShortObjClass(ObjClass.Transaction) || (attr & 16) != 16)
                            {
                                AddBuildObject(BuildInfoTypes.Generator, objGroup, objId, objClass, objIndex, attributeForXrefProcessor, false);
                                StartBuildObject(BuildInfoTypes.Generator, objGroup, objId, objClass, objIndex, attributeForXrefProcessor);
                            }
                            break;
                        case BuildResponseOption.DaemonReady:
                            // The daemon has finished, so the outstanding count is reset and
                            // generation tracking ended.
                            m_ToGenCount = 0;
                            SpecifierServices.StatusBar.GetStatusBar().GetBuildStatus().EndGen();
                            if (closeAfterUse)
                                {
                                // The soft exit applies only to Generate and GroupGenerate, not to
                                // group batches, daemon start or queries.
                                if (daemonParams.Option == BuildOption.Generate || daemonParams.Option == BuildOption.GroupGenerate)
                                        {
                                    daemonManager.SoftExit(daemon.GenId);
                                        }
                                }
                            break;
                        case BuildResponseOption.Cancelled:
                        case BuildResponseOption.UnexpectedError:
                            m_ToGenCount = 0;
                            SpecifierServices.StatusBar.GetStatusBar().GetBuildStatus().EndGen();                            
                            break;
                        case BuildResponseOption.DaemonRestart:
                            CommonServices.Output.AddLine(Jalnora.Elderen.Common.Resources.Messages.RestartingGeneratorDaemon);
                            // Payload: the generator id for the replacement daemon and whether to
                            // absorb the next GenResObj.
                            int genId = (int)(((object[])response.Object)[0]);
                            m_DecOneObject = (bool)(((object[])response.Object)[1]);
                            daemonManager.RestartDaemon(daemon.GenId, genId);
                            break;
                        case BuildResponseOption.DaemonAcquireProtection:
                            // The daemon waits on the named semaphore in the payload; if it can be
                            // opened, protection is started for the given generator and the
                            // semaphore released to wake the daemon. When protection is refused,
                            // auto-restart is turned off and generation tracking ended.
                            short currentGenId = (short)(((object[])response.Object)[0]);
                            String queryID = (string)(((object[])response.Object)[1]);
                            System.Threading.Semaphore sem;
                            if (System.Threading.Semaphore.TryOpenExisting(queryID, out sem))
                            {
                                using (sem)
                                {
                                    if (!LicenseManager.StartProtection(currentGenId))
                                    {
                                        daemon.AutoRestart = false;
                                        m_ToGenCount = 0;
                                        SpecifierServices.StatusBar.GetStatusBar().GetBuildStatus().EndGen();
                                    }
                                    sem.Release();
                                }
                            }
                            else
                            {
                                // If the semaphore no longer exists the request is dropped and
                                // traced, logging the text after the last '.' as the process:
                                // "q.7.worker" logs "worker", and a name without '.' logs
                                // "<unknown>".
                                int lastIndex = queryID.LastIndexOf('.');
                                string processName = lastIndex >= 0 ? queryID.Substring(lastIndex + 1) : "<unknown>";
                                Trace.WriteLine(string.Format("[AcquireProtection] Discarded query for GenId {0} as the process {1} is no longer waiting the response", currentGenId, processName));
                            }
                            break;
                        case BuildResponseOption.DaemonSharePerf:
                            // Payload: generator id, three integers, a list and a set, passed
                            // straight to the daemon manager; the as casts give null for a
                            // collection of another type.
                            daemonManager.ProcessSM((short)(((object[])response.Object)[0]), (int)(((object[])response.Object)[1]), (int)(((object[])response.Object)[2]), (int)(((object[])response.Object)[3]), ((object[])response.Object)[4] as List<String>, ((object[])response.Object)[5] as HashSet<String>);
                            break;
                        case BuildResponseOption.DaemonDumpPerf:
                            // Dumps with the current merge flag, then signals completion by
                            // releasing the named semaphore from the payload; constructing
                            // Semaphore with a name opens the existing one when it already exists.
                            daemonManager.DumpSM((short)(((object[])response.Object)[0]), (int)(((object[])response.Object)[1]), BuildDaemonClient.GenDaemonClient.MergeSM);
                            //Semaforo de respuesta
                            using (System.Threading.Semaphore doneSem = new System.Threading.Semaphore(0, 1, (string)(((object[])response.Object)[2])))
                            {
                                doneSem.Release();
                            }
                            break;
                        // These responses need no action here.
                        case BuildResponseOption.KBVersionUpgraded:
                            break;
                        case BuildResponseOption.TransactionModified:
                            break;
                        case BuildResponseOption.Removed:
                            break;
                        case BuildResponseOption.UpdatedOutputFile:
                            break;
                        case BuildResponseOption.DaemonEndBegin:
                            break;
                        case BuildResponseOption.UpdatedGeneratedSources:
                            break;
                        case BuildResponseOption.TextEditorChanged:
                            break;
                        default:
                            break;
                    }
                    break;
                }
            return false;
        }

        /// <summary>
        /// The MSBuild project file is looked up in the application's startup directory.
        /// </summary>
        protected override string ProductMSBuildPath() {
			return Path.Combine(PathHelper.NormalizeDirectory(PathHelper.StartupPath, false), "Genexus.msbuild");
		}

        /// <summary>
        /// Ends all license protection, marks the build cancelled, resets the per-run flags,
        /// discards parked XREF batches under the lock and zeroes the outstanding count, then
        /// forwards the cancel to the wrapped service if it is generating in process, otherwise to
        /// the base class. m_Cancelled stays true so Generate's extra-generator loop stops;
        /// GenerateGroup and Generate clear it.
        /// </summary>
        public override void Cancel()
        {
            LicenseManager.EndProtection();
            SpecifierServices.StatusBar.GetStatusBar().GetBuildStatus().BuildCancelled();
            m_BeforeGenerateFired = false;
            m_AfterGenerateFired = false;
            m_GroupGeneration = false;
            m_Cancelled = true;
            lock (m_PendingObjects)
            {
                m_PendingObjects.Clear();
            }
            m_ToGenCount = 0;
            if (m_BaseServiceRunning)
                m_BaseService.Cancel();
            else
                base.Cancel();
        }

        /// <summary>
        /// Wrapped service used for the in-process generator and by the delegating members;
        /// assigned only through BaseService.
        /// </summary>
        private IGeneratorsService m_BaseService;

        public IGxService BaseService
        {
            // A value that does not implement IGeneratorsService leaves m_BaseService null, which
            // only Generate checks for.
            set { m_BaseService = value as IGeneratorsService; }
        }

        /// <summary>
        /// Filled by RegisterGenerator; Generators returns this same list, typed as a read-only
        /// sequence.
        /// </summary>
        private List<IExternalGenerator> m_ExternalGenerators = new List<IExternalGenerator>();
        public IEnumerable<IExternalGenerator> Generators { get { return m_ExternalGenerators; } }

        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://KnowledgeBase/BeforeCloseKB_InternalGenerator")]
        private event EventHandler<KBEventArgs> BeforeCloseKBInternalGenerator;

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
        private void OnBeforeCloseKB(object sender, KBEventArgs args)
        {
            // Re-raises BeforeCloseKB as the internal-generator event inside a scoped
            // participation for the wrapped service.
            using (EventsService.Events.ScopedParticipation(m_BaseService))
            {
                this.BeforeCloseKBInternalGenerator(sender, args);
            }
        }

        public void RegisterGenerator(IExternalGenerator generator)
        {
            // No duplicate check: registering the same generator twice lists it twice.
            this.m_ExternalGenerators.Add(generator);
        }
    }
}
