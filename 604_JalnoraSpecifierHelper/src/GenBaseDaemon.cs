/*
 * Runs one generator daemon. BaseGetNextTask takes numbered commands from the build client and,
 * for build commands, reads BuildParameters from the queue and dispatches to abstract generation
 * hooks that subclasses implement. Static fields keep state between calls in the process: the last
 * parameters, the previous model id and option, and evaluation code that ObjectGen captures for a
 * later evaluation command. Daemons under the same parent process (GXProcessId) coordinate through
 * named mutexes and semaphores and two shared-memory segments. One segment holds named slots
 * changed through GenGlobalsAction; the other maps each spec file to the process that owns it.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.IPC;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using BuildResp = Jalnora.Common.Helpers.Build.BuildResponse;
using Jalnora.Elderen.Common.Build;
using Jalnora.Specifier.Helper.Processing;
using Resources = Jalnora.Specifier.Helper.Resources;

namespace Jalnora.Specifier.Helper
{
    /// <summary>
    /// Subclasses supply the six abstract hooks. This base picks which hook runs for each
    /// BuildOption and wraps it with the KB lock check, output sections, the before and after
    /// callbacks, and spec-lock cleanup.
    /// </summary>
    public abstract class GenBaseDaemon : DaemonBase
    {
        /// <summary>
        /// These four hooks run only after CheckProtection succeeds. Each receives the working
        /// model id and the id GetDesignModelId returns for it.
        /// </summary>
        protected abstract void EvaluateQuery(int workingModel, int designModel, EvaluationQueryGen query);
        protected abstract void GenerateGroup(string objectNames, int workingModel, int designModel);
        protected abstract void GenerateRemaining(int workingModel, int designModel);
        protected abstract void GenerateAll(int workingModel, int designModel);
        /// <summary>
        /// A true return makes BaseGetNextTask re-enter itself with the same command to fetch the
        /// next request. The hook may also set the command result through retVal.
        /// </summary>
        protected abstract bool GenerateBeforeGen(int workingModel, int designModel, ref int retVal);
        /// <summary>
        /// Called when CheckRestartModelObjectCache reports a restart for the incoming parameters
        /// relative to m_PrevModelId, before the option is acted on.
        /// </summary>
        protected abstract void ClearAllGenCaches(int workingModel, int designModel);

        public delegate bool BeforeGenerateDelegate(KBModel model);
        public delegate void AfterGenerateDelegate(KBModel model);
        /// <summary>
        /// Receives the current value of a shared slot plus the caller's parameters and returns the
        /// slot's new value. In GenGlobalsAction a null return deletes the slot.
        /// </summary>
        public delegate object GenAction(object input, object Parms);

        /// <summary>
        /// Both callbacks are read from Data under these keys every time the On... methods below
        /// invoke them.
        /// </summary>
        protected BeforeGenerateDelegate BeforeGenerateWork { get { return (BeforeGenerateDelegate)Data["BeforeGenerateWork"]; } }
        protected AfterGenerateDelegate AfterGenerateWork { get { return (AfterGenerateDelegate)Data["AfterGenerateWork"]; } }

        /// <summary>
        /// Last build option received. Command 21 and CheckGenerationRestart requeue params1 only
        /// when it is ReorganizeOnly or Package, so setting it to Close stops that requeue.
        /// </summary>
        static BuildOption Option;
        /// <summary>
        /// Model of the last build command, or -1 before any. Options that never set model (Close,
        /// Abort, SpecifyOnly, unknown) also store -1 here, because model starts at -1 in each
        /// build command.
        /// </summary>
        static int m_PrevModelId = -1;
        /// <summary>
        /// This field and the next are filled by ObjectGen case 6 and consumed by command 23, which
        /// clears both after every evaluation result.
        /// </summary>
        static string evaluationAssignCode = null;
        static string evaluationPrologCode = null;
        /// <summary>
        /// Guards the one-time InitializeDaemon on the first BaseGetNextTask call in this process.
        /// </summary>
        static bool initDone = false;
        /// <summary>
        /// Set back to true by each IsBeforeGeneratePackage call and sent to the client at end
        /// compile (command 20).
        /// </summary>
        protected bool m_GenerationResult = true;

        /// <summary>
        /// Last received request, kept static so the static watchdog and restart paths can put the
        /// same request back on the receive queue.
        /// </summary>
        static BuildParameters params1 = null;
        /// <summary>
        /// Counts consecutive lock-wait timeouts in ExecuteWithKBLock. It returns to 0 when a wait
        /// does not time out.
        /// </summary>
        static int countProtection = 0;
        /// <summary>
        /// Watchdog handshake: BaseGetNextTask sets this true on every command, and
        /// DeadlockWatchDog clears it before each sleep. If it is still false when the sleep ends,
        /// no command arrived in between.
        /// </summary>
        static bool daemonResponse = false;
        /// <summary>
        /// False while blocked in Queue.Receive and true once a request has arrived. While it is
        /// false, the watchdog only idles.
        /// </summary>
        static bool isReceiving = false;
        /// <summary>
        /// Watchdog timeout in milliseconds, set by ObjectGen case 4 from ObjId minutes.
        /// </summary>
        static int useTimeOutValue = 0;
        /// <summary>
        /// -2 means the setting has not been read yet. After GetGenerationRestartCount runs, it
        /// holds the configured object count, which defaults to -1 (disabled).
        /// </summary>
        static int useModelRefresh = -2;
        static bool _IsResilientGen = false;
        /// <summary>
        /// Objects generated successfully since the last reset, counted only while a restart count
        /// is configured.
        /// </summary>
        static int count_generate_objects_resilience = 0;
        /// <summary>
        /// Cached attachment to the shared slot dictionary used by GenGlobalsAction.
        /// </summary>
        static ISegment globalsSegment;
        /// <summary>
        /// Cached attachment to the shared map from spec file to owning process id, used by
        /// CanGenerate and CleanupStaleSpecLocks and freed by EndSharedSegment.
        /// </summary>
        static ISegment canGenerateSegment;

        /// <summary>
        /// Handles one client command and returns its status. The result is 0 normally, 1 for an
        /// unknown option or command or a failed protection check, 2 when the client exited or an
        /// exception was caught, 3 for Close, Abort or in-process interruption, and 4 when
        /// before-generate work declines or the KB lock wait timed out. Abort and SpecifyOnly can
        /// re-enter this method recursively.
        /// </summary>
        public int BaseGetNextTask(int cmd, int cmdParms)
        {
            // Initialization runs once per process, ahead of the first command. The generator id
            // is published to Global only when the subclass reports one other than -1.
            if (!initDone)
            {
                initDone = true;
                if (GetGeneratorId() != -1)
                {
                    Global.CurrentGenerator = GetGeneratorId();
                }
                InitializeDaemon();
            }
            int result = 0;
            // Marks activity for DeadlockWatchDog before any blocking work begins.
            daemonResponse = true;
            try
            {
                switch (cmd)
                {
                    case 2: // Daemon shutdown request
                        {
                            Queue.Send(new BuildResp(BuildResponseOption.ResResetDaemon, MyProcessId));
                            // Client will shut Daemon down. Free pending resources:
                            EndSharedSegment();

                            result = 0;
                            break;
                        }
                    case 1: // Build command
                        {
                            int model = -1;
                            params1 = new BuildParameters();
                            try
                            {
                                // The flag is lowered while waiting, so an idle daemon blocked in
                                // Receive is never mistaken by the watchdog for a stuck one. It is
                                // raised only once a request has arrived.
                                isReceiving = false;
                                params1 = Queue.Receive() as BuildParameters;
                                isReceiving = true;
                            }
                            catch (ProcessExitedException)
                            {
                                Trace.WriteLine("GetNextTask: ProcessExitedException");
                                // Returning here skips the bookkeeping after the switch, so
                                // m_PrevModelId and Option keep their earlier values.
                                return 2;
                            }
                            Option = params1.Option;
                            if (CheckRestartModelObjectCache(params1, m_PrevModelId))
                            {
                                ClearAllGenCaches(params1.Model, GetDesignModelId(params1.Model));
                            }
                            switch (params1.Option)
                            {
                                case BuildOption.Close:
                                    {
                                        sendGXResponse(DaemonBase.SegmentName, true, null);
                                        result = 3;
                                        break;
                                    }
                                case BuildOption.Abort:
                                    {
                                        // An abort lists the target daemons by process id. A
                                        // daemon not in the set puts the request back on the
                                        // receive queue, waits 500 ms and re-enters with the same
                                        // command.
                                        HashSet<int> daemons = params1.Get("GeneratorId") as HashSet<int>;
                                        if (!daemons.Contains(MyProcessId))
                                        {
                                            Queue.RecvQueue.Enqueue(params1);
                                            Thread.Sleep(500);
                                            return BaseGetNextTask(cmd, cmdParms);
                                        }
                                        sendGXResponse(DaemonBase.SegmentName, true, null);
                                        result = 3;
                                        break;
                                    }
                                case BuildOption.SpecifyOnly:
                                    {
                                        // On a restart IsBeforeGeneratePackage skips the
                                        // before-generate callback and returns true. A false
                                        // answer from the callback sets the result to 4 without
                                        // generating.
                                        if (this.IsBeforeGeneratePackage(KB, params1.Model, IsRestart))
                                        {
                                            if (GenerateBeforeGen(params1.Model, GetDesignModelId(params1.Model), ref result))
                                            {
                                                return BaseGetNextTask(cmd, cmdParms);
                                            }
                                        }
                                        else
                                        {
                                            result = 4;
                                        }
                                        break;
                                    }
                                case BuildOption.ReorganizeOnly:
                                case BuildOption.Package:
                                    {
                                        model = params1.Model;
                                        // Each model-based option publishes the current model to
                                        // Global before the protection check and generation.
                                        Global.CurrentModel = GetModel(KB, model);
                                        // This can block for a long time: it waits in 2-second
                                        // rounds while live daemons still own spec files, for at
                                        // most 3600 rounds.
                                        CleanupStaleSpecLocks(); // IPC Lock Verification and Cleanup
                                        // Generation runs only when the result is still 0 and the
                                        // KB lock check answers true. Otherwise CheckProtection
                                        // has already set the result to 4 or 1.
                                        if (CheckProtection(ref result))
                                        {
                                            // Package calls GenerateAll; ReorganizeOnly calls
                                            // GenerateRemaining.
                                            if (params1.Option == BuildOption.Package)
                                            {
                                                GenerateAll(model, GetDesignModelId(model));
                                            }
                                            else
                                            {
                                                GenerateRemaining(model, GetDesignModelId(model));
                                            }
                                        }
                                        break;
                                    }
                                case BuildOption.Group:
                                    {
                                        model = params1.Model;
                                        Global.CurrentModel = GetModel(KB, model);
                                        // The object-name string is passed to GenerateGroup as
                                        // received, without parsing here.
                                        string objectNames = (string)params1.Get("objectNames");
                                        if (CheckProtection(ref result))
                                        {
                                            GenerateGroup(objectNames, model, GetDesignModelId(model));
                                        }
                                        break;
                                    }
                                case BuildOption.Evaluate:
                                    {
                                        model = params1.Model;
                                        Global.CurrentModel = GetModel(KB, model);
                                        // The query is read with as, so GenerateGroup's sibling
                                        // EvaluateQuery receives whatever the "queryParm" entry
                                        // holds, or null if it is another type.
                                        EvaluationQueryGen q = params1.Get("queryParm") as EvaluationQueryGen;
                                        if (CheckProtection(ref result))
                                        {
                                            EvaluateQuery(model, GetDesignModelId(model), q);
                                        }
                                        break;
                                    }
                                default:
                                    {
                                        // An option not handled above yields result 1 with no
                                        // response sent.
                                        result = 1;
                                        break;
                                    }
                            }
                            m_PrevModelId = model;
                            // A successful Package makes a second IsBeforeGeneratePackage call for
                            // the same model. That call resets m_GenerationResult, restarts the
                            // object cache, opens a section when out of process and reruns the
                            // before callback unless restarting. A false answer turns the result
                            // into 4.
                            if (
                                result == 0
                                && params1.Option == BuildOption.Package
                                && !IsBeforeGeneratePackage(KB, model, IsRestart))
                            {
                                result = 4;
                            }
                            break;
                        }
                    case 20: // End Compile
                        {
                            // In process, the model object cache is ended. Out of process, it is
                            // restarted for the previous model, and the section opened by
                            // IsBeforeGeneratePackage is closed with the overall result.
                            if (InProcessDaemon)
                            {
                                EndModelObjectCache();
                            }
                            // The after callback runs for the last built model, then
                            // GlobalAbolishGround clears the shared "GlobalGround" slot for all
                            // daemons of this parent process.
                            OnAfterGenerate(GetModel(KB, m_PrevModelId));
                            GlobalAbolishGround();
                            if (!InProcessDaemon)
                            {
                                RestartModelObjectCache(m_PrevModelId, true);

                                int genId = GetGeneratorId();
                                string sectionName = BuildDaemonClient.GetSectionName(KB.DesignModel.Environment.TargetModel, Resources.Messages.Generation, genId);
                                (CommonServices.Output as IOutputTarget).EndSection("Generation of generator", sectionName, m_GenerationResult);

                                ResetCacheTimestamp();
                            }
                            sendGXResponse(DaemonBase.SegmentName, m_GenerationResult, null);
                            result = 0;
                            // With Option at Close, a later command 21 or restart check no longer
                            // requeues params1.
                            Option = BuildOption.Close;
                            break;
                        }
                    case 21: // End Compile With Error
                        {
                            // With cmdParms 6, a pending Package or ReorganizeOnly request goes
                            // back on the receive queue. ReportHangAndWait then blocks this thread
                            // forever, so the result assignment below is not reached in that case.
                            if (cmdParms == 6)
                            {
                                if (Option == BuildOption.ReorganizeOnly || Option == BuildOption.Package)
                                {
                                    Queue.RecvQueue.Enqueue(params1);
                                }
                                ReportHangAndWait(false);
                            }
                            result = 0;
                            break;
                        }
                    case 3:
                    case 22:
                        {
                            result = 0;
                            break;
                        }
                    case 23: // EVALUATION
                        {
                            result = 0;
                            EvaluationResultGen p = new EvaluationResultGen();
                            // Success is cmdParms == 0. Only then does the response carry the
                            // captured prolog and assign code; otherwise both fields stay unset.
                            p.Result = (cmdParms == 0);
                            if (p.Result)
                            {
                                //Extract prolog code and assign code
                                p.Prologue = evaluationPrologCode;
                                p.AssignCode = evaluationAssignCode;
                            }
                            // Both strings are cleared whether or not they were returned, so each
                            // capture is handed out at most once.
                            evaluationAssignCode = null;
                            evaluationPrologCode = null;
                            sendGXResponse(DaemonBase.SegmentName, true, p);

                            break;
                        }
                    default:
                        {
                            Trace.WriteLine("GetNextTask: Invalid command. cmd: " + cmd.ToString());
                            sendGXResponse(DaemonBase.SegmentName, false, null);
                            // An unknown command answers false, marks the option Closed and
                            // returns 1.
                            Option = BuildOption.Close;
                            result = 1;
                            break;
                        }
                }
            }
            catch (ThreadInterruptedException)
            {
                // This only happens when aborting the daemon in process.  See BuildDaemonClient.UseInProcess()
                if (BuildDaemonClient.UseInProcess(GetGeneratorId()))
                {
                    // In-process abort interrupts the thread, and that is reported like Close with
                    // 3. Out of process the interruption propagates to the caller.
                    return 3;
                }
                else
                {
                    throw;
                }

            }
            catch (Exception e)
            {
                (CommonServices.Output as IOutputTargetPlus).AddErrorLine(e);
                // Any other exception is written to the output as an error and reported as 2
                // instead of escaping.
                result = 2;
            }
            return result;
        }

        /// <summary>
        /// Returns true only when retVal is 0 on entry and the shared slot answer is true. Example:
        /// three timeouts in a row each set retVal to 4 and return false. On the fourth,
        /// countProtection is 4, and the answer is still the false read taken before the wait. That
        /// falls into the error branch and sets retVal to 1.
        /// </summary>
        protected bool CheckProtection(ref int retVal)
        {
            if (retVal == 0)
            {
                bool answer;
                if (this.ExecuteWithKBLock(out answer))
                {
                    countProtection++;
                    Trace.WriteLine(string.Format("MainWindow_Load: mutex wait: {0}", countProtection));
                    if (countProtection <= 3)
                    {
                        retVal = 4;
                        return false;
                    }
                }
                else
                {
                    countProtection = 0;
                }

                // A false answer writes an error line, sends a failure response, sets Option to
                // Close and sets retVal to 1.
                if (!answer)
                {
                    Trace.WriteLine("GeneratorHelper: CheckProtection error");
                    (CommonServices.Output as IOutputTarget).AddErrorLine("An internal error has been detected while generating " + getGenName(GetGeneratorId()) + ". Please resume the build");
                    sendGXResponse(DaemonBase.SegmentName, false, null);
                    Option = BuildOption.Close;
                    retVal = 1;
                    return false;
                }

                return true;
            }
            // A nonzero retVal on entry is left as is, and no lock check happens.
            return false;
        }

        /// <summary>
        /// Builds the shared slot name for the lock check from the generator id. Ids 18 and 41
        /// share one slot, and ids 12 and 9 each get a named suffix. Any other id appends its
        /// number, e.g. 7 gives "GlobalGround7". These slots are separate from the fixed
        /// "GlobalGround" slot used by the ground methods below.
        /// </summary>
        private string KBKey()
        {
            string key = "GlobalGround";
            switch (GetGeneratorId())
            {
                case 12:
                    return key + "NetHelp";
                case 18:
                case 41:
                    return key + "Win";
                case 9:
                    return key + "Web";
                default:
                    return key + GetGeneratorId().ToString();
            }
        }

        /// <summary>
        /// Returns whether the wait for the client timed out; the lock answer comes back through
        /// the out parameter. The answer is the value stored in this generator's slot, where an
        /// empty slot reads as false and is stored as false.
        /// </summary>
        private bool ExecuteWithKBLock(out bool answer)
        {
            bool launchLockTimeout = false;
            // A mutex named after the parent process serializes this check across its daemons. It
            // stays held during the wait below, so other daemons queue behind it.
            using (Mutex waitLaunch = new Mutex(false, "ExecuteWithKBLock " + GXProcessId.ToString()))
            {
                waitLaunch.WaitOne();
                answer = (bool)GenGlobalsAction(KBKey(), CheckProtection, null);
                if (!answer)
                {
                    // another generator is currently locking the ground!
                    string mutexId = "MutexSegment" + MyProcessId.ToString();
                    // When the slot is not true, a named semaphore starting at count zero is
                    // created and its name is sent with ResWaitUntilThisProcess. The daemon waits
                    // up to 180 s (180 * 1000 ms) for the semaphore to be released and re-reads
                    // the slot only if it was.
                    using (Semaphore launchWaitSemaphore = new Semaphore(0, 1, mutexId))
                    {
                        Queue.Send(new BuildResp(BuildResponseOption.ResWaitUntilThisProcess,
                                                                            (short)(GetGeneratorId()),
                                                                            mutexId));

                        launchLockTimeout = !launchWaitSemaphore.WaitOne(180 * 1000);
                    }
                    if (!launchLockTimeout)
                    {
                        answer = (bool)GenGlobalsAction(KBKey(), CheckProtection, null);
                    }
                }
                waitLaunch.ReleaseMutex();
            }
            return launchLockTimeout;
        }

        /// <summary>
        /// Maps generator ids to the names used in error messages. Any other id is shown as its
        /// number.
        /// </summary>
        public static string getGenName(int genId)
        {
            switch (genId)
            {
                case 11: 
                    return ".NET";

                case 12: 
                    return ".HELP";

                case 15:
                    return "FLASH";

                case 18:
                    return "JAVA";

                case 22:
                    return "COBOL390";

                case 26:
                    return "COBOLWIN";

                case 27: 
                    return "LEGACY";

                case 28: 
                    return "WEB";

                case 29: 
                    return "WINMOBILE";

                case 31:
                    return "MOBILEJAVA";

                case 5: return "WORKU";

                case 6: return "WORKW";

                default: return genId.ToString() ?? "";
            }
        }

        /// <summary>
        /// Prepares a model for generation and says whether to proceed. It resets
        /// m_GenerationResult, restarts the model object cache and, out of process, opens an output
        /// section that end compile later closes. On a restart it returns true without calling
        /// OnBeforeGenerate.
        /// </summary>
        bool IsBeforeGeneratePackage(KnowledgeBase kb, int modelId, bool isRestart)
        {
            m_GenerationResult = true;   
            RestartModelObjectCache(modelId);
            // Avoid writing output to a different Build Output Window section when generating in second daemon.
            if (!InProcessDaemon)
            {
                int genId = GetGeneratorId();
                string sectionName = BuildDaemonClient.GetSectionName(KB.DesignModel.Environment.TargetModel, Resources.Messages.Generation, genId);
                (CommonServices.Output as IOutputTarget).StartSection(sectionName);
            }
            if (isRestart)
            {
                return true;
            }
            return this.OnBeforeGenerate(GetModel(kb, modelId));
        }

        /// <summary>
        /// Never returns: it sends GenerationCrashed with showError, then sleeps the calling thread
        /// forever.
        /// </summary>
        private static void ReportHangAndWait(bool showError)
        {
            Trace.WriteLine("GetNextTask: Packaging hang ");
            DaemonBase.Queue.Send(new BuildResp(BuildResponseOption.GenerationCrashed, DaemonBase.MyProcessId, showError));
            for (; ; )
            {
                Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }

        /// <summary>
        /// Body of the background thread started by ObjectGen case 4. During a request it sleeps
        /// for useTimeOutValue; if BaseGetNextTask was not entered meanwhile, it requeues params1
        /// and calls ReportHangAndWait, which blocks the thread. Otherwise it sleeps five minutes,
        /// and swallowed exceptions keep the loop alive.
        /// </summary>
        public static void DeadlockWatchDog()
        {
            int delayWatcher = 5 * 60 * 1000; // 5 minutes cycle
            // The timeout is logged in whole minutes; e.g. 600000 ms prints 10.
            Trace.WriteLine("DeadlockWatchdog: Starting deadlock watchdog: Will fire in " + (useTimeOutValue / 60000).ToString() + " minutes upon request.");
            for (; ; )
            {
                daemonResponse = false;
                try
                {
                    if (isReceiving)
                    {
                        Thread.Sleep(useTimeOutValue);
                        Trace.WriteLine("DeadlockWatchdog: count timer reached!");
                        if (!daemonResponse)
                        {
                            DaemonBase.Queue.RecvQueue.Enqueue(params1);
                            ReportHangAndWait(true);
                        }
                    }
                    else
                    {
                        Thread.Sleep(delayWatcher);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Turned on by GetGenerationRestartCount when the setting is 0. In that mode, reaching the
        /// restart count resets the counter instead of ending the daemon, unless memory pressure is
        /// reported.
        /// </summary>
        public static bool IsResilientGen
        {
            get
            {
                return _IsResilientGen;
            }
            set
            {
                _IsResilientGen = value;
            }
        }

        /// <summary>
        /// Called after each successfully generated object. With a positive restart count, each
        /// call counts one object, and reaching the count ends work: a pending Package or
        /// ReorganizeOnly request is requeued, the background processor is cleared,
        /// GenerationCrashed is sent and the thread blocks forever. Example: setting 0 becomes 40
        /// in resilient mode, so at the 40th object the counter returns to 0 unless memory pressure
        /// is reported, in which case the daemon stops.
        /// </summary>
        private static void CheckGenerationRestart()
        {
            // Check for Generation Restart condition
            if (!IsGenerationRestartEnabled())
            {
                // No restart condition: Go on...
                return;
            }
            // Count of objects generated by this Daemon
            count_generate_objects_resilience++;

            if (IsResilientGen && count_generate_objects_resilience >= GetGenerationRestartCount() && !DaemonBase.HasMemoryPressure())
            {
                count_generate_objects_resilience = 0;
            }

            // Compared after the resilient reset above, so in resilient mode this is reached only
            // under memory pressure.
            if (count_generate_objects_resilience >= GetGenerationRestartCount())
            {
                if (Option == BuildOption.ReorganizeOnly || Option == BuildOption.Package)
                {
                    DaemonBase.Queue.RecvQueue.Enqueue(params1);
                }
                Trace.WriteLine(String.Format("DawnOnNewDay: Daemon process {0} exiting for halting / memory consuption avoidance." , DaemonBase.MyProcessId));
                Jalnora.Specifier.Helper.Processing.BackgroundProcessor.Clear();
                DaemonBase.Queue.Send(new BuildResp(BuildResponseOption.GenerationCrashed, DaemonBase.MyProcessId, false));
                for (; ; )
                {
                    Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }

        private static bool IsGenerationRestartEnabled()
        {
            return GetGenerationRestartCount() > 0;
        }

        /// <summary>
        /// Reads the GeneratorRestart user setting once per process; -2 marks it as unread, and -1
        /// is the default. A value of 0 turns on resilient mode and is replaced by 40, so
        /// generation restart counting stays enabled.
        /// </summary>
        private static int GetGenerationRestartCount()
        {
            if (useModelRefresh == -2)
            {
                useModelRefresh = ConfigurationHelper.GetUserSetting("GeneratorRestart", -1);

                if (useModelRefresh == 0)
                {
                    IsResilientGen = true;
                    Trace.WriteLine(string.Format("INFO: daemon process {0} will run like a batch gen in legacy mode." , DaemonBase.MyProcessId));
                    useModelRefresh = 40;
                }

            }
            return useModelRefresh;
        }

        /// <summary>
        /// Lets other code restart the object count from zero, postponing the restart threshold.
        /// </summary>
        internal static void RestartObjectCountRecycle()
        {
            count_generate_objects_resilience = 0;
        }

        /// <summary>
        /// The default invokes the BeforeGenerateWork callback from Data. Its answer decides
        /// whether IsBeforeGeneratePackage reports that generation should proceed.
        /// </summary>
        protected virtual bool OnBeforeGenerate(KBModel model)
        {
            return this.BeforeGenerateWork.Invoke(model);
        }

        /// <summary>
        /// The default invokes the AfterGenerateWork callback from Data. End compile calls it for
        /// the previous model.
        /// </summary>
        protected virtual void OnAfterGenerate(KBModel model)
        {
            this.AfterGenerateWork.Invoke(model);
        }

        /// <summary>
        /// Collects all results of the impl_inline_and_externplay Prolog query, choosing a target
        /// by the second parameter. impl_inline and impl_inlineforview names go to a list, the
        /// latter with _forview appended (X becomes X_forview). impl_externplay names go to a set
        /// that drops duplicates, and other values are ignored. Both collections are sent with the
        /// object identity in one response.
        /// </summary>
        private static void SendGenerationViewData(short GenId, int ModelId, int ObjClass, int ObjId)
        {
            // Generation View data
            List<string> tmpinline = new List<string>();
            HashSet<string> tmpexternkb = new HashSet<string>();

            IEnumerable<PrologFact> lr;
            lr = PrologFact.Findall("impl_inline_and_externplay");
            foreach (PrologFact i in lr)
            {
                string attr_value = i.Parameters[1];
                if (attr_value.Equals("impl_inline"))
                {
                    tmpinline.Add(i.Parameters[0]);
                    continue;
                }

                if (attr_value.Equals("impl_externplay"))
                {
                    tmpexternkb.Add(i.Parameters[0]);
                    continue;
                }

                if (attr_value.Equals("impl_inlineforview"))
                {
                    tmpinline.Add(String.Format("{0}_forview", i.Parameters[0]));
                    continue;
                }

            }

            DaemonBase.Queue.Send(new BuildResp(BuildResponseOption.GrdObjectGeneratedMethodsAndAttributes, GenId, ModelId, ObjClass, ObjId, tmpinline, tmpexternkb));
        }

        /// <summary>
        /// Receives a generator result code (0 to 6) and forwards or acts on it. Codes outside that
        /// range do nothing.
        /// </summary>
        public static void ObjectGen(short GenId, int ModelId, int ObjClass, int ObjId, short ResultCod, short ResultFlags)
        {
            switch (ResultCod)
            {
                case 0:
                    {
                        // View data goes out for every object except a transaction whose
                        // ResultFlags has the 16 bit set. Example: flags 18 (16 + 2) on a
                        // transaction skip it, while flags 2 do not.
                        if (ObjClass != Jalnora.Elderen.Common.ObjClass.ToShortObjClass(Jalnora.Elderen.Common.ObjClass.Transaction) || (int)(ResultFlags & 16) != 16)
                        {
                            SendGenerationViewData(GenId, ModelId, ObjClass, ObjId);
                        }
                        // The success response is sent before CheckGenerationRestart, which may
                        // block this thread for good.
                        DaemonBase.Queue.Send(new BuildResp(BuildResponseOption.GrdObjectGenerationSuccessful, GenId, ModelId, ObjClass, ObjId, ResultCod, ResultFlags));
                        // Generation View restart trigger
                        CheckGenerationRestart();
                        break;
                    }
                case 1:
                    {
                        DaemonBase.Queue.Send(new BuildResp(BuildResponseOption.GrdNoObjectInPackage, ResultFlags));
                        break;
                    }
                case 2:
                    {
                        DaemonBase.Queue.Send(new BuildResp(BuildResponseOption.GrdObjectGenerationFailed, GenId, ModelId, ObjClass, ObjId, ResultFlags));
                        break;
                    }
                case 3:
                    {
                        DaemonBase.Queue.Send(new BuildResp(BuildResponseOption.GrdGeneratorValidate, ResultFlags));
                        break;
                    }
                case 4:
                    {
                        // Every code 4 starts another watchdog thread. Being a background thread,
                        // it does not keep the process alive.
                        Thread thread = new Thread(new ThreadStart(DeadlockWatchDog));
                        thread.Name = "Deadlock Watch Dog";
                        thread.IsBackground = true;
                        // ObjId carries the timeout in minutes and is set just before the thread
                        // starts; e.g. ObjId 15 gives 900000 ms.
                        useTimeOutValue = ObjId * 60 * 1000;
                        thread.Start();
                        break;
                    }
                case 5:
                    {
                        // Asks the client to release a named semaphore that starts at zero, then
                        // waits up to 180 s. The wait's outcome is not checked, so a timeout
                        // simply continues.
                        string mutexId = "GeneratorUserWait" + DaemonBase.MyProcessId.ToString();
                        using (Semaphore waitSemaphore = new Semaphore(0, 1, mutexId))
                        {
                            DaemonBase.Queue.Send(new BuildResp(BuildResponseOption.ResWaitUntilLockRelease,
                                                                                GenId,
                                                                                ModelId,
                                                                                mutexId));

                            waitSemaphore.WaitOne(180 * 1000);
                            waitSemaphore.Close();
                        }
                        break;
                    }
                case 6:

                    // Gather evaluation code
                    PrologFact gxCodeFact = PrologFact.Call("gxPrologEvaluationCode");
                    // The fact's second parameter names a file of prolog code, which is read and
                    // then deleted. The first parameter is the assign code. Both are held until
                    // command 23 returns them.
                    string filename = PrologFact.PrologStringToString(gxCodeFact?.Parameters[1]);
                    if (!String.IsNullOrEmpty(filename))
                    {
                        evaluationPrologCode = File.ReadAllText(filename);
                        File.Delete(filename);
                    }
                    evaluationAssignCode =
                        PrologFact.PrologStringToString(gxCodeFact?.Parameters[0]);
                    break;

            }
        }

        public static void GlobalAbolishGround()
        {
            // Storing null through GlobalAbolishDatabase removes the fixed "GlobalGround" slot for
            // all daemons of this parent process.
            GenGlobalsAction("GlobalGround", GlobalAbolishDatabase, null);
        }

        public static bool GlobalAssertGround(string fact)
        {
            // Adds the fact to the shared set, creating the set on first use. The method returns
            // true whatever happened inside.
            GenGlobalsAction("GlobalGround", GlobalAssertGround, fact);
            return true;
        }

        public static bool GlobalCallGround(string fact)
        {
            // Exact string membership. It returns false when the slot is empty.
            HashSet<string> localDatabase = GenGlobalsAction("GlobalGround", GlobalGetDatabase, null) as HashSet<string>;
            return localDatabase != null && localDatabase.Contains(fact);
        }

        public static void GlobalDumpToLocalGround()
        {
            // Copies every shared fact into this process's Prolog database, in HashSet enumeration
            // order.
            HashSet<string> localDatabase = GenGlobalsAction("GlobalGround", GlobalGetDatabase, null) as HashSet<string>;
            if (localDatabase != null)
            {
                foreach (string fact in localDatabase)
                {
                    Global.Prolog.Assert(fact);
                }
            }
        }

        public static bool InBuildWithTheseOnly()
        {
            // False before any build request has been received.
            return params1 != null && params1.IsBuildWithTheseOnly;
        }

        //***********************************************************
        // 
        //    Global (between daemons) Actions
        //
        //***********************************************************

        public static object CheckProtection(object input, object parms)
        {
            // Used as a GenAction: returns the slot value unchanged and turns an empty slot into
            // false, which GenGlobalsAction then stores.
            if (input == null)
            {
                input = false;
            }
            return input;
        }

        /// <summary>
        /// Creates the set on first use. A duplicate fact leaves the set unchanged.
        /// </summary>
        public static object GlobalAssertGround(object objDatabase, object fact)
        {
            HashSet<string> globalDatabase = objDatabase as HashSet<string>;
            if (globalDatabase == null)
            {
                globalDatabase = new HashSet<string>();
            }
            globalDatabase.Add(fact as string);
            return globalDatabase;
        }

        /// <summary>
        /// Returns the slot unchanged, so GenGlobalsAction writes the same value back.
        /// </summary>
        public static object GlobalGetDatabase(object database, object factAndResult)
        {
            return database;
        }

        /// <summary>
        /// A null result makes GenGlobalsAction drop the slot.
        /// </summary>
        public static object GlobalAbolishDatabase(object database, object nothing)
        {
            return null;
        }

        /// <summary>
        /// Each read creates a new handle on the mutex named for the parent process.
        /// </summary>
        private static IdentitylessMutex ConcurrentMutexPrivate { get => new IdentitylessMutex(false, "ConcurrentMutex" + DaemonBase.GXProcessId.ToString()); }
        /// <summary>
        /// The caller receives the mutex already acquired through WaitOne; releasing and disposing
        /// it is left to the caller.
        /// </summary>
        public static IdentitylessMutex ConcurrentMutex { get {
                IdentitylessMutex m = ConcurrentMutexPrivate;
                m.WaitOne();
                return m;
            } }

        /// <summary>
        /// Read-modify-write of one named slot in a dictionary shared by daemons through a 32 KB
        /// segment. Under a mutex named for the parent process, it takes the slot's value (or null)
        /// out and passes it with Parms to DoAction. It stores a non-null result under the same
        /// slot, writes the dictionary back and returns DoAction's result. An exception is only
        /// traced, and the method returns whatever obPassvalue held at that point.
        /// </summary>
        public static object GenGlobalsAction(string Slot, GenAction DoAction, object Parms)
        {
            object obPassvalue = null;

            using (IdentitylessMutex globalsMutex = new IdentitylessMutex(false, "GenGlobalsActionMutex" + GXProcessId.ToString()))
            {
                try
                {
                    globalsMutex.WaitOne();
                    // The segment is attached once per process and cached. When the attach reports
                    // that it created the segment, the segment is seeded with an empty dictionary.
                    if (globalsSegment == null)
                    {
                        globalsSegment = IPCService.SegmentFactory.CreateSegment("GeneratorHelpZProc" + GXProcessId.ToString(), SharedMemoryCreationFlag.AttachOnly, 32 * 1024);
                        if (globalsSegment.ActualCreationFlag == SharedMemoryCreationFlag.CreateNew)
                        {
                            globalsSegment.SetData(new Dictionary<string, object>());
                        }
                    }
                    IDictionary<string, object> globals = (IDictionary<string, object>)globalsSegment.GetData();

                    // Removing first and re-adding only non-null results means a null result
                    // deletes the slot.
                    if (globals.TryGetValue(Slot, out obPassvalue))
                    {
                        globals.Remove(Slot);
                    }

                    obPassvalue = DoAction(obPassvalue, Parms);

                    if (obPassvalue != null)
                    {
                        globals.Add(Slot, obPassvalue);
                    }

                    globalsSegment.SetData(globals);
                    globalsMutex.ReleaseMutex();
                }
                catch (Exception e)
                {
                    Trace.WriteLine("Debug message: Cleared handler-leftover segments: " + e.Message + " at " + e.StackTrace);
                }
            }

            return obPassvalue;

        }

        /// <summary>
        /// Frees only the spec ownership segment; the shutdown command calls it.
        /// </summary>
        private static void EndSharedSegment()
        {
            if (canGenerateSegment != null)
            {
                canGenerateSegment.Dispose();
                canGenerateSegment = null;
            }
        }

        /// <summary>
        /// Claims (add true) or releases (add false) a spec file in a 1 MB shared map from spec
        /// file to owning process id. A claim succeeds when the file is unowned, already owned by
        /// this process, or owned by a process that exited or cannot be found, and ownership then
        /// moves here. It fails only when another live process owns the file. A release of an
        /// unowned file is traced and returns true, and an exception leaves the true default.
        /// </summary>
        public static bool CanGenerate(short GenId, string SpecFile, bool add)
        {
            bool bCanGenerate = true;
            using (IdentitylessMutex waitMutex = new IdentitylessMutex(false, "CanGenerateWithThisSpec" + GXProcessId.ToString()))
            {
                waitMutex.WaitOne();
                try
                {
                    if (canGenerateSegment == null)
                    {
                        canGenerateSegment = IPCService.SegmentFactory.CreateSegment("CanGenerateZSegment" + GXProcessId, SharedMemoryCreationFlag.AttachOnly, 1024 * 1024);
                        if (canGenerateSegment.ActualCreationFlag == SharedMemoryCreationFlag.CreateNew)
                        {
                            canGenerateSegment.SetData(new Dictionary<string, int>());
                        }
                    }
                    IDictionary<string, int> tmpDictionary = (IDictionary<string, int>)canGenerateSegment.GetData();
                    if (add)
                    {
                        int procId;
                        if (tmpDictionary.TryGetValue(SpecFile, out procId))
                        {
                            if (procId == MyProcessId)
                            {
                                Trace.WriteLine("CanGenerate: Already owned by this thread. " + SpecFile);
                            }
                            else
                            {
                                try
                                {
                                    // GetProcessById throws for an id with no running process, and
                                    // the catch treats that like an exited owner.
                                    Process proc = Process.GetProcessById(procId);
                                    if (proc.HasExited)
                                    {
                                        Trace.WriteLine("CanGenerate: Gen process " + procId.ToString() + " is dead, reassigning " + SpecFile + " to this thread");
                                        tmpDictionary.Remove(SpecFile);
                                        tmpDictionary.Add(SpecFile, MyProcessId);
                                    }
                                    else
                                    {
                                        Trace.WriteLine("CanGenerate: " + SpecFile + " is already owned by another alive process " + procId.ToString() + " ");
                                        bCanGenerate = false;
                                    }
                                }
                                catch
                                {
                                    Trace.WriteLine("CanGenerate: Gen process " + procId.ToString() + " is dead, reassigning " + SpecFile + " to this thread");
                                    tmpDictionary.Remove(SpecFile);
                                    tmpDictionary.Add(SpecFile, MyProcessId);
                                }
                            }
                        }
                        else
                        {
                            tmpDictionary.Remove(SpecFile);
                            tmpDictionary.Add(SpecFile, MyProcessId);
                        }
                    }
                    else
                    {
                        if (!tmpDictionary.Remove(SpecFile))
                        {
                            Trace.WriteLine("CanGenerate: Attempting to release a not owned SpecFile: " + SpecFile);
                        }
                    }
                    canGenerateSegment.SetData(tmpDictionary);
                }
                catch (Exception e)
                {
                    Trace.WriteLine("Debug message: Cleared handler-leftover segments: " + e.Message + " at " + e.StackTrace);
                }
                finally
                {
                    waitMutex.ReleaseMutex();
                }
            }
            return bCanGenerate;
        }

        /// <summary>
        /// Repeats rounds under the spec mutex. Each round drops entries owned by exited, unknown
        /// or this process and counts those owned by other live processes. When none remain it
        /// returns; otherwise it sleeps 2 s and retries, giving up after 3600 rounds (about two
        /// hours of sleeping). An exception in a round counts as zero remaining and ends the wait.
        /// </summary>
        private static void CleanupStaleSpecLocks()
        {
            int toRemain = 0;
            while (true)
            {   
                int toRemain2 = 0;
                using (IdentitylessMutex waitMutex = new IdentitylessMutex(false, "CanGenerateWithThisSpec" + GXProcessId.ToString()))
                {
                    waitMutex.WaitOne();
                    try
                    {
                        if (canGenerateSegment == null)
                        {
                            canGenerateSegment = IPCService.SegmentFactory.CreateSegment("CanGenerateZSegment" + GXProcessId, SharedMemoryCreationFlag.AttachOnly, 1024 * 1024);
                            if (canGenerateSegment.ActualCreationFlag == SharedMemoryCreationFlag.CreateNew)
                            {
                                canGenerateSegment.SetData(new Dictionary<string, int>());
                            }
                        }
                        IDictionary<string, int> tmpDictionary = (IDictionary<string, int>)canGenerateSegment.GetData();

                        List<string> tmpToRemove = new List<string>();

                        foreach (KeyValuePair<string, int> it in tmpDictionary)
                        {
                            bool tmpToCleanup = false;
                            try
                            {
                                // Entries owned by this process are dropped too, so its own
                                // earlier claims never make it wait.
                                tmpToCleanup = Process.GetProcessById(it.Value).HasExited || it.Value == MyProcessId;
                            }
                            catch
                            {
                                tmpToCleanup = true;
                            }
                            if (tmpToCleanup)
                            {
                                Trace.WriteLine("CanGenerateWithThisSpec: IPC Segments lock owned by " + it.Key + " . Dead process owner id: " + it.Value.ToString() + " ");
                                tmpToRemove.Add(it.Key);
                            }
                            else
                            {
                                Trace.WriteLine("CanGenerateWithThisSpec: IPC Segments lock owned by " + it.Key + " . Running process owner id: " + it.Value.ToString() + " ");
                                toRemain2++;
                            }
                        }

                        foreach (string i in tmpToRemove)
                        {
                            tmpDictionary.Remove(i);
                        }
                        canGenerateSegment.SetData(tmpDictionary);
                    }
                    catch (Exception e)
                    {
                        Trace.WriteLine("Debug message: Cleared handler-leftover segments: " + e.Message + " at " + e.StackTrace);
                        toRemain2 = 0;
                    }
                    finally
                    {
                        waitMutex.ReleaseMutex();
                    }
                }
                if (toRemain2 == 0) break;
                toRemain++;
                Trace.WriteLine(String.Format("ControlledWatchdog: Generator waiting for {0} other concurrent daemon processes to finish before terminating." , toRemain2));
                // The progress listener hears at round 30 and every 300 rounds; e.g. round 300
                // comes after about ten minutes of 2-second sleeps.
                if (toRemain == 30 || toRemain % 300 == 0)
                {
                    DaemonBase.IProgListener.NotifyMessage(String.Format("Waiting to exit due to IPC locks to be released by {0} other daemons." , toRemain2));
                }
                if (toRemain == 3600) break;
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// Caches named mutexes per process, keyed by name plus parent process id. Lock and unlock
        /// calls for one name therefore use the same handle.
        /// </summary>
        private static IDictionary<string, IdentitylessMutex> accessMutexes = new Dictionary<string, IdentitylessMutex>();

        /// <summary>
        /// Locks (lock_mutex true) or releases the mutex named MutexId1 + "_" + GXProcessId, e.g.
        /// "A" under 42 becomes "A_42". A failed wait is only traced, and the method returns true
        /// in every case.
        /// </summary>
        public static bool AccessMutex(short GenId, string MutexId1, bool lock_mutex)
        {
            string MutexId;
            MutexId = MutexId1 + "_" + GXProcessId.ToString();
            IdentitylessMutex tmpMutex = null;
            if (accessMutexes.ContainsKey(MutexId))
            {
                tmpMutex = accessMutexes[MutexId];
            }
            else
            {
                tmpMutex = new IdentitylessMutex(false, MutexId);
                accessMutexes.Add(MutexId, tmpMutex);
            }
            if (lock_mutex)
            {
                try
                {
                    tmpMutex.WaitOne();
                }
                catch (Exception e)
                {
                    Trace.WriteLine("AccessMutex: Exception obtaining mutex wait: " + e.Message);
                }
            }
            else
            {
                tmpMutex.ReleaseMutex();
            }
            return true;
        }

    }

}
