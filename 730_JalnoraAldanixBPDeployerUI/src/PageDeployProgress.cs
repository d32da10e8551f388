/*
 * Runs the deployment on a background worker and streams its output into a read-only, colored log,
 * while two flags decide which wizard buttons are enabled. DoNextActions starts the worker and
 * keeps pumping UI messages until it finishes. The deployer's OutputLine and BeforeReorganization
 * handlers are called while Deploy runs on the worker, so appending log text and showing the
 * confirmation dialog are both marshalled to the UI thread with Invoke. The success flag returned
 * by Deploy then switches Next from Deploy to Finish and changes the page title and description.
 */
namespace Jalnora.Aldanix.BPDeployer.UI
{
    using Jalnora.Aldanix.BPDeployer.BL;
    using Jalnora.Aldanix.BPDeployer.UI.Resources;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class PageDeployProgress : WizardPage
    {
        /// <summary>
        /// Replaced by a fresh worker for each deployment attempt in DoNextActions.
        /// </summary>
        private BackgroundWorker m_Worker;
        /// <summary>
        /// True only while a deployment runs; during that time Back, Next and Cancel are all
        /// disabled.
        /// </summary>
        private bool m_Impacting;
        /// <summary>
        /// Result of the last Deploy call; once true, Back and Cancel stay disabled and Next
        /// becomes Finish.
        /// </summary>
        private bool m_Success;
        /// <summary>
        /// Framing text placed on both sides of a START line.
        /// </summary>
        private const string SECTION_DELIMITER = "==========";
        private IContainer components;
        private RichTextBox txtOutput;

        public PageDeployProgress()
        {
            this.InitializeComponent();
            this.m_Worker = new BackgroundWorker();
            this.txtOutput.Text = "";
        }


        /// <summary>
        /// Back and Cancel are available only before a successful run, and never while one is
        /// running.
        /// </summary>
        public override bool IsBackActionEnabled()
        {
            return (!this.m_Success && !this.m_Impacting);
        }

        public override bool IsNextActionEnabled()
        {
            return !this.m_Impacting;
        }

        public override bool IsCancelActionEnabled()
        {
            return (!this.m_Success && !this.m_Impacting);
        }

        public override NextActionType GetNextActionType()
        {
            if (!this.m_Success)
            {
                return NextActionType.Deploy;
            }
            return NextActionType.Finish;
        }

        public override bool DoCancelActions()
        {
            return true;
        }

        /// <summary>
        /// This is also reached when Finish is pressed after a success; the guard then skips the
        /// run and the method only returns true.
        /// </summary>
        public override bool DoNextActions()
        {
            if (!this.m_Impacting && !this.m_Success)
            {
                this.m_Impacting = true;
                this.txtOutput.Clear();
                this.txtOutput.Text = "";
                // Refreshes the buttons now so that m_Impacting disables them before the run
                // starts.
                this.Wizard.UpdateButtons();
                this.m_Worker = new BackgroundWorker();
                this.m_Worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
                this.m_Worker.RunWorkerAsync();
                // Keeps the UI thread processing messages while it waits. The worker's Invoke
                // calls for log text and for the confirmation dialog need the UI thread, so
                // blocking it without DoEvents would stall them, and the log would not repaint.
                while (this.m_Worker.IsBusy)
                {
                    Application.DoEvents();
                }
                this.m_Impacting = false;
                this.Wizard.UpdateButtons();
            }
            // After a failed run this returns false and m_Success stays false, so Next still
            // offers Deploy and the run can be repeated.
            return this.m_Success;
        }

        /// <summary>
        /// Runs on the worker thread.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            PlatformSpecificDeployer deployer = this.Wizard.Deployer;
            // Removing each handler before adding it keeps exactly one subscription on the shared
            // deployer, so lines are not printed twice when Deploy is retried. Removing a handler
            // that was never added has no effect.
            deployer.BeforeReorganization -= new BeforeReorganizationEvent(this.deployer_BeforeReorganization);
            deployer.OutputLine -=new LineEvent(this.deployer_OutputLine);
            deployer.BeforeReorganization += new BeforeReorganizationEvent(this.deployer_BeforeReorganization);
            deployer.OutputLine += new LineEvent(this.deployer_OutputLine);
            // Deploy receives a new BPDeployConfig built from the wizard's ImpactConfig, and its
            // boolean result becomes the page's success flag.
            this.m_Success = this.Wizard.Deployer.Deploy(new BPDeployConfig(this.Wizard.ImpactConfig));
        }

        private void deployer_OutputLine(LineEventArgs args)
        {
            this.PrintFormattedLine(args);
        }

        private bool AskConfirmation(string msg, string title)
        {
            return (MessageBox.Show(this.Wizard, msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes);
        }

        /// <summary>
        /// Shows the create-tables prompt when args.CreateTables is true and the reorganization
        /// prompt otherwise.
        /// </summary>
        private void deployer_BeforeReorganization(ReorganizationCancelEventArgs args)
        {
            string caption = Messages.CreateTablesNeeded;
            string text = Messages.CreateTablesNeededConfirm;
            if (!args.CreateTables)
            {
                caption = Messages.ReorgNeeded;
                text = Messages.ReorgNeededConfirm;
            }
            // Invoke runs AskConfirmation on the UI thread with the wizard as the dialog owner and
            // returns its bool boxed as an object. Answering No sets args.Cancel and logs the
            // cancellation as a WARNING line.
            if (!(bool)this.Invoke(new AskConfirmationDelegate(this.AskConfirmation), new object[] { text, caption }))
            {
                args.Cancel = true;
                this.PrintFormattedLine(new LineEventArgs(LineEventType.WARNING, Messages.OperationCanceledByUser));
            }
        }

        /// <summary>
        /// Can be called from either thread: off the UI thread it calls itself again through
        /// Invoke, which waits until the text has been appended.
        /// </summary>
        private void AppendText(string text, Color color)
        {
            if (!this.InvokeRequired)
            {
                // Setting SelectionColor before AppendText colors the appended text, and
                // ScrollToCaret keeps the newest line in view.
                this.txtOutput.SelectionColor = color;
                this.txtOutput.AppendText(text);
                this.txtOutput.ScrollToCaret();
            }
            else
            {
                AppendTextDelegate method = new AppendTextDelegate(this.AppendText);
                this.Invoke(method, new object[] { text, color });
            }
        }

        /// <summary>
        /// Maps each line type to a prefix and a color; any type not listed prints nothing. For
        /// example, a START line "Build" prints "========== Build", then the Started text, then
        /// "==========". An END line adds the Success or Failed text in green or red, depending on
        /// args.Success.
        /// </summary>
        private void PrintFormattedLine(LineEventArgs args)
        {
            switch (args.Type)
            {
                case LineEventType.TEXT:
                    this.AppendText(args.Line + Environment.NewLine, Color.Black);
                    return;

                case LineEventType.WARNING:
                    this.AppendText(Messages.ErrorPrefix + ": " + args.Line + Environment.NewLine, Color.DarkRed);
                    return;

                case LineEventType.ALERT:
                    this.AppendText(Messages.WarningPrefix + ": " + args.Line + Environment.NewLine, Color.Blue);
                    return;

                case LineEventType.START:
                    this.AppendText(string.Format("{0} {1} {2} {0}\n", SECTION_DELIMITER, args.Line, Messages.Started),
                        Color.DarkBlue);
                    return;

                case LineEventType.END:
                    this.AppendText(string.Format("{0} {1}\n", args.Line, args.Success ? Messages.Success : Messages.Failed),
                        args.Success ? Color.Green : Color.Red);
                    return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalnora.Aldanix.BPDeployer.UI.PageDeployProgress));
            this.txtOutput = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // txtOutput
            // 
            resources.ApplyResources(this.txtOutput, "txtOutput");
            this.txtOutput.BackColor = System.Drawing.Color.White;
            this.txtOutput.ForeColor = System.Drawing.Color.Black;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ReadOnly = true;
            // 
            // PageDeployProgress
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtOutput);
            this.Name = "PageDeployProgress";
            this.ResumeLayout(false);
        }

        public override string PageTitle
        {
            get
            {
                if (!this.m_Success)
                {
                    return Messages.PageTitleDeploy;
                }
                return Messages.PageTitleDeploySucess;
            }
        }

        public override string PageDescription
        {
            get
            {
                if (!this.m_Success)
                {
                    return Messages.PageDescDeploy;
                }
                return Messages.PageDescDeploySucess;
            }
        }

        private delegate void AppendTextDelegate(string text, Color color);

        private delegate bool AskConfirmationDelegate(string msg, string title);
    }
}
