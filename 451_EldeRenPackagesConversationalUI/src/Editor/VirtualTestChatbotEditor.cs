/*
 * Sets up the test-chat editor and chooses the chatbot tester behind it. The constructor prepares
 * the panes, while InitializeKBObkject, called before each message is sent, reloads the edited
 * pattern instance and stores a Watson or Dialogflow tester in the static m_Tester, which the
 * send, context-click and clear handlers then use.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational;
using Elderen.Patterns.Conversational.TestChatbot;

namespace EldeRen.Packages.Conversational.UI.Editor
{
    /// <summary>
    /// Class that displays Chatbot information in a test
    /// </summary>
    public partial class VirtualTestChatbotEditor : BaseEditor
    {
        /// <summary>
        /// Static, so one tester is shared by every editor instance and kept between sends.
        /// </summary>
        private static ChatbotTester m_Tester;
        private string m_Message;
        public static KBObject GXObject;
        /// <summary>
        /// Passed to GetHTML to tag a bubble as typed by the user; RecType tags the chatbot's
        /// reply.
        /// </summary>
        private const string SentType = "sent";
        private const string RecType = "receive";

        public VirtualTestChatbotEditor()
        {
            this.InitializeComponent();
            this.JsonViewerTable.VerticalScroll.Enabled = true;
            this.SetRTMessage(EldeRen.Packages.Conversational.UI.Resources.Messages.InviteTryLive);
            this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtJson.ReadOnly = true;
            // Loads an empty page so wbMessages has a document before the first message is
            // appended.
            this.wbMessages.Navigate("about:blank");
            this.wbMessages.Document.Write(string.Empty);
        }

        public void InitializeKBObkject()
        {
                Initialize();
                GXObject = Part.KBObject;
                if (GXObject is PatternInstance)
                {
                    ConversationalInstance instance = ConversationalInstance.Load((PatternInstance)GXObject, true);
                    // Any other provider shows an error status and returns, leaving m_Tester as it
                    // was.
                    if (instance.Provider == "Watson")
                    {
                        m_Tester = WatsonChatbotTester.GetInstance((GXObject), instance.WatsonUser, instance.WatsonPassword, instance.WatsonAPIKey, instance.WatsonAuthType, instance.WatsonRegion);

                    }
                    else if (instance.Provider == "Dialogflow")
                    {
                        m_Tester = DialogflowChatbotTester.GetInstance(GXObject, instance);

                    }
                    else
                    {
                        this.lblStatus.Text = EldeRen.Packages.Conversational.UI.Resources.Messages.OnlyNLPChatbots;
                        SetStatusErrorStyle();
                        return;
                    }
                    

                }
        }
    }
}
