/*
 * Runs specification builds for a knowledge base model. Each build is wrapped in the cancellable
 * BeforeSpecify event and the AfterSpecify event, and the per-object results are turned into one
 * success flag. Build parameters become /p: arguments, which move into a temporary file when they
 * are long; the file's path is kept until Cleanup deletes it. Execute picks one of three routes: a
 * one-shot run when no live waiting process exists, the daemon route when useDaemon is set, or
 * handing the parameters to a pre-started waiting process through a shared memory segment and a
 * mutex. Outside daemon mode each run uses up the waiting process and starts a new one for the
 * next call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.IPC;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Udm.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Helpers.Build;
using Microsoft.Practices.CompositeUI.SmartParts;
using Jalnora.Packages.ZenveVex.Build;

namespace Jalnora.Packages.ZenveVex.Build
{
    public abstract class AbstractSpecifierService : BuildProcessService
    {
        /// <summary>
        /// Path of the temporary argument file written by GetExtraArgs. It is null when no file was
        /// written or writing failed, and Cleanup deletes the file.
        /// </summary>
        string m_FileName;
        /// <summary>
        /// Character limit for inline /p: arguments; a longer argument string is written to a
        /// temporary file instead.
        /// </summary>
        const int MAX_LEN_USING_COMMAND_LINE = 200;


        [EventPublication("event://Genexus/BeforeSpecify")]
        public event EventHandler<KBModelCancelEventArgs> BeforeSpecify;
        [EventPublication("event://Genexus/AfterSpecify")]
        public event EventHandler<SpecificationEventArgs> AfterSpecify;

        protected bool Specify(KBModel model, BuildParameters buildParams)
        {
            return Specify(model, buildParams, null);
        }

        protected bool Specify(KBModel model, BuildParameters buildParams, ProcessLine processLine)
        {
            // If a BeforeSpecify subscriber cancels, nothing is executed and Specify returns
            // false.
            if (!OnBeforeSpecify(model))
                return false;

            string firstSectionName;
            // Reorganization runs give their first output section a different name, and Execute
            // also hands that name to the waiting process.
            if (buildParams.Option == BuildOption.Reorganization)
                firstSectionName = "SQL statement generation";
            else
                firstSectionName = "Specification";

            bool ret = Execute(buildParams, firstSectionName, processLine);

            // AfterSpecify is raised even when Execute failed, and a failed object status turns a
            // successful run into false.
            if (!OnAfterSpecify(model))
                ret = false;

            return ret;
        }

        private bool OnBeforeSpecify(KBModel model)
        {
            if (BeforeSpecify != null)
            {
                KBModelCancelEventArgs ea = new KBModelCancelEventArgs(model);
                BeforeSpecify(this, ea);
                if (ea.Cancel)
                {
                    if (!String.IsNullOrEmpty(ea.CancelMessage))
                    {
                        CommonServices.Output.AddWarningLine(ea.CancelMessage);
                    }
                    return false;
                }
            }
            return true;
        }

        private bool OnAfterSpecify(KBModel model)
        {
            // The result items are built from the model whether or not anyone subscribes, and the
            // first item with status specfailed makes the method return false.
            SpecificationEventArgs ea = SpecResultInterpreter.CreateEventArgs(model);
            if (AfterSpecify != null)
                AfterSpecify(this, ea);

            foreach (SpecificationResult result in ea.Items)
            {
                if (result.Status.Equals("specfailed"))
                {
                    return false;
                }
            }
            return true;
        }

        string GetExtraArgs(IEnumerable<KeyValuePair<string, object>> paramsEnum)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var param in paramsEnum)
            {
                object value = param.Value;
                // Boxed BuildOptions flags are written as their integer value, not their name; for
                // example, key Options with flags value 5 becomes /p:Options="5" followed by a
                // space.
                if (value is BuildOptions)
                    value = (int)value;
                sb.AppendFormat("/p:{0}=\"{1}\" ", param.Key, value);
            }

            // Over the limit, the arguments go to a temp file and the method returns that path,
            // quoted and prefixed with @. If creating or writing the file throws, the exception is
            // swallowed and the full inline string is returned.
            if (sb.Length > MAX_LEN_USING_COMMAND_LINE)
            {
                try
                {
                    m_FileName = Path.GetTempFileName();
                    using (StreamWriter sw = new StreamWriter(m_FileName))
                    {
                        sw.WriteLine(sb.ToString());
                    }
                    return "@\"" + m_FileName + "\"";
                }
                catch
                {
                    m_FileName = null;
                }
            }

            return sb.ToString();
        }

        protected bool Execute(BuildParameters buildParams, string firstSectionName, ProcessLine processLine)
        {
            object o;
            return Execute(buildParams, firstSectionName, processLine, out o);
        }

        protected bool Execute(BuildParameters buildParams, string firstSectionName, ProcessLine processLine, out object retObject)
        {
            try
            {
                retObject = null;

                // In daemon mode a missing or exited waiting process is restarted before the route
                // is chosen.
                if (useDaemon)
                {
                    if (m_WaitingProcess == null || m_WaitingProcess.Process.HasExited)
                        TriggerProcess(UIServices.KB.CurrentKB);
                }

                // With no live waiting process, the build falls back to a one-shot run of the base
                // Execute. The option name and the extra /p: arguments from GetExtraArgs are
                // passed to it.
                if (m_WaitingProcess == null || m_WaitingProcess.Process.HasExited)
                    return Execute(UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(buildParams.Model)),
                        firstSectionName, buildParams.Option.ToString(), processLine, GetExtraArgs(buildParams));

                if (useDaemon)
                {
                    return DaemonExecute(firstSectionName, buildParams, processLine, true, out retObject);
                }

                // Route for a pre-started process outside daemon mode: the process receives the
                // section names and the line handler, is marked Running, then gets the parameters
                // through shared memory.
                CommonServices.Output.StartSection(firstSectionName, firstSectionName);
                m_WaitingProcess.SetData(firstSectionName, OtherSectionNames, processLine);
                m_WaitingProcess.SetState(ProcessRunner.ProcessState.Running);
                using (ISegment s = IPCService.SegmentFactory.CreateSegment(SegmentName, SharedMemoryCreationFlag.None))
                {
                    s.SetData(buildParams);
                    // The mutex release is run synchronously on the UI synchronization context,
                    // after the segment already holds the parameters. Wait then supplies the
                    // method's result.
                    SubscriptionContext.UIContext.Send(delegate
                    {
                        m_WaitMutex.ReleaseMutex();
                    }, null);
                    return m_WaitingProcess.Wait();
                }
            }
            finally
            {
                // Outside daemon mode the waiting process is used once: it is dropped, its mutex
                // closed and a new process triggered. This happens after the one-shot route and
                // after an exception too.
                if (!useDaemon)
                {
                    m_WaitingProcess = null;
                    if (m_WaitMutex != null)
                        m_WaitMutex.Close();
                    TriggerProcess(UIServices.KB.CurrentKB);
                }
            }
        }

        /// <summary>
        /// Deletes the temporary argument file, ignoring any failure, before the base cleanup runs.
        /// </summary>
        protected override void Cleanup()
        {
            if (m_FileName != null)
            {
                try { File.Delete(m_FileName); }
                catch { }
            }
            base.Cleanup();
        }

        /// <summary>
        /// Does nothing with the knowledge base and reports success.
        /// </summary>
        public bool Initialize(KnowledgeBase kb)
        {
            return true;
        }
        /// <summary>
        /// Builds a list pairing the short object class and the id of each object to be built.
		/// </summary>
		protected static List<KeyValuePair<int, int>> GetObjectList(KBModel model, IEnumerable<EntityKey> objects)
        {
            var objList = new List<KeyValuePair<int, int>>();
            // Pairs keep the input order and any duplicates, and each key is looked up in the
            // given model to get the object id.
            foreach (var objKey in objects)
            {
                KBObject obj = model.Objects.Get(objKey);

                var kv = new KeyValuePair<int, int>(ObjClass.ToShortObjClass(objKey.Type), obj.Id);
                objList.Add(kv);
            }
            return objList;
        }
    }
}
