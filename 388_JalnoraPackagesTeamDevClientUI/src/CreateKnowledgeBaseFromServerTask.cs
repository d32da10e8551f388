/*
 * Creates a knowledge base from server data as a task with 100 progress steps. It turns download
 * callbacks and output lines into feedback steps and titles. The constructor registers the object
 * as an output listener. Run stores the feedback, passes itself as observer to CreateFromServer
 * and keeps the returned knowledge base in KB. CurrentStep moves from Exporting to Downloading to
 * Proccessing as callbacks arrive, and AddLine uses it to pick a title. Both callback paths
 * dereference FeedBack, so Run must set it before any callback fires.
 */
using Jalnora.Architecture.Common;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Layers.Common;
using Jalnora.Common.Helpers.Streams;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.BL.Framework.Services;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Templates.Definition;

namespace Jalnora.Packages.TeamDevClient.UI
{
    class CreateKnowledgeBaseFromServerTask :
        StreamHelper.CopyProgressObserver, IOutputTarget, ITask
    {

        private readonly KbTemplate m_Template;
        private KnowledgeBase m_KB;
        private KBConnectionInfo m_connectionInfo;

        private enum CheckoutSteps
        {

            Exporting,
            Downloading,
            Proccessing,
        }

        /// <summary>
        /// Starts as Exporting, the enum's default value, until the first download callback.
        /// </summary>
        CheckoutSteps CurrentStep;

        public CreateKnowledgeBaseFromServerTask(KBConnectionInfo info)
        {
            m_connectionInfo = info;
            CommonServices.Output.AddListener(this);

        }

        public KnowledgeBase KB
        {
            get { return m_KB; }
        }


        private ITaskFeedback FeedBack
        {
            get;set;
        }
        #region StreamHelper.CopyProgressObserver


        /// <summary>
        /// Each even percent reached gives one Step, so a full download gives about half of the 100
        /// total steps. The rest come from AddLine.
        /// </summary>
        public void BytesReaded(object sender, EventArgs args)
        {

            FeedBack.SetTitle(Resources.Messages.Step2CreateKBFromServer);
            CurrentStep = CheckoutSteps.Downloading;
            if (StreamSize > 0)
            {
                // Example: BytesRead 512 and StreamSize 2048 give Percent 25. PreviousPercent then
                // climbs from 0 to 26, and Step fires on the even values 0 through 24, which is 13
                // steps.
                int Percent = (int)((double)(BytesRead * 100) / StreamSize);
                while (PreviousPercent <= Percent)
                {
                    if (PreviousPercent % 2 == 0)
                        FeedBack.Step();
                    PreviousPercent += 1;

                }

            }
            else
            {
                // With an unknown size, each callback moves one percent, capped at 100, and steps
                // only on even values.
                if (PreviousPercent < 100)
                {
                    PreviousPercent += 1;
                    if (PreviousPercent % 2 == 0)
                        FeedBack.Step();
                }
            }
            // Processing starts once 100 percent is reached, or when a read returned fewer bytes
            // than BufferSize.
            if (PreviousPercent >= 100 || BytesRead != BufferSize)
            {
                CurrentStep = CheckoutSteps.Proccessing;

            }
        }

        public int BytesRead { get; set; }

        public long StreamSize { get; set; }

        private int PreviousPercent { get; set; }

        public int BufferSize { get; set; }
        #endregion

        #region IOutputTarget Members

        public void StartSection(string sectionName)
        {

        }

        public void StartSection(string sectionId, string sectionName)
        {

        }

        public void StartSection(string sectionName, bool reuseSection)
        {

        }

        public void StartSection(string sectionId, string sectionName, bool reuseSection)
        {

        }

        public void EndSection(string sectionName, bool success)
        {

        }

        public void EndSection(string sectionId, string sectionName, bool success)
        {

        }

        public void Clear()
        {

        }

        public void Add(OutputError value)
        {

        }

        

        public void AddText(string value)
        {

        }

        public void AddLine(string value)
        {
            // This title is only set while no download callback has yet moved the stage past
            // Exporting.
            Regex initpattern = new Regex("NormeTra");

            if (initpattern.Match(value).Success && CurrentStep == CheckoutSteps.Exporting)
                FeedBack.SetTitle(Resources.Messages.Step1CreateKBFromServer);

            // Matches digits, then letters or whitespace, then digits. For example "3 of 10"
            // matches. Every matching line advances one step at any stage.
            Regex finalpattern = new Regex("[0-9]+[\\sa-zA-Z]+[0-9]+");
            if (finalpattern.Match(value).Success)
            {
                FeedBack.Step();
            }
            // Only in the processing stage does a matching line also switch the title to step 3.
            if (finalpattern.Match(value).Success && CurrentStep == CheckoutSteps.Proccessing)
                FeedBack.SetTitle(Resources.Messages.Step3CreateKBFromServer);

        }

        public void AddWarningLine(string value)
        {

        }

        public void AddErrorLine(string value)
        {

        }

        public void AddAll(IOutputMessages output, bool textOnly)
        {

        }

        public void Show()
        {

        }

        #endregion

        #region ITask Members

        /// <summary>
        /// CreateFromServer runs synchronously, and progress arrives through this object as
        /// Observer and as output listener during the call. The method returns true whatever KB
        /// comes back.
        /// </summary>
        public bool Run(ITaskFeedback listener)
        {
            CommonServices.Output.Show();
            FeedBack = listener;
            CreateKBFromServerData data = new CreateKBFromServerData()
            {
                KBInfo = m_connectionInfo,
                Observer = this
            };

            m_KB = BLServices.TeamDevClient.CreateFromServer(data);

            return true;
        }

        public string StartingFeedbackMessage
        {
            get { return  Resources.Messages.CreatingKnowledgebaseFromServer; }
        }

        public string Title
        {
            get { return Resources.Messages.CreatingKnowledgebaseFromServer; }
        }
        #endregion

        public bool UseSteps
        {
            get { return true; }
        }

        /// <summary>
        /// 100 matches the percent scale used by BytesReaded.
        /// </summary>
        public int TotalSteps
        {
            get { return 100; }
        }

    }
}
