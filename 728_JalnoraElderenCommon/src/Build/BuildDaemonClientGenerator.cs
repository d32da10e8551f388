/*
 * Drives code generation through build daemons. GenerateAll runs a full build or a group
 * generation for one generator and closes its output section, GenerateGroup feeds objects into a
 * running group generation, and EvaluateQuery asks a daemon for a query result. Generator ids
 * requested through NotifyNGen collect in ExtraGensToCall, and GenerateExtraGens later runs each
 * of them through GenerateAll. A before-generate callback fires at most once until GenerateAll or
 * NotifyStartNewBuild clears m_BeforeGenerateFired. DaemonHandleResponse serves the daemon's
 * requests for a license, a restart, and SM processing or persistence.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;

using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers ;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Protection;
using Strings = Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Helpers.Xml;
using System.Security.Principal;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Build
{
	using Jalnora.Common.Helpers.Build;
    public class BuildDaemonClientGenerator : BuildDaemonClient
    {
        /// <summary>
        /// Generator ids still to be generated after the current one; being a set, a second
        /// NotifyNGen for the same id adds nothing.
        /// </summary>
        protected HashSet<int> ExtraGensToCall;
        static char[] COLON = new char[] { ';'};

        /// <summary>
        /// Set by the first before-generate call so later calls skip the callback; cleared at the
        /// end of GenerateAll and by NotifyStartNewBuild.
        /// </summary>
        private bool m_BeforeGenerateFired = false;

        public delegate bool DoAfterGenerate(Jalnora.Architecture.Common.Objects.KBModel model);
        public delegate bool DoBeforeGenerate(KBModel model);

        public BuildDaemonClientGenerator() : base("Generator")
        {
          ExtraGensToCall = new HashSet<int>();
        }

        /// <summary>
        /// Static, so every instance shares one batch counter.
        /// </summary>
        private static short m_batchId = 0;

        /// <summary>
        /// Increments before returning, so the first call yields 1 and each call opens a new batch.
        /// </summary>
        public static short NewBatchId
        {
            get
            {
                return ++m_batchId;
            }
        }

        /// <summary>
        /// Reads without incrementing, so AddToGroup requests join the batch opened by the latest
        /// NewBatchId.
        /// </summary>
        public static short CurrentBatchId
        {
            get
            {
                return m_batchId;
            }
        }

        /// <summary>
        /// Passed to DumpSM when a daemon asks for SM persistence; TryDumpSM ignores it and always
        /// merges.
        /// </summary>
        public bool MergeSM
        {
            get { return m_MergeSM; }
            set { m_MergeSM = value; }
        }
        protected bool m_MergeSM = true;

        /// <summary>
        /// Pairs of an XREF .cll file path and the object names held back until that file no longer
        /// exists; GenerateGroup reads and changes it only under a lock on the list itself.
        /// </summary>
        private IList<KeyValuePair<string, string>> pendingObjects = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Returns false without touching the daemon when the before-generate callback fails;
        /// otherwise the result is the daemon's result ANDed with afterGenerate's.
        /// </summary>
        public bool GenerateAll(KBModel model, int genId, DoBeforeGenerate beforeGenerate, DoAfterGenerate afterGenerate, bool isBuildWithTheseOnly)
        {
            if (!FireBeforeGenerate(model, beforeGenerate))
            {
                return false;
            }
            BuildDaemon daemon = m_DaemonManager.GetBuildDaemon(model.KB, genId);
            // A daemon that does group generation is only told to start a group, and the objects
            // arrive later through GenerateGroup; any other daemon runs the whole build.
            BuildParameters buildParams = new BuildParameters(daemon.GroupGeneration ? BuildOption.StartGroupGeneration : BuildOption.Build, model.Id, NewBatchId, isBuildWithTheseOnly);
            object retObj;
            string section;
            bool generating = buildParams.Option == BuildOption.Build;
            // DaemonExecute reports the section it opened through the last out argument, which
            // overwrites this value.
            section = generating ? "Generation" : null;
            bool retValue = daemon.DaemonExecute(section, buildParams, null, true, out retObj, out section);
            // afterGenerate runs even when the daemon failed, so its side effects still happen.
            retValue &= (afterGenerate != null) ? afterGenerate(model) : true;

            RemoveExtraGenToCall(genId);
            // A group start opened no section, so the Generation section for this model and
            // generator is looked up by name before it is closed.
            if (!generating)
            {
                section = GetSectionName(model, "Generation", genId);
            }
            CommonServices.Output.EndSection(section, retValue);
            m_BeforeGenerateFired = false;

            // Runs after the section closes, whatever the outcome: SM is dumped with merging on,
            // then license protection for the generator ends.
            TryDumpSM((short)genId, model.Id);
            LicenseManager.EndProtection(genId);

            return retValue;
        }

        /// <summary>
        /// Only acts for concurrent generation by the model's own generator and returns false in
        /// every other case. Returns true without calling the daemon when all objects are deferred.
        /// </summary>
        public bool GenerateGroup(int genId, KBModel model, int objClass, int objId, string objects, bool isBuildWithTheseOnly)
        {
            if (ConcurrentGeneration && (genId == model.GetAs<BeldeLia>().Generator.Generator))
            {
                if (!FireBeforeGenerate(model))
                {
                    return false;
                }
                BuildDaemon daemon = m_DaemonManager.GetBuildDaemon(model.KB, genId);

                // For a daemon without group generation, protection starts, a DoGCGeneration pass
                // runs in a new batch, and the pending list is cleared before the objects are
                // checked.
                bool isGCGeneration = !daemon.GroupGeneration;
                object retObj;
                lock (pendingObjects)
                {
                    if (isGCGeneration)
                    {
                        LicenseManager.StartProtection(genId);
                        daemon.DaemonExecute(null, new BuildParameters(BuildOption.DoGCGeneration, model.Id, NewBatchId, isBuildWithTheseOnly), null, false, out retObj);
                        pendingObjects.Clear();
                    }
                    objects = CheckReferenceProcessorPending(model, objClass, objId, objects);
                }

                // Empty means CheckReferenceProcessorPending deferred every object, so there is
                // nothing to add yet.
                if (string.Empty.Equals(objects))
                {
                    return true;
                }

                BuildParameters buildParams = new BuildParameters(BuildOption.AddToGroup, model.Id, CurrentBatchId, isBuildWithTheseOnly);
                buildParams.Add("ObjectNames", objects);

                return daemon.DaemonExecute("Generation", buildParams, null, false, out retObj);
            }
            return false;
        }

        public Jalnora.Elderen.Common.Services.EvaluationResultGen EvaluateQuery(KBModel model, Jalnora.Elderen.Common.Services.EvaluationQueryGen query)
        {
            BuildParameters buildParams = new BuildParameters(BuildOption.EvaluateQuery, model.Id, NewBatchId, false);
            buildParams.Add("Query", query);
            object retObj;
            BuildDaemon daemon = m_DaemonManager.GetBuildDaemon(model.KB, query.GenId);
            daemon.DaemonExecute(null, buildParams, null, true, out retObj);

            Jalnora.Elderen.Common.Services.EvaluationResultGen result = retObj as Jalnora.Elderen.Common.Services.EvaluationResultGen;

            return result;
        }

        /// <summary>
        /// Releases pending objects whose XREF file has gone, then defers or releases the given
        /// objects by their own XREF file. The file name holds objId in radix 36, four characters
        /// wide. Example: pending (A.cll, "X") with A.cll deleted and no file for the current "Y"
        /// returns "X;Y". If the current file exists, the result is "X" and ("…XREF….cll", "Y") is
        /// queued.
        /// </summary>
        private string CheckReferenceProcessorPending(KBModel model, int objClass, int objId, string objects)
        {
            string userDirectory = model.KB.UserDirectory;
            string xrefCllFileName = string.Format(@"{0}\XREF_{1}_{2}.cll", userDirectory, objClass, Strings.IntegerConverter.FromRadix(objId, 36, 4));
            string strObjects = string.Empty;
            // Removals are gathered first because removing from pendingObjects while enumerating
            // it would throw.
            Stack<KeyValuePair<string, string>> removableObjects = new Stack<KeyValuePair<string, string>>();
            foreach (KeyValuePair<string, string> reference in pendingObjects)
            {
                string cllFile = reference.Key;
                if (!File.Exists(cllFile))
                {
                    removableObjects.Push(reference);
                    strObjects += (string.Empty.Equals(strObjects) ? reference.Value : (";" + reference.Value));
                }
            }
            foreach (KeyValuePair<string, string> pendingReference in removableObjects)
            {
                pendingObjects.Remove(pendingReference);
            }

            if (File.Exists(xrefCllFileName))
            {
                pendingObjects.Add(new KeyValuePair<string, string>(xrefCllFileName, objects));
            }
            else
            {
                strObjects += (string.Empty.Equals(strObjects) ? objects : (";" + objects));
            }
            return strObjects;
        }

        /// <summary>
        /// The set is copied first because GenerateAll removes each id from ExtraGensToCall during
        /// the loop. Frontend generators run only when enabled for the model; results are ANDed,
        /// and the set is emptied afterwards, whether or not each generator ran.
        /// </summary>
        public bool GenerateExtraGens(KBModel model, bool isBuildWithTheseOnly)
        {
            bool ret = true;
            int[] genIds = new int[ExtraGensToCall.Count];
            ExtraGensToCall.CopyTo(genIds, 0);
            foreach (int genId in genIds)
            {
                if (!GeneratorHelper.IsFrontendGenerator((GeneratorType)genId) ||
                    GeneratorHelper.IsFrontendGeneratorEnabled(model, (GeneratorType)genId))
                {
                    ret &= GenerateAll(model, genId, null, null, isBuildWithTheseOnly);
                }
            }
            ExtraGensToCall.Clear();

            return ret;
        }

        /// <summary>
        /// Returns true only when the id was not yet queued.
        /// </summary>
        protected internal bool NotifyNGen(int modelId, int genId)
        {
            if (!ExtraGensToCall.Contains(genId))
            {
                ExtraGensToCall.Add(genId);
                return true;
            }
            return false;
        }

        private void RemoveExtraGenToCall(int genId)
        {
            if (ExtraGensToCall.Contains(genId))
            {
                ExtraGensToCall.Remove(genId);
            }
        }

        /// <summary>
        /// Binds the Generators service's DoBeforeGenerate method by name; any failure is swallowed
        /// and counts as success.
        /// </summary>
        private bool FireBeforeGenerate(KBModel model)
        {
            if (!m_BeforeGenerateFired)
            {
                try
                {
                    IGeneratorsService manager = CalroRaServices.Generators;
                    DoBeforeGenerate beforeGenerate = Delegate.CreateDelegate(typeof(DoBeforeGenerate), manager, "DoBeforeGenerate") as DoBeforeGenerate;
                    return FireBeforeGenerate(model, beforeGenerate);
                }
                catch
                {
                }
            }
            return true;
        }

        /// <summary>
        /// The flag is set before the callback runs, so the callback is not repeated even when it
        /// returns false or throws.
        /// </summary>
        private bool FireBeforeGenerate(KBModel model, DoBeforeGenerate beforeGenerate)
        {
            if (beforeGenerate != null && !m_BeforeGenerateFired)
            {
                m_BeforeGenerateFired = true;
                return beforeGenerate(model);
            }
            return true;
        }

        internal void NotifyStartNewBuild()
        {
            m_BeforeGenerateFired = false;
        }
        
        public override void DaemonPreExecute(BuildDaemon daemon, BuildParameters daemonParams)
        {
        }

        /// <summary>
        /// Always sets retValue to false and returns false. Each response carries its data in an
        /// object array whose layout depends on the response option.
        /// </summary>
        public override bool DaemonHandleResponse(BuildDaemon daemon, BuildResponse response, BuildParameters daemonParams, out bool retValue)
        {
            retValue = false;
            switch (daemonParams.Option)
            {
                case BuildOption.Compile:
                case BuildOption.Build:
                case BuildOption.StartGroupGeneration:
                case BuildOption.DoGCGeneration:
                case BuildOption.AddToGroup:
                case BuildOption.EvaluateQuery:
                case BuildOption.ProcessReference:
                    switch (response.Option)
                    {
                        case BuildResponseOption.RequestLicense:
                            // Element 0 is the generator id and element 1 names a semaphore the
                            // daemon is waiting on. When it is open, protection starts, and
                            // auto-restart is turned off if that fails; the release then unblocks
                            // the daemon. Otherwise the request is traced and dropped, with the
                            // text after the last dot as the process name, so "a.b" logs "b".
                            int genId = (short)((response.Object as object[])[0]);// For Build and Generation, the GenId is used to protect
                            string eventName = (string)((response.Object as object[])[1]);

                            Semaphore licenseEvent;
                            if (Semaphore.TryOpenExisting(eventName, out licenseEvent))
                            {
                                using (licenseEvent)
                                {
                                    if (!LicenseManager.StartProtection(genId))
                                        daemon.AutoRestart = false;
                                    licenseEvent.Release();
                                }
                            }
                            else
                            {
                                int exeNamePos = eventName.LastIndexOf('.');
                                string exePath = exeNamePos >= 0 ? eventName.Substring(exeNamePos + 1) : "<unknown>";
                                Trace.WriteLine(string.Format("[AcquireProtection] Discarded query for GenId {0} as the process {1} is no longer waiting the response", genId, exePath));
                            }
                            break;
                        case BuildResponseOption.RestartDaemon:
                            CommonServices.Output.AddLine(Resources.Messages.RestartingGeneratorDaemon);
                            int pid = (int)((response.Object as object[])[0]);
                            // If the manager cannot restart the daemon, the process with that id
                            // is killed, and any error there is ignored.
                            if (!m_DaemonManager.RestartDaemon(daemon.GenId, pid))
                            {
                                try
                                {
                                    Process launchedDaemon = Process.GetProcessById(pid);
                                    launchedDaemon.Kill();
                                }
                                catch
                                {
                                }
                            }
                            break;
                        case BuildResponseOption.SMGenerated:
                            // Six elements are forwarded as is: generator id, three integers, a
                            // list of strings and a set of strings.
                            m_DaemonManager.ProcessSM((short)((response.Object as object[])[0]), (int)((response.Object as object[])[1]), (int)((response.Object as object[])[2]),
                                                       (int)((response.Object as object[])[3]), ((response.Object as object[])[4]) as List<string>, ((response.Object as object[])[5]) as HashSet<string>);
                            break;
                        case BuildResponseOption.RequestSMPersist:
                            // After the dump, the semaphore named by element 2 is opened or
                            // created empty and released once, which signals the waiting daemon
                            // that persistence is finished.
                            m_DaemonManager.DumpSM((short)((response.Object as object[])[0]), (int)((response.Object as object[])[1]), MergeSM);

                            using (Semaphore sem = new Semaphore(0, 1, (string)((response.Object as object[])[2])))
                            {
                                sem.Release();
                            }
                            break;
                    }
                    break;
            }

            // Follow default actions
            return false;
        }

        /// <summary>
        /// Always merges, unlike daemon-requested persistence, which follows MergeSM.
        /// </summary>
        public bool TryDumpSM(short genId, int modId)
        {
            return m_DaemonManager.DumpSM(genId, modId, true);
        }

        public override void SavePerfProps(BuildDaemon daemon)
        {
            //nothing to do.
        }

        /// <summary>
        /// This client opens no sections beyond those named by its generation calls.
        /// </summary>
        public override IEnumerable<string> GetOtherSectionNames()
        {
            return new string[0];
        }
    }
}
