/*
 * Sends test messages to a Watson Conversation workspace over HTTP and keeps the conversation
 * history, so each request carries the context of the previous reply. GetInstance hands out one
 * cached tester per object qualified name. SendMessage resolves the workspace id, builds the
 * request from the last reply, posts it as JSON and appends the reply to two parallel lists.
 * ClearContext empties both lists, so the next message starts a new conversation. The remaining
 * classes map the JSON of the request and the reply.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Elderen.Patterns.Conversational.TestChatbot
{
    public class WatsonChatbotTester : ChatbotTester
    {
        /// <summary>
        /// Holds the tester most recently returned by GetInstance. InitializeRequestParameters
        /// writes WorkspaceId and MessageUrl through this shared field.
        /// </summary>
        private static WatsonChatbotTester m_Instance = null;
        public string User { get; set; }
        public string Password { get; set; }
        string m_WorkspaceId;
        KBObject m_GXObject;
        /// <summary>
        /// Cache that GetInstance searches. Entries are only ever added here.
        /// </summary>
        static List<WatsonChatbotTester> m_Instances = new List<WatsonChatbotTester>();
        ConversationalInstance m_ConversationalInstance;
        public string WorkspaceId
        {
            get { return m_WorkspaceId; }
            // Setting the id also rebuilds MessageUrl, inserting the id into the workspace message
            // path with the fixed version query.
            set
            {
                m_WorkspaceId = value;
                MessageUrl = "https://gateway.watsonplatform.net/conversation/api/v1/workspaces/" + WorkspaceId + "/message?version=2017-05-26";
            }
        }

        /// <summary>
        /// This list and the next grow in step: each successful request appends one item to each.
        /// </summary>
        List<ChatbotResponse> m_Responses = new List<ChatbotResponse>();
        List<WatsonResponse> m_WatsonResponse = new List<WatsonResponse>();
        /// <summary>
        /// Returns the live list rather than a copy, so callers see later additions and clears.
        /// </summary>
        public override List<ChatbotResponse> ChatbotResponses()
        {
            return m_Responses;
        }
        /// <summary>
        /// A private constructor forces all creation through GetInstance.
        /// </summary>
        private WatsonChatbotTester() { }
        

        /// <summary>
        /// Matches by qualified name, and only among testers whose knowledge base is open. A
        /// matching tester gets the new credentials; for example, two calls for the same object
        /// return one tester carrying the second call's user and password. Otherwise a new tester
        /// is created and cached.
        /// </summary>
        public static WatsonChatbotTester GetInstance(KBObject gxObject, string user, string password)
        {
            foreach (WatsonChatbotTester instance in m_Instances)
            {
                if (instance.m_GXObject.KB.IsOpen && instance.m_GXObject.QualifiedName.Equals(gxObject.QualifiedName))
                {
                    m_Instance = instance;
                    m_Instance.User = user;
                    m_Instance.Password = password;
                    return m_Instance;
                }
            }
            m_Instance = new WatsonChatbotTester();
            m_Instance.m_GXObject = gxObject;
            m_Instance.User = user;
            m_Instance.Password = password;
            m_Instances.Add(m_Instance);
            return m_Instance;
        }

        void InitializeRequestParameters()
        {
            // The conversational instance is loaded once, from the pattern instance with the fixed
            // pattern Guid. If no pattern is found, WorkspaceId keeps its earlier value, which
            // starts out null.
            if (m_ConversationalInstance == null)
            {
                PatternInstance pattern = PatternInstance.Get(m_GXObject.Model, new Guid("6A4853FC-1CA9-457E-A69F-292718C3F931"), m_GXObject.QualifiedName);
                if (pattern != null)
                {
                    m_ConversationalInstance = ConversationalInstance.Load(pattern);
                }
            }
            if (m_ConversationalInstance != null)
            {
                m_Instance.WorkspaceId = m_ConversationalInstance.ConversationalGuids;
            }
            // Rebuilds the same URL the WorkspaceId setter already builds.
            m_Instance.MessageUrl = "https://gateway.watsonplatform.net/conversation/api/v1/workspaces/" + m_Instance.WorkspaceId + "/message?version=2017-05-26";
        }

        /// <summary>
        /// Starts the new request from the last reply. It copies the context, the input text and
        /// the output text, logs and nodes. Then it replaces the input text with the new message.
        /// </summary>
        IChatbotContext InitializeContext(string message)
        {
            WatsonSender userInp = new WatsonSender();
            if (m_WatsonResponse.Count > 0)
            {
                WatsonResponse previousResponse = m_WatsonResponse[m_WatsonResponse.Count - 1];
                userInp.Context = previousResponse.Context;
                userInp.WInput = new WInput();
                userInp.WInput.Text = previousResponse.WInput.Text;
                userInp.WOutput = new WOutput();
                userInp.WOutput.Text = previousResponse.WOutput.Text;
                userInp.WOutput.Logs = previousResponse.WOutput.Logs;
                userInp.WOutput.Nodes = previousResponse.WOutput.Nodes;
            }
            else
            {
                userInp.WInput = new WInput();
                userInp.WOutput = new WOutput();
            }
            if (m_Responses.Count>0)
            {
                // The previous result's Context now points at this sender, replacing the reply it
                // held.
                m_Responses[m_Responses.Count-1].Context = userInp;
            }
            userInp.WInput.Text = message;
            return userInp;
        }
        /// <summary>
        /// Posts the sender as JSON, with null properties left out, using network credentials made
        /// from User and Password. On success, it stores the reply in both history lists and
        /// returns the result.
        /// </summary>
        ChatbotResponse PerformMessageRequest(WatsonSender sender)
        {
            HttpWebRequest requestMessage = (HttpWebRequest)WebRequest.Create(MessageUrl);

            requestMessage.Method = "POST";
            requestMessage.ContentType = "application/json";
            requestMessage.Credentials = new NetworkCredential
            {
                UserName = User,
                Password = Password
            };
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.NullValueHandling = NullValueHandling.Ignore;
            string jsonOutput = JsonConvert.SerializeObject(sender, Formatting.None, settings);
            // The body must be written, and the writer disposed, before GetResponse is called.
            using (StreamWriter streamWriter = new StreamWriter(requestMessage.GetRequestStream()))
            {
                streamWriter.Write(jsonOutput);
            }
            ChatbotResponse result = new ChatbotResponse();
            try
            {
                HttpWebResponse response = requestMessage.GetResponse() as HttpWebResponse;
                // Built only to derive IsSuccess, which is true for 2xx codes.
                System.Net.Http.HttpResponseMessage msg = new System.Net.Http.HttpResponseMessage(response.StatusCode);
                result.StatusCode = response.StatusCode;
                result.Status = response.StatusDescription;
                result.IsSuccess = msg.IsSuccessStatusCode;

                WatsonResponse message;
                using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
                {
                    string responseJson = streamReader.ReadToEnd();
                    message = JsonConvert.DeserializeObject<WatsonResponse>(responseJson);
                }
                result.Context = message;
                response.Dispose();
                response.Close();
                m_Responses.Add(result);
                m_WatsonResponse.Add(message);
            }
            catch (WebException e)
            {
                // A WebException is logged and yields null, and nothing is added to the history.
                CommonServices.Output.AddErrorLine(e.Message);
                return null;
            }
            return result;
        }
        /// <summary>
        /// Returns null after logging the message when no workspace id could be resolved.
        /// </summary>
        public override ChatbotResponse SendMessage(string message)
        {
            InitializeRequestParameters();
            string notGenerated = Messages.ChatbotsIsNotGenerated;
            if (this.WorkspaceId == null)
            {
                CommonServices.Output.AddErrorLine(notGenerated);
                return null;
            }
            WatsonSender sender = (WatsonSender)InitializeContext(message);
            return PerformMessageRequest(sender);
        }

        public override bool CredentialsOK()
        {
            // Both values must be non-empty. Either one left as an empty string gives false.
            return !User.Equals("") && !Password.Equals("");
        }

        /// <summary>
        /// Empties both lists, so the next InitializeContext starts from an empty input and output
        /// with no context.
        /// </summary>
        public override void ClearContext()
        {
            m_Responses.Clear();
            m_WatsonResponse.Clear();
        }
    }
    #region Sender
    /// <summary>
    /// Request body, in which every public property is serialized under the JSON name shown.
    /// </summary>
    [JsonObjectAttribute(MemberSerialization.OptOut)]
    public class WatsonSender : IChatbotContext
    {
        [JsonProperty("input")] public WInput WInput { get; set; }
        [JsonProperty("output")] public WOutput WOutput { get; set; }
        [JsonProperty("context")] public Dictionary<string, Object> Context { get; set; }
        public Dictionary<string, Object> GetContext()
        {
            return Context;
        }

        public string GetInput()
        {
            return WInput.Text;
        }

        /// <summary>
        /// Returns the last output line, or an empty string when there is no output or no text.
        /// </summary>
        public string GetResponse()
        {
            if (WOutput != null && WOutput.Text != null)
            {
                return WOutput.Text[WOutput.Text.Count - 1];

            }
            return "";
        }
        public string GetSerialized()
        {
            return JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }
    }

    #endregion sender

    #region Response
    /// <summary>
    /// Reply body, filled by deserializing the service JSON.
    /// </summary>
    [JsonObjectAttribute(MemberSerialization.OptOut)]
    public class WatsonResponse : IChatbotContext
    {
        [JsonProperty("intents")] public List<Intent> WIntents { get; set; }
        [JsonProperty("entities")] public List<Entity> WEntities { get; set; }
        [JsonProperty("input")] public WInput WInput { get; set; }
        [JsonProperty("output")] public WOutput WOutput { get; set; }
        [JsonProperty("context")] public Dictionary<string, Object> Context { get; set; }

        public Dictionary<string, Object> GetContext()
        {
            return Context;
        }

        public string GetInput()
        {
            return WInput.Text;
        }

        /// <summary>
        /// Returns the last output text entry, or an empty string when the reply has no output.
        /// </summary>
        public string GetResponse()
        {
            if (WOutput != null)
            {
                return WOutput.Text[WOutput.Text.Count - 1];

            }
            return "";
        }
        public string GetSerialized()
        {
            return JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

    }
    #endregion response

    #region extrafields

    [JsonObjectAttribute(MemberSerialization.OptOut)]
    public class Intent
    {
        [JsonProperty("intent")] public string WIntent { get; set; }
        [JsonProperty("confidence")] public float Confidence { get; set; }

    }

    [JsonObjectAttribute(MemberSerialization.OptOut)]
    public class Entity
    {
        [JsonProperty("entity")] public string WEntity { get; set; }
        /// <summary>
        /// The JSON "location" value is bound to the property named confidence.
        /// </summary>
        [JsonProperty("location")] public List<int> confidence { get; set; }
        [JsonProperty("value")] public string Value { get; set; }
        [JsonProperty("confidence")] public float Confidence { get; set; }
    }

    [JsonObjectAttribute(MemberSerialization.OptOut)]
    public class DialogStack
    {
        [JsonProperty("dialog_node")] public string DialogNode { get; set; }
    }
    [JsonObjectAttribute(MemberSerialization.OptOut)]
    public class WInput
    {
        [JsonProperty("text")] public string Text { get; set; }
    }
    [JsonObjectAttribute(MemberSerialization.OptOut)]
    public class WOutput
    {
        /// <summary>
        /// The output can hold several text lines, and GetResponse reads only the last one.
        /// </summary>
        [JsonProperty("text")] public List<string> Text { get; set; }
        [JsonProperty("nodes_visited")] public List<string> Nodes { get; set; }
        [JsonProperty("log_messages")] public List<string> Logs { get; set; }
    }
    #endregion extrafields
}
