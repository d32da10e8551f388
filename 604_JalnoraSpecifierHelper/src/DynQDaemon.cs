/*
 * Runs a command loop for dynamic SQL specification. The caller invokes GetNextTask repeatedly
 * with a command id, and the daemon answers by exchanging messages over the Queue inherited from
 * DaemonBase. Command 1 receives a BuildParameters request and, for SQL preparation or dynamic
 * SQL, asserts Prolog facts describing the task; command 10 closes the segment and reports success
 * according to DynQErrors. ObjectSpec is called with each query result, forwards it through the
 * queue and sets DynQErrors when error text remains. All state is static, so it is shared by every
 * call in the process.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.IPC;
using Jalnora.Specifier.Helper.Requests;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Jalnora.Specifier.Helper
{
    public class DynQDaemon : DaemonBase
    {
        public delegate bool BeforeGenerateDelegate(KBModel model);
        public delegate void AfterGenerateDelegate(KBModel model);
        private static BuildOption currentCommand = BuildOption.None;
        private static int currentModelId = -1;
        private static bool initDone = false;
        public static bool DynQErrors = false;
        /// <summary>
        /// Both delegates are read from the DaemonBase Data store under the keys "beforegen" and
        /// "aftergen"; a value of another type makes the cast throw.
        /// </summary>
        protected static BeforeGenerateDelegate BeforeGenerateWork => (BeforeGenerateDelegate)Data["beforegen"];
        protected static AfterGenerateDelegate AfterGenerateWork => (AfterGenerateDelegate)Data["aftergen"];
        public static int GetNextTask(int cmd, int cmdParms)
        {
            // Initialization runs only on the first call, and initDone is set before
            // InitializeDaemon runs.
            if (!initDone)
            {
                initDone = true;
                InitializeDaemon();
            }
            int genexusResult;
            switch (cmd)
            {
                case 2:
                    // Command 2 reports this process id back through the queue.
                    Queue.Send(new BuildResponse(BuildResponseOption.ProcessID, MyProcessId));
                    genexusResult = 0; // Operation completed successfully.
                    break;
                case 1:
                    // model stays -1 for options that do not set it, such as the exit options, and
                    // that value is still stored in currentModelId.
                    int model = -1;
                    BuildParameters o = new BuildParameters();
                    try
                    {
                        try
                        {
                            // If the peer process exits while this call waits, 2 is returned at
                            // once and currentCommand is left unchanged.
                            o = Queue.Receive() as BuildParameters;
                        }
                        catch (ProcessExitedException)
                        {
                            Trace.WriteLine("Process exited on dynQDaemon.");
                            return 2;
                        }
                        currentCommand = o.Option;
                        switch (o.Option)
                        {
                            case BuildOption.ExitGXFW:
                                sendGXResponse(SegmentName, true); // We send true so we end the segment
                                genexusResult = 3; // No more commands
                                break;
                            case BuildOption.ExitPartialGXFW:
                                // The partial exit applies only when this process id is in the
                                // "processids" set. Otherwise the request goes back onto the
                                // receive queue, the thread waits 500 ms and GetNextTask calls
                                // itself again, adding one stack level per retry.
                                if (((HashSet<int>)o.Get("processids")).Contains(MyProcessId))
                                {
                                    sendGXResponse(SegmentName, true);
                                    genexusResult = 3; // No more commands
                                }
                                else
                                {
                                    Queue.RecvQueue.Enqueue(o);
                                    Thread.Sleep(500);
                                    return GetNextTask(cmd, cmdParms);
                                }
                                break;
                            case BuildOption.PrepareSpecifySQL:
                                model = o.Model;
                                int dataViewId = (int)o.Get("DataViewId");
                                List<string> queries = (List<string>)o.Get("Queries");
                                // DynQErrors is reset for the new segment before the task fact
                                // (code 100, with the design model id) and one fact per query are
                                // asserted.
                                DynQErrors = false;
                                Global.Prolog.Assert(dynq_task_i(100, model, DaemonBase.GetDesignModelId(model), dataViewId, 0, ""));
                                foreach (string query in queries)
                                    Global.Prolog.Assert(dynq_query_i(query));
                                genexusResult = 0; // Operation completed successfully.
                                break;
                            case BuildOption.SpecifyDynamicSQL:
                                model = o.Model;
                                dataViewId = (int)o.Get("DataViewId");
                                string sql = (string)o.Get("Sql");
                                DynQErrors = false;
                                // Dynamic SQL asserts a single task fact with code 101 that
                                // carries the SQL text.
                                Global.Prolog.Assert(dynq_task_i(101, model, DaemonBase.GetDesignModelId(model), dataViewId, 0, sql));
                                genexusResult = 0; // Operation completed successfully.
                                break;
                            default:
                                genexusResult = 1; // Not supported.
                                break;
                        }
                        currentModelId = model;
                    }
                    catch (Exception)
                    {
                        // Any exception during receive or processing gives 2, for example a
                        // missing parameter or a received object that is not BuildParameters (o
                        // becomes null).
                        genexusResult = 2;
                    }
                    // Only a result of 0 restarts the object cache and calls
                    // TableInfo.OnBeforeSpecify. The DBMS output section is opened only for
                    // PrepareSpecifySQL outside in-process mode, and other successful options are
                    // only traced.
                    if (genexusResult == 0)
                    {
                        RestartModelObjectCache(model);
                        TableInfo.OnBeforeSpecify();
                        if (o.Option == BuildOption.PrepareSpecifySQL)
                        {
                            if (!InProcessDaemon)
                                CommonServices.Output.StartSection("DBMS", Jalnora.Specifier.Helper.Resources.Messages.GetSQLSentence);
                        }
                        else
                        {
                            Trace.WriteLine("Ignored command " + o.Option.ToString());
                        }
                    }
                    break;
                case 10: // The Client notifies that the seghmant processing has finished
                         // Send results
                    sendGXResponse(SegmentName, (!DynQErrors));
                    genexusResult = 0; // Operation completed successfully.
                    currentCommand = BuildOption.None;
                    if (!InProcessDaemon)
                        CommonServices.Output.EndSection("DBMS", Jalnora.Specifier.Helper.Resources.Messages.GetSQLSentence, (!DynQErrors));
                    break;
                default:
                    // An unknown command id sends a failure response and clears currentCommand.
                    Trace.WriteLine("Unknown command id " + cmd);
                    sendGXResponse(SegmentName, false);
                    currentCommand = BuildOption.None;
                    genexusResult = 1; // Not supported.
                    break;
            }
            return genexusResult;
        }
        // Process queries responses
        public static void ObjectSpec(int ModelId, short ResultCod, string select, string dstore, string error)
        {
            if (ResultCod == 0)
            {
                DynQErrors |= !error.Replace("WARNING: take into account last change in properties.", "").Equals("");
                Queue.Send(new BuildResponse(BuildResponseOption.VisualStudioCustom, select, dstore, error));
            }
        }
    }
}
