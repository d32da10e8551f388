/*
 * Collects output messages into per-session lists kept in a static dictionary, so a caller can
 * later fetch them by session id. Each Add, Log and section method builds an OutputMessage and
 * appends it to the current session's list, which it finds through SessionService. When there is
 * no session, the message goes into a new list that is not stored, so it is lost.
 * PopMessageForSession hands out the queued messages and can poll for about 20 seconds. One shared
 * instance also serves as a multiple-output target whose output ids all lead back to itself, and
 * one static lock guards the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Web;

using Jalnora.Elderen.WebIdeProxy.Build;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

using SessionService = Jalnora.Elderen.WebIdeProxy.Services.SessionService;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.WebIdeProxy.Output
{
    /// <summary>
    /// Allows code to send messages to the user
    /// That keeps the compiled code independant from this implementation (command-line, Web, etc)
    /// </summary>
    public class InternalOutputService : IOutputTarget, IMultipleOutputTarget
    {
        /// <summary>
        /// Output ids registered through AddOutput, each kept once. This is per-instance state and
        /// is not guarded by m_syncRoot.
        /// </summary>
        private readonly List<string> m_outputsId = new List<string>();

        /// <summary>
        /// Output diccionary indexed by user Session id
        /// </summary>
        private static readonly Dictionary<string, OutputService.OutputMessageList> m_output = new Dictionary<string, OutputService.OutputMessageList>();

        /// <summary>
        /// One static lock shared by the session dictionary and the Handled flag.
        /// </summary>
        private static readonly Object m_syncRoot = new Object();

        /// <summary>
        /// Created by the static initializer, and Instance returns this object on every call.
        /// </summary>
        private static readonly InternalOutputService m_instance = new InternalOutputService();

        public static InternalOutputService Instance
        {
            get
            {
                return m_instance;
            }
        }
        /// <summary>
        /// Static flag that is read and written only through Handled, under m_syncRoot.
        /// </summary>
        private static bool m_appExceptionsHandled = false;
        /// <summary>
        /// The event args are typed as plain EventArgs, so the exception is read by property name
        /// "Ex" through PropertyAccessor. If the value is not an Exception, the as-cast gives null
        /// and nothing is logged.
        /// </summary>
        public void GXHttpHandler_OnApplicationException(object sender, EventArgs e)
        {
            Exception ex = PropertyAccessor.GetValue(e, "Ex") as Exception;
            if (ex != null)
                LogException(ex);
        }


        public bool Handled
        {
            get
            {
                lock (m_syncRoot) { return InternalOutputService.m_appExceptionsHandled; }
            }
            set
            {
                lock (m_syncRoot) { InternalOutputService.m_appExceptionsHandled = value; }
            }

        }

        /// <summary>
        /// Walks the exception chain from the outermost exception inward. For each level it writes
        /// the message and the stack trace to both CommonServices.Output and this service's Log,
        /// with a "---&gt;" marker between levels. For example, an exception with one inner
        /// exception writes: message, trace, marker, inner message, inner trace.
        /// </summary>
        internal void LogException(Exception ex)
        {
            while (ex != null)
            {
                CommonServices.Output.AddErrorLine(ex.Message);
                Instance.Log(ex.Message);
                CommonServices.Output.AddErrorLine(ex.StackTrace);
                Instance.Log(ex.StackTrace);

                if (ex.InnerException != null)
                {
                    CommonServices.Output.AddErrorLine("--->");
                    Instance.Log("--->");
                    ex = ex.InnerException;
                }
                else
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Resolves the list for the caller's current session. When SessionService reports no
        /// session, it returns a new list that is not stored, so anything added to it is dropped.
        /// </summary>
        private OutputService.OutputMessageList Output
        {
            get
            {
                string sessionId;

                if (!GetSession(out sessionId))
                {
                    return new OutputService.OutputMessageList();
                }

                return GetOutputForSession(sessionId);
            }
        }
        /// <summary>
        /// Gets or creates the list under the lock, using the session key exactly as given, without
        /// lowercasing it.
        /// </summary>
        internal OutputService.OutputMessageList GetOutputForSession(string session)
        {
            lock (m_syncRoot)
            {
                if (!m_output.ContainsKey(session))
                {
                    m_output[session] = new OutputService.OutputMessageList();
                }

                return m_output[session];
            }
        }
        internal bool GetSession(out string sessionId)
        {
            return SessionService.GetInstance().GetSession(out sessionId);
        }
        /// <summary>
        /// Get Output Messages correspond to a SessionId and remove all the messages from Output
        /// until next GetMessages Call.
        /// </summary>
        /// <param name="sessionId">Session ID</param>
        /// <returns>List of OutputMessage</returns>
        public List<OutputMessage> PopMessageForSession(string sessionId)
        {
            // Non-waiting form: returns whatever is queued right away, which may be an empty list.
            return PopMessageForSession(sessionId, false);
        }

        /// <summary>
        /// Get Output Messages correspond to a SessionId and remove all the messages from Output
        /// until next GetMessages Call.
        /// </summary>
        /// <param name="sessionId">Session ID</param>
        /// <returns>List of OutputMessage</returns>
        public List<OutputMessage> PopMessageForSession(string sessionId, bool waitFor)
        {
            // The id is lowercased before lookup, so only lists stored under lowercase keys can
            // match. Without waitFor, the first pass always returns. With waitFor, each empty
            // result increments i and sleeps 500 ms. After 40 empty polls (40 × 0.5 s = 20 s), the
            // last, empty list is returned. An unknown session gives an empty list rather than
            // null, because outMsg starts empty.
            int i = 0;
            sessionId = sessionId.ToLower();
            List<OutputMessage> outMsg = new List<OutputMessage>();

            while (i < 40) //20 seconds
            {
                lock (m_syncRoot)
                {
                    if (m_output.ContainsKey(sessionId))
                    {
                        outMsg = GetMessages(sessionId).PopMessages();
                    }

                    if (((outMsg == null) || (outMsg.Count == 0)) && (waitFor))
                    {
                        i++;
                    }
                    else
                    {
                        return outMsg;
                    }
                }

                // Sleeping outside the lock lets other threads use the dictionary while this
                // caller waits.
                Thread.Sleep(500);

            }
            return outMsg;
        }

        /// <summary>
        /// Get Output associated to the current session
        /// </summary>
        /// <returns></returns>
        public OutputService.OutputMessageList GetCurrentMessages()
        {
            // Returns a new empty list, not stored, when there is no current session.
            string session;
            if (!GetSession(out session))
                return new OutputService.OutputMessageList();
            return GetMessages(session);
        }
        /// <summary>
        /// Get Output Messages correspond to a SessionId
        /// </summary>
        /// <param name="id">Session ID</param>
        /// <returns>List of OutputMessage</returns>
        public OutputService.OutputMessageList GetMessages(string id)
        {
            // Asking for an id that has no entry creates and stores an empty list for it, so every
            // lookup leaves an entry behind.
            lock (m_syncRoot)
            {
                if (!m_output.ContainsKey(id))
                {
                    m_output[id] = new OutputService.OutputMessageList();
                }

                return m_output[id];
            }
        }
        public void AddCommand(string commandData)
        {
            Output.Add(new OutputMessage(OutputMessage.OutputMessageType.Command, commandData));
        }
        public void AddUIEvent(string eventId, string eventArgs)
        {
            Output.Add(new OutputMessage(OutputMessage.OutputMessageType.UIEvent, eventId, eventArgs));
        }
        public void Log(string msg)
        {
            // Log entries carry an empty event id, with the text as the message.
            Output.Add(new OutputMessage(OutputMessage.OutputMessageType.Log, "", msg));
        }
        /// <summary>
        /// Save from an external tool (embedded java in IDE) the interpret of exchange file
        /// </summary>
        /// <param name="data"></param>
        public void NotifyNavigation(string data)
        {
            try
            {
                // Acts only when the text has exactly seven comma-separated fields. Fields 0 to 4
                // are parsed as generator version, model id, collection id, object id and status,
                // and field 6 is the navigation text. Any other field count is ignored without
                // output, and any exception, such as a failed int.Parse, is caught and reported as
                // an "Invalid IPC Message" error line.
                string[] parts = data.Split(',');
                if (parts.Length == 7)
                {

                    int genVersionId = int.Parse(parts[0]);
                    int modelId = int.Parse(parts[1]);
                    int colectionId = int.Parse(parts[2]);
                    int objectId = int.Parse(parts[3]);
                    int status = int.Parse(parts[4]);

                    string nav = parts[6];

                    GxContext context = SessionService.GetInstance().GetContext();

                    Jalnora.Udm.Framework.EntityKey objKey = CalroRaServices.ModelInformation.GetObjectKey(colectionId, objectId);

                    // The model is loaded from the current session's knowledge base by the id
                    // parsed from the message.
                    Jalnora.Architecture.Common.Objects.KBModel kbModel = context.KnowledgeBase.InnerKB.Models.Get(Jalnora.Udm.Framework.EntityKey.CreateKey<Jalnora.Architecture.Common.Objects.KBModel>(modelId));

                    string fileName, navPath;

                    string[] navPars = nav.Split(';');
                    if (navPars[0].StartsWith("nvg:"))
                    {
                        string[] navPars2 = navPars[0].Split(',');

                        if(navPars2.Length < 2)
                            return; //missing navigation name.

                        int tatget; 
                        int.TryParse(navPars2[0].Trim(),out tatget);
                        fileName = navPars2[1].Trim();
                        
                        navPath = string.Format("nav:{0},{1},{2},{3},{4}", kbModel.Id, colectionId, objectId, genVersionId, tatget);
                                             
                    }
                    else
                    {
                        // The first ';'-separated item is taken as a file name with ".spc"
                        // removed. The path pads the model id to three digits and the generator
                        // version to two. Example: model 5, generator 12 and "Main.spc" give
                        // GXSPC005\GEN12\NVG\Main.xml.
                        fileName = navPars[0].Trim().Replace(".spc", "");
                        navPath = string.Format("GXSPC{0:D3}\\GEN{1:D2}\\NVG\\{2}.xml", kbModel.Id, genVersionId, fileName);
                    }

                    NavigationResponse response = new NavigationResponse();
                    response.Name = fileName;
                    response.Uri = navPath;
                    response.Key = new GxEntityKey(objKey).Serialize();
                    // The response status is the incoming status plus one, so a status of 0 is
                    // sent as 1.
                    response.Status = status + 1;

                    // The response reaches the session output as a "NavigationResponse" UI event
                    // carrying the JSON form of the response.
                    AddUIEvent("NavigationResponse", Helpers.GxUtil.ToJson(response));
                }
            }
            catch
            {
                AddErrorLine("Invalid IPC Message:" + data);
            }
        }
        /// <summary>
        /// First sends the raw result as an "IARResult" event with a JSON body such as
        /// {"Result":2}. It then loads the impact analysis results from the location given by
        /// IarInterpreter.GetIarPath for the current knowledge base. For each result it sends one
        /// NavigationResponse event holding the table name, navigation path, table key and mapped
        /// status.
        /// </summary>
        public void NotifyIAR(int result)
        {
            AddUIEvent("IARResult", "{\"Result\":" + result + "}");

            GxContext ctx = SessionService.GetInstance().GetContext();
            List<ImpactAnalysisResult> iarList = new List<ImpactAnalysisResult>();
            Common.IarInterpreter.LoadIarList(Common.IarInterpreter.GetIarPath(ctx.KnowledgeBase.InnerKB), iarList);

            foreach (ImpactAnalysisResult iarResult in iarList)
            {
                NavigationResponse response = new NavigationResponse();
                response.Name = iarResult.TableName;
                response.Uri = iarResult.NavigPath;
                response.Key = new GxEntityKey(new Jalnora.Udm.Framework.EntityKey(Common.ObjClass.Table, iarResult.TableId)).Serialize();
                response.Status = MapStatus(iarResult.Status);

                AddUIEvent("NavigationResponse", Helpers.GxUtil.ToJson(response));
            }
        }

        /// <summary>
        /// Maps result text to the numeric status used in NavigationResponse: "OK" gives 1,
        /// "Warning" 3 and "Error" 5. Any other text, including null, gives 0.
        /// </summary>
        private static int MapStatus(string stat)
        {
            switch (stat)
            {
                case "OK":
                    return 1;
                case "Warning":
                    return 3;
                case "Error":
                    return 5;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Start a new output section
        /// </summary>
        /// <param name="name">Section name</param>
        public void StartSection(string name)
        {
            StartSection(name, false);
        }
        public void StartSection(string name, bool reuseSection)
        {
            Output.Add(new OutputMessage(OutputMessage.OutputMessageType.StartSection, name));
        }
        /// <summary>
        /// Finish a new section
        /// </summary>
        /// <param name="name">Section name</param>
        public void EndSection(string name, bool success)
        {
            // The end message text is the name followed by " Success." or " Failed.", so "Build"
            // with success true becomes "Build Success.".
            Output.Add(new OutputMessage(OutputMessage.OutputMessageType.EndSection, name + (success ? " Success." : " Failed.")));
        }

        /// <summary>
        /// Clear the output log
        /// </summary>
        public void Clear()
        {
            // Clearing is queued as a Clear message for the reader to act on; messages already
            // queued are not removed here.
            Output.Add(new OutputMessage(OutputMessage.OutputMessageType.Clear, string.Empty));
        }

        public void Add(OutputError msg)
        {
            Output.Add(new OutputMessage(OutputMessage.OutputMessageType.Error, msg.Text));
        }

        /// <summary>
        /// Routes by level: Error, Warning and Info become newline-prefixed lines of the matching
        /// type. Any other level becomes plain text with no newline added.
        /// </summary>
        public void Add(BaseMessage msg)
        {
            switch (msg.Level)
            {
                case Jalnora.Common.Diagnostics.MessageLevel.Error:
                    AddErrorLine(msg.Text);
                    break;
                case Jalnora.Common.Diagnostics.MessageLevel.Warning:
                    AddWarningLine(msg.Text);
                    break;
                case Jalnora.Common.Diagnostics.MessageLevel.Info:
                    AddLine(msg.Text);
                    break;
                default:
                    AddText(msg.Text);
                    break;
            }
        }
        /// <summary>
        /// Add text to current output
        /// </summary>
        /// <param name="value"></param>
        public void AddText(string value)
        {
            Output.Add(new OutputMessage(OutputMessage.OutputMessageType.Message, value));
        }
        /// <summary>
        /// Add line of text to current output
        /// </summary>
        /// <param name="value"></param>
        public void AddLine(string value)
        {
            // The leading newline puts each line on its own row. OutputMessage.Message trims it
            // off again when the text is read.
            Output.Add(new OutputMessage(OutputMessage.OutputMessageType.Message, string.Format("\n{0}", value)));
        }
        /// <summary>
        /// Add warning line of text to current output
        /// </summary>
        /// <param name="value"></param>
        public void AddWarningLine(string value)
        {
            Output.Add(new OutputMessage(OutputMessage.OutputMessageType.Warning, string.Format("\n{0}", value)));
        }
        /// <summary>
        /// Add error line of text to current output.
        /// </summary>
        /// <param name="value"></param>
        public void AddErrorLine(string value)
        {
            Output.Add(new OutputMessage(OutputMessage.OutputMessageType.Error, string.Format("\n{0}", value)));
        }

        /// <summary>
        /// Add all the output messages to the current output.
        /// </summary>
        /// <param name="output">
        /// Output messages.
        /// </param>
        /// <param name="textOnly">
        /// Not used.
        /// </param>
        public void AddAll(IOutputMessages output, bool textOnly)
        {
            // Each message goes through Add(BaseMessage), so levels are mapped exactly as they are
            // there.
            foreach (BaseMessage msg in output)
            {
                this.Add(msg);
            }
        }

        /// <summary>
        /// Shows current output.
        /// </summary>
        public void Show()
        {

        }

        #region IMultipleOutputTarget Members
        /// <summary>
        /// Stores the id only once but raises OutputAdded on every call, repeats included. It
        /// returns true in every case.
        /// </summary>
        public bool AddOutput(string outputId)
        {
            if (!m_outputsId.Contains(outputId))
            {
                m_outputsId.Add(outputId);
            }

            if (this.OutputAdded != null)
            {
                this.OutputAdded(this, new OutputTargetEventArgs(outputId, this));
            }

            return true;
        }

        /// <summary>
        /// Every id maps to this same instance, so all outputs share the per-session lists.
        /// </summary>
        public IOutputTarget GetOutput(string outputId)
        {
            return this;
        }

        public IEnumerable<string> OutputIds
        {
            get
            {
                // Yields from the live list, so a List change made during enumeration makes the
                // enumerator throw InvalidOperationException.
                foreach (string id in m_outputsId)
                    yield return id;
            }
        }

        /// <summary>
        /// Every output id writes to this one target (see GetOutput), so there is no output to switch to.
        /// </summary>
        public void SelectOutput(string outputId)
        {

        }

        public void UnselectOutput(string outputId)
        {

        }

        public event EventHandler<OutputTargetEventArgs> OutputAdded;
        #endregion

        #region IOutputSessionTarget Members

        /// <summary>
        /// The section id is dropped, and only the section name reaches the output.
        /// </summary>
        public void StartSection(string sectionId, string sectionName)
        {
            StartSection(sectionName);
        }

        public void StartSection(string sectionId, string sectionName, bool reuseSection)
        {
            StartSection(sectionName, reuseSection);
        }

        public void EndSection(string sectionId, string sectionName, bool success)
        {
            EndSection(sectionName, success);
        }

        #endregion
    }
}
