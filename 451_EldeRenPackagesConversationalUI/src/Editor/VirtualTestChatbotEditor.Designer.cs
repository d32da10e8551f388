using mshtml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational;
using Elderen.Patterns.Conversational.TestChatbot;
using EldeRen.Packages.Conversational.UI.Resources;

namespace EldeRen.Packages.Conversational.UI.Editor
{
    /// <summary>
    /// Class that displays Chatbot information in a test
    /// </summary>
    public partial class VirtualTestChatbotEditor : BaseEditor
    {
        private TableLayoutPanel JsonViewerTable;
        private Label lblJson;
        private TableLayoutPanel MainTable;
        private WebBrowser wbMessages;
        private Button BtnSend;
        private TextBox txtChat;
        private RichTextBox rtJson;
        private TableLayoutPanel tblTypeChatContainer;
        private TableLayoutPanel tableHeader;
        private TableLayoutPanel tableLayoutPanel;
        private Label lblStatus;
        private LinkLabel lblClear;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VirtualTestChatbotEditor));
            this.MainTable = new TableLayoutPanel();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.lblStatus = new Label();
            this.lblClear = new LinkLabel();
            this.tblTypeChatContainer = new TableLayoutPanel();
            this.txtChat = new TextBox();
            this.BtnSend = new Button();
            this.JsonViewerTable = new TableLayoutPanel();
            this.rtJson = new RichTextBox();
            this.tableHeader = new TableLayoutPanel();
            this.lblJson = new Label();
            this.wbMessages = new WebBrowser();
            this.MainTable.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.tblTypeChatContainer.SuspendLayout();
            this.JsonViewerTable.SuspendLayout();
            this.tableHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            resources.ApplyResources(this.MainTable, "MainTable");
            this.MainTable.BackColor = Color.White;
            this.MainTable.Controls.Add(this.tableLayoutPanel, 0, 3);
            this.MainTable.Controls.Add(this.tblTypeChatContainer, 0, 1);
            this.MainTable.Controls.Add(this.JsonViewerTable, 1, 0);
            this.MainTable.Controls.Add(this.wbMessages, 0, 0);
            this.MainTable.Name = "MainTable";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.lblStatus, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lblClear, 1, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblClear
            // 
            this.lblClear.ActiveLinkColor = Color.FromArgb(184, 5, 69);
            resources.ApplyResources(this.lblClear, "lblClear");
            this.lblClear.ForeColor = Color.FromArgb(184, 5, 69);
            this.lblClear.LinkColor = Color.FromArgb(184, 5, 69);
            this.lblClear.Name = "lblClear";
            this.lblClear.TabStop = true;
            this.lblClear.Tag = "Clear Context";
            this.lblClear.VisitedLinkColor = Color.FromArgb(184, 5, 69);
            this.lblClear.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblClear_LinkClicked);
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
            this.txtChat.KeyDown += new KeyEventHandler(this.TxtChat_KeyDown);
            // 
            // BtnSend
            // 
            resources.ApplyResources(this.BtnSend, "BtnSend");
            this.BtnSend.BackColor = Color.FromArgb(184, 5, 69);
            this.BtnSend.FlatAppearance.BorderColor = Color.FromArgb(184, 5, 69);
            this.BtnSend.FlatAppearance.BorderSize = 0;
            this.BtnSend.ForeColor = Color.White;
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.UseVisualStyleBackColor = false;
            this.BtnSend.Click += new EventHandler(this.BtnSend_Click_1);
            // 
            // JsonViewerTable
            // 
            resources.ApplyResources(this.JsonViewerTable, "JsonViewerTable");
            this.JsonViewerTable.BackColor = Color.FromArgb(216, 216, 216);
            this.JsonViewerTable.Controls.Add(this.rtJson, 0, 1);
            this.JsonViewerTable.Controls.Add(this.tableHeader, 0, 0);
            this.JsonViewerTable.Name = "JsonViewerTable";
            this.MainTable.SetRowSpan(this.JsonViewerTable, 4);
            // 
            // rtJson
            // 
            resources.ApplyResources(this.rtJson, "rtJson");
            this.rtJson.BackColor = Color.White;
            this.rtJson.BorderStyle = BorderStyle.None;
            this.rtJson.Name = "rtJson";
            // 
            // tableHeader
            // 
            resources.ApplyResources(this.tableHeader, "tableHeader");
            this.tableHeader.Controls.Add(this.lblJson, 0, 0);
            this.tableHeader.Name = "tableHeader";
            // 
            // lblJson
            // 
            resources.ApplyResources(this.lblJson, "lblJson");
            this.lblJson.BackColor = Color.White;
            this.lblJson.Name = "lblJson";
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
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.tblTypeChatContainer.ResumeLayout(false);
            this.tblTypeChatContainer.PerformLayout();
            this.JsonViewerTable.ResumeLayout(false);
            this.tableHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        void SetRTMessage(string message)
        {
            this.rtJson.Text = "\n\n\n\n\n" + message;
            this.rtJson.BackColor = Color.FromArgb(216, 216, 216);
            this.rtJson.SelectAll();
            this.rtJson.SelectionAlignment = HorizontalAlignment.Center;
            this.rtJson.DeselectAll();
            this.txtChat.Focus();
            this.rtJson.ForeColor = Color.White;
            this.rtJson.Font = new Font(this.rtJson.SelectionFont.FontFamily, 18);
        }

        void ResetRTJsonStyle()
        {
            this.rtJson.BackColor = Color.White;
            this.rtJson.Font = new Font(this.rtJson.SelectionFont.FontFamily, 10);
        }

        void TxtChat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.BtnSend.Enabled)
            {
                this.BtnSend_Click_1(sender, e);
            }
        }
        /// <summary>
        /// Method that sends the Message to the Chatbot and displays its response
        /// </summary>
        void BtnSend_Click_1(object sender, EventArgs e)
        {
            InitializeKBObkject();
            if (m_Tester == null || string.IsNullOrEmpty(this.txtChat.Text))
            {
                return;
            }

            if (m_Tester.CredentialsOK())
            {
                this.BtnSend.Enabled = false;
                this.lblStatus.Text = string.Empty;
                ChatbotTesterMessages bm = ChatbotTesterMessages.GetInstance();
                this.m_Message = this.txtChat.Text;
                this.txtChat.Text = string.Empty;
                string str = this.m_Message;
                string DocumentText = this.wbMessages.DocumentText;
                ChatbotResponse newResponse = new ChatbotResponse();
                newResponse.Guid = Guid.NewGuid();
                m_Tester.ChatbotResponses().Add(newResponse);
                List<ChatbotResponse> chatbotResponses = m_Tester.ChatbotResponses();
                string htm = bm.GetHTML(DocumentText, str, chatbotResponses[chatbotResponses.Count - 1].Guid, SentType, DateTime.Now.ToShortTimeString());
                wbMessages.DocumentText = htm;
                wbMessages.Document.Click += new HtmlElementEventHandler(wbMessages_DocumentClick);
                wbMessages.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wbMessages_DocumentCompleted);
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(Worker_LoadNewMessage);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
                worker.RunWorkerAsync(e);
            }
            else
            {
                this.lblStatus.Text = Messages.SetCredentials;
                this.lblStatus.ForeColor = Color.Azure;
            }
        }

        void Worker_LoadNewMessage(object sender, DoWorkEventArgs e)
        {
            SendMessage(sender, e);
        }

        void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                ChatbotTesterMessages bm = ChatbotTesterMessages.GetInstance();
                List<ChatbotResponse> chatbotResponses = m_Tester.ChatbotResponses();
                var DocumentText = this.wbMessages.DocumentText;
                string resp = chatbotResponses[chatbotResponses.Count - 1].Context.GetResponse();
                if (!string.IsNullOrEmpty(resp))
                {
                    string htm = bm.GetHTML(DocumentText, resp, chatbotResponses[chatbotResponses.Count - 1].Guid, RecType, DateTime.Now.ToShortTimeString());
                    wbMessages.DocumentText = htm;
                    wbMessages.Document.Click += new HtmlElementEventHandler(wbMessages_DocumentClick);
                    lblStatus.Text = Messages.FormatStatus((int)chatbotResponses[chatbotResponses.Count - 1].StatusCode);
                    if (chatbotResponses[chatbotResponses.Count - 1].IsSuccess)
                    {
                        this.lblStatus.ForeColor = Color.DarkGreen;
                        if (chatbotResponses.Count <= 2)
                        {
                            //detailed json explanation
                            SetRTMessage(Messages.ViewDetailsTryLive);
                        }
                    }
                    else
                    {
                        SetStatusErrorStyle();
                    }
                }
            }

            this.BtnSend.Enabled = true;
        }

        void SetStatusErrorStyle()
        {
            this.lblStatus.ForeColor = Color.Red;
        }

        void wbMessages_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            wbMessages.Document.Window.ScrollTo(0, wbMessages.Document.Window.Size.Height);
        }

        /// <summary>
        /// Method that sends the pending message to the Chatbot
        /// </summary>
        void SendMessage(object sender, EventArgs e)
        {
            string str = this.m_Message;
            this.m_Message = string.Empty;
            ChatbotTesterMessages chatbotTesterMessages = ChatbotTesterMessages.GetInstance();
            if (m_Tester.CredentialsOK())
            {
                m_Tester.SendMessage(str);
            }
        }

        /// <summary>
        /// Method that formats the json according to its syntax.
        /// </summary>
        public void HighlightJson(RichTextBox box)
        {
            ResetRTJsonStyle();
            Regex.Replace(box.Text,
                @"(""(\\u[a-zA-Z0-9]{4}|\\[^u]|[^\\""])*""(\s*:)?|({|}|]|\[|,)|\b(true|false|null)\b|-?\d+(?:\.\d*)?(?:[eE][+\-]?\d+)?)",
                match =>
                {
                    string toSet = match.Value; // The matched content (includes brackets, colons, spaces)
                    int x = match.Index; // starting position
                    box.Select(box.Find(toSet), toSet.Length); // Select the matched text

                    if (Regex.IsMatch(match.Value, "^\""))
                    {
                        if (Regex.IsMatch(match.Value, ":$"))
                        {
                            SetRTBoxFontColor(box, x, toSet, Color.Green);
                        }
                        else
                        {
                            SetRTBoxFontColor(box, x, toSet, Color.Orange);
                        }
                    }
                    else if (Regex.IsMatch(match.Value, @"true|false"))
                    {
                        SetRTBoxFontColor(box, x, toSet, Color.SlateBlue);
                    }
                    else if (Regex.IsMatch(match.Value, @"null"))
                    {
                        SetRTBoxFontColor(box, x, toSet, Color.SlateBlue);
                    }
                    else if (Regex.IsMatch(match.Value, @"{|}|]|\[|,"))
                    {
                        SetRTBoxFontColor(box, x, toSet, Color.Gray);
                    }
                    else
                    {
                        SetRTBoxFontColor(box, x, toSet, Color.Violet);
                    }
                    return match.Value;
                }, RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        /// <summary>
        /// Method that gives style to a word in the json
        /// </summary>
        public void SetRTBoxFontColor(RichTextBox box, int x, string toSet, Color color)
        {
            box.Select(x, toSet.Length);         // Select the matched text
            box.SelectionColor = color;
        }

        [SuppressMessage("Useless", "RCS1163:Unused parameter.", Justification = "")]
        public bool MessageClickEventHandler(IHTMLEventObj message)
        {
            string id = message.srcElement.id;
            string text_to_show = m_Tester.GetContext(new Guid(id));
            rtJson.ClearUndo();
            rtJson.Text = text_to_show;
            HighlightJson(this.rtJson);
            this.rtJson.Refresh();
            return true;
        }

        void lblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_Tester != null)
            {
                m_Tester.ClearContext();
                this.JsonViewerTable.ResetText();
                this.wbMessages.DocumentText = string.Empty;
                this.lblStatus.Text = string.Empty;
                SetRTMessage(Messages.InviteTryLive);
            }
        }
    }
}
