using Jalnora.Common.Properties;
using Jalnora.Core.UI;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational.Editor;
using Elderen.Patterns.Conversational.Resources;
using Elderen.Patterns.Conversational.TestChatbot;
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Elderen.Patterns.Conversational.Editor
{
    public partial class VirtualTestChatbotEditor : Jalnora.Architecture.UI.Framework.Editors.BaseEditor
    {
        /// <summary>
        /// The panel shows this editor's own form controls; m_Control is only handed out through
        /// ActiveEditor.
        /// </summary>
        private TestChatbotEditorControl m_Control;

        /// <summary>
        /// GXCore's KB object. This is needed for backend access
        /// The context for GxObject in not the same in all the object since each object has its own context.
        /// </summary>
        public static Jalnora.Architecture.Common.Objects.KBObject GXObject;

        private TableLayoutPanel JsonViewerTable;
        private Label lblJson;
        private TableLayoutPanel MainTable;
        /// <summary>
        /// Static, so every open editor shares one tester and its response list.
        /// </summary>
        private static ChatbotTester m_Tester;
        private WebBrowser wbMessages;
        private Button BtnSend;
        private TextBox txtChat;
        private Label lblStatus;
        private RichTextBox rtJson;
        private const string SentType = "sent";
        private const string RecType = "receive";
        private string m_Message;
        private TableLayoutPanel tblStatus;
        private TableLayoutPanel tblTypeChatContainer;
        private LinkLabel lblClear;

        /// <summary>
        /// The document is written once at construction so later DocumentText reads and Document
        /// event hooks have a loaded page to work on.
        /// </summary>
        public VirtualTestChatbotEditor()
        {
            m_Control = new TestChatbotEditorControl();

            InitializeComponent();
            this.JsonViewerTable.VerticalScroll.Enabled = true;
            this.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
               | AnchorStyles.Left)
               | AnchorStyles.Right;

            this.rtJson.ReadOnly = true;
            // Navigating to a blank page first is what creates wbMessages.Document, which the
            // Write on the next line needs.
            wbMessages.Navigate("about:blank");
            wbMessages.Document.Write(string.Empty);
        }

        /// <summary>
        /// Initialize General KB Object and testing object.
        /// </summary>
        public void InitializeKBObkject()
        {
            Initialize(); //Initialize environment

            GXObject = base.Part.KBObject;

            if (GXObject is PatternInstance)
            {
                ConversationalInstance t = ConversationalInstance.Load((PatternInstance)GXObject);
                if (t.Provider == "Watson")
                {
                    m_Tester = WatsonChatbotTester.GetInstance(GXObject, t.WatsonUser, t.WatsonPassword);
                }
                else if (t.Provider == "Dialogflow")
                {
#if DIALOGFLOW_WAITS // not compiled (issue 15): DialogflowChatbotTester rests on Google.Apis.Dialogflow.v2, which no registry serves, and on the bot generator's AuthenticateForDialogflow, which no part holds; a Dialogflow chatbot gets no tester here, so the editor asks for its credentials
                    m_Tester = DialogflowChatbotTester.GetInstance(GXObject, t.DialogFlowAgent, t.DialogFlowGoogleCloudProject, t.DialogFlowClientId, t.DialogFlowClientSecret);
#endif
                }
            }
        }

        /// <summary>
        /// At this moment, the assumption is there is only one child.
        /// If in the future more childs are needed, the editor must match that structure 
        /// and the active editor must return the one that is visible at a given time.
        /// </summary>
        protected Control ActiveEditor
        {
            get { return m_Control; }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VirtualTestChatbotEditor));
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.tblStatus = new System.Windows.Forms.TableLayoutPanel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblClear = new System.Windows.Forms.LinkLabel();
            this.tblTypeChatContainer = new System.Windows.Forms.TableLayoutPanel();
            this.txtChat = new System.Windows.Forms.TextBox();
            this.BtnSend = new System.Windows.Forms.Button();
            this.JsonViewerTable = new System.Windows.Forms.TableLayoutPanel();
            this.lblJson = new System.Windows.Forms.Label();
            this.rtJson = new System.Windows.Forms.RichTextBox();
            this.wbMessages = new System.Windows.Forms.WebBrowser();
            this.MainTable.SuspendLayout();
            this.tblStatus.SuspendLayout();
            this.tblTypeChatContainer.SuspendLayout();
            this.JsonViewerTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            resources.ApplyResources(this.MainTable, "MainTable");
            this.MainTable.BackColor = System.Drawing.Color.White;
            this.MainTable.Controls.Add(this.tblStatus, 0, 2);
            this.MainTable.Controls.Add(this.tblTypeChatContainer, 0, 1);
            this.MainTable.Controls.Add(this.JsonViewerTable, 1, 0);
            this.MainTable.Controls.Add(this.wbMessages, 0, 0);
            this.MainTable.Name = "MainTable";
            // 
            // tblStatus
            // 
            resources.ApplyResources(this.tblStatus, "tblStatus");
            this.tblStatus.Controls.Add(this.lblStatus, 0, 0);
            this.tblStatus.Controls.Add(this.lblClear, 1, 0);
            this.tblStatus.Name = "tblStatus";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblClear
            // 
            this.lblClear.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(5)))), ((int)(((byte)(69)))));
            resources.ApplyResources(this.lblClear, "lblClear");
            this.lblClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(5)))), ((int)(((byte)(69)))));
            this.lblClear.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(5)))), ((int)(((byte)(69)))));
            this.lblClear.Name = "lblClear";
            this.lblClear.TabStop = true;
            this.lblClear.Tag = "Clear Context";
            this.lblClear.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(5)))), ((int)(((byte)(69)))));
            this.lblClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblClear_LinkClicked);
            // 
            // tblTypeChatContainer
            // 
            resources.ApplyResources(this.tblTypeChatContainer, "tblTypeChatContainer");
            this.tblTypeChatContainer.Controls.Add(this.txtChat, 0, 0);
            this.tblTypeChatContainer.Controls.Add(this.BtnSend, 2, 0);
            this.tblTypeChatContainer.Name = "tblTypeChatContainer";
            // 
            // txtChat
            // 
            resources.ApplyResources(this.txtChat, "txtChat");
            this.txtChat.Name = "txtChat";
            this.txtChat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtChat_KeyDown);
            // 
            // BtnSend
            // 
            resources.ApplyResources(this.BtnSend, "BtnSend");
            this.BtnSend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(5)))), ((int)(((byte)(69)))));
            this.BtnSend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(5)))), ((int)(((byte)(69)))));
            this.BtnSend.FlatAppearance.BorderSize = 0;
            this.BtnSend.ForeColor = System.Drawing.Color.White;
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.UseVisualStyleBackColor = false;
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click_1);
            // 
            // JsonViewerTable
            // 
            resources.ApplyResources(this.JsonViewerTable, "JsonViewerTable");
            this.JsonViewerTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.JsonViewerTable.Controls.Add(this.lblJson, 0, 0);
            this.JsonViewerTable.Controls.Add(this.rtJson, 0, 1);
            this.JsonViewerTable.Name = "JsonViewerTable";
            this.MainTable.SetRowSpan(this.JsonViewerTable, 3);
            // 
            // lblJson
            // 
            resources.ApplyResources(this.lblJson, "lblJson");
            this.lblJson.BackColor = System.Drawing.Color.White;
            this.lblJson.Name = "lblJson";
            // 
            // rtJson
            // 
            resources.ApplyResources(this.rtJson, "rtJson");
            this.rtJson.BackColor = System.Drawing.Color.White;
            this.rtJson.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtJson.Name = "rtJson";
            // 
            // wbMessages
            // 
            resources.ApplyResources(this.wbMessages, "wbMessages");
            this.wbMessages.IsWebBrowserContextMenuEnabled = false;
            this.wbMessages.Name = "wbMessages";
            // 
            // VirtualTestChatbotEditor
            // 
            this.Controls.Add(this.MainTable);
            this.Name = "VirtualTestChatbotEditor";
            resources.ApplyResources(this, "$this");
            this.MainTable.ResumeLayout(false);
            this.MainTable.PerformLayout();
            this.tblStatus.ResumeLayout(false);
            this.tblStatus.PerformLayout();
            this.tblTypeChatContainer.ResumeLayout(false);
            this.tblTypeChatContainer.PerformLayout();
            this.JsonViewerTable.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Return goes through the same path as a click, but only while no reply is pending,
        /// because BtnSend stays disabled until the worker completes.
        /// </summary>
        private void TxtChat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.BtnSend.Enabled)
            { this.BtnSend_Click_1(sender, e); }
        }

        /// <summary>
        /// Order matters: the placeholder response is added to the tester before the HTML is built,
        /// so the sent bubble carries that response's Guid and a later click on it can fetch its
        /// context.
        /// </summary>
        private void BtnSend_Click_1(object sender, EventArgs e)
        {

            InitializeKBObkject();

            // An empty box sends nothing, but the tester is still reinitialized before this check.
            if (this.txtChat.Text == "") { return; }

            if (m_Tester != null && m_Tester.CredentialsOK())
            {
                this.BtnSend.Enabled = false;
                this.lblStatus.Text = "";

                var gxMessages = ChatbotTesterMessages.GetInstance();
                // The text goes into m_Message for the worker thread, which reads and clears it in
                // SendMessage.
                m_Message = this.txtChat.Text;
                this.txtChat.Text = "";
                var message = m_Message;
                var response = wbMessages.DocumentText;
                var gxResponse = new ChatbotResponse
                {
                    Guid = Guid.NewGuid()
                };
                m_Tester.ChatbotResponses().Add(gxResponse);
                var datos = m_Tester.ChatbotResponses();
                var GXResponseHTML = gxMessages.GetHTML(response, message, datos[datos.Count-1].Guid, SentType, DateTime.Now.ToShortTimeString());
                // Replacing DocumentText loads a new document, so the click handler is attached
                // again after every rewrite.
                wbMessages.DocumentText = GXResponseHTML;

                wbMessages.Document.Click += wbMessages_DocumentClick;
                wbMessages.DocumentCompleted += wbMessages_DocumentCompleted;

                var worker = new BackgroundWorker();
                worker.DoWork += Worker_LoadNewMessage;
                worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
                // The network call runs off the UI thread; the result is read back from the last
                // entry of ChatbotResponses when the worker completes.
                worker.RunWorkerAsync(e);
            }
            else {
                this.lblStatus.Text = Messages.SetCredentials;
                this.lblStatus.ForeColor = System.Drawing.Color.Azure;
            }
        }

        private void Worker_LoadNewMessage(object sender, DoWorkEventArgs e)
        {
            this.SendMessage(sender, e);
        }

        /// <summary>
        /// Runs on the UI thread. It takes the newest response as the reply to the last send. If
        /// the context text is empty, no bubble is added, but the button is re-enabled anyway.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                var gxResponseHTML = ChatbotTesterMessages.GetInstance();
                var datos = m_Tester.ChatbotResponses();
                var response = wbMessages.DocumentText;
                var result = datos[datos.Count - 1].Context.GetResponse();
                if (!string.IsNullOrEmpty(result))
                {
                    var gxResponse = gxResponseHTML.GetHTML(response, result, datos[datos.Count - 1].Guid, RecType, DateTime.Now.ToShortTimeString());
                    wbMessages.DocumentText = gxResponse;
                    wbMessages.Document.Click += wbMessages_DocumentClick;
                    // The status text shows the numeric StatusCode; its colour tells success
                    // (green) from failure (red).
                    lblStatus.Text = Messages.FormatStatus((int)datos[datos.Count - 1].StatusCode);
                    if (datos[datos.Count - 1].IsSuccess)
                    {
                        lblStatus.ForeColor = System.Drawing.Color.DarkGreen;
                    }
                    else
                    {
                        lblStatus.ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
            this.BtnSend.Enabled = true;
        }

        /// <summary>
        /// Keeps the newest message in view by scrolling to the full window height after each
        /// reload.
        /// </summary>
        private void wbMessages_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            wbMessages.Document.Window.ScrollTo(0, this.wbMessages.Document.Window.Size.Height);
        }

        /// <summary>
        /// Runs on the worker thread. It copies and clears m_Message, so a second run would send an
        /// empty string.
        /// </summary>
        private void SendMessage(object sender, EventArgs e)
        {
            var msg = m_Message;
            m_Message = "";
            var response = ChatbotTesterMessages.GetInstance();
            if (m_Tester.CredentialsOK())
            {
                m_Tester.SendMessage(msg);
            }
        }

        /// <summary>
        /// Colours the JSON in place. Quoted strings followed by ':' are keys (green), other
        /// strings are orange, true/false/null slate blue, punctuation gray, and numbers violet. ¤
        /// is swapped for '"' so the pattern can be written without escaping quotes. The Replace
        /// result is discarded; only the selection side effects matter.
        /// </summary>
        public void HighlightJson(RichTextBox box)
        {
            Regex.Replace(box.Text, @"(¤(\\u[a-zA-Z0-9]{4}|\\[^u]|[^\\¤])*¤(\s*:)?|({|}|]|\[|,)|\b(true|false|null)\b|-?\d+(?:\.\d*)?(?:[eE][+\-]?\d+)?)".Replace('¤', '"'),
                               new MatchEvaluator(match =>
                               {

                                   // This selection is overwritten at once by SetRTBoxFontColor,
                                   // which selects by match.Index.
                                   box.Select(box.Find(match.Value), match.Value.Length); //Text to format


                                   if (Regex.IsMatch(match.Value, @"^¤".Replace('¤', '"')))
                                   {
                                       if (Regex.IsMatch(match.Value, ":$"))
                                       {
                                           SetRTBoxFontColor(box, match.Index, match.Value, System.Drawing.Color.Green);
                                       }
                                       else
                                       {
                                           SetRTBoxFontColor(box, match.Index, match.Value, System.Drawing.Color.Orange); 
                                       }
                                   }
                                   else if (Regex.IsMatch(match.Value, "true|false"))
                                   {
                                       SetRTBoxFontColor(box, match.Index, match.Value, System.Drawing.Color.SlateBlue);
                                   }
                                   else if (Regex.IsMatch(match.Value, "null"))
                                   {
                                       SetRTBoxFontColor(box, match.Index, match.Value, System.Drawing.Color.SlateBlue);
                                   }
                                   else if (Regex.IsMatch(match.Value, "{|}|]|\\[|,"))
                                   {
                                       SetRTBoxFontColor(box, match.Index, match.Value, System.Drawing.Color.Gray);
                                   }
                                   else
                                   {
                                       SetRTBoxFontColor(box, match.Index, match.Value, System.Drawing.Color.Violet);
                                   }
                                   return match.Value;
                               }),
                               RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        public void SetRTBoxFontColor(RichTextBox box, int x, string toSet, System.Drawing.Color color)
        {
            box.Select(x, toSet.Length);
            box.SelectionColor = color;
        }

        /// <summary>
        /// A click in the chat page: the element it came from is read from the page's window event.
        /// </summary>
        private void wbMessages_DocumentClick(object sender, HtmlElementEventArgs e)
        {
            var document = (mshtml.IHTMLDocument2)wbMessages.Document.DomDocument;
            MessageClickEventHandler(document.parentWindow.@event);
        }

        /// <summary>
        /// The clicked element's id must be a Guid string; it keys the context shown in the JSON
        /// pane. new Guid throws on any other id.
        /// </summary>
        public bool MessageClickEventHandler(mshtml.IHTMLEventObj message)
        {
            var id = message.srcElement.id;
            var context = m_Tester.GetContext(new Guid(id));
            rtJson.ClearUndo();
            rtJson.Text = context;
            HighlightJson(rtJson);
            rtJson.Refresh();
            return true;
        }

        /// <summary>
        /// Clears the tester's conversation context and the chat history. Does nothing before a
        /// tester has been created.
        /// </summary>
        private void lblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_Tester != null)
            {
                m_Tester.ClearContext();
                JsonViewerTable.ResetText();
                wbMessages.DocumentText = "";
            }
        }
    }
}
