/*
 * Hosts a metadata-creation control on the second wizard page and passes the path of the metadata
 * it produces on to the wizard. FinishStep asks the control to create metadata. The control
 * answers through its MetadataCreated event, whose handler stores the path and raises the page's
 * step-finished notification. Connection settings reach the control in two ways: Reload reads the
 * file named by ConnectionFilePath, and LoadConnectionInfo reads a file the user picks.
 * SaveConnectionInfo writes the control's settings to a file the user chooses.
 */
namespace Jalnora.ReverseEngineering
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Second page of the wizard
    /// </summary>
    public class WizardSecondPage : Wizard.WizardPage
    {
        #region Members and constructor
        private OpenFileDialog openFileDlg;
        /// <summary>
        /// Holds the path last reported by the control's MetadataCreated event, and stays empty
        /// until that event fires.
        /// </summary>
        private string metadataPath;
        /// <summary>
        /// Starts empty, and is cleared again by ResetPage; while it is blank, Reload loads
        /// nothing.
        /// </summary>
        private string connectionFilePath;
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        private Controls.MetadataCreator mdataCreator;
                
        /// <summary>
        /// Constructor
        /// </summary>
        public WizardSecondPage()
        {
            this.metadataPath = string.Empty;
            this.connectionFilePath = string.Empty;
            // The control is added here in the constructor, not in InitializeComponent, so it is
            // on the page before any reload or finish call reaches it.
            this.InitializeMetadataCreator();
            this.bannerTitle = Resources.Messages.uisecpgtit;
            this.bannerSubTitle = Resources.Messages.uisecpgstit;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Initializes the components
        /// </summary>
        public override void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WizardSecondPage));
            this.openFileDlg = new OpenFileDialog();
            this.saveFileDlg = new SaveFileDialog();
            this.SuspendLayout();
            // 
            // openFileDlg
            // 
            resources.ApplyResources(this.openFileDlg, "openFileDlg");
            this.openFileDlg.RestoreDirectory = true;
            // 
            // saveFileDlg
            // 
            resources.ApplyResources(this.saveFileDlg, "saveFileDlg");
            this.saveFileDlg.RestoreDirectory = true;

            this.Name = "WizardSecondPage";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gets or sets connection file path
        /// </summary>
        public string ConnectionFilePath
        {
            get { return this.connectionFilePath; }
            set { this.connectionFilePath = value; }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Initializes metadata creator
        /// </summary>
        private void InitializeMetadataCreator()
        {
            this.mdataCreator = new Jalnora.ReverseEngineering.Controls.MetadataCreator();
            this.mdataCreator.Location = new System.Drawing.Point(0, 0);
            // Fill docking sizes the control to the page, so the fixed location above has no
            // visible effect.
            this.mdataCreator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mdataCreator.Name = "mdataCreator";
            this.mdataCreator.TabIndex = 0;
            this.mdataCreator.DockPadding.All = 2;
            // This subscription connects finishing the step to this page's handler; without it,
            // CreateMetadata would never lead to DoStepFinished.
            this.mdataCreator.MetadataCreated += new Jalnora.ReverseEngineering.Controls.MetadataCreator.MetadataCreatedEventHandler(this.mdataCreator_MetadataCreated);
            base.Controls.Add(mdataCreator);
        }
        #endregion

        #region Events Handlers
        /// <summary>
        /// MetadataCreated event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mdataCreator_MetadataCreated(object sender, Jalnora.ReverseEngineering.Controls.MetadataCreator.MetadataCreatedEventArgs e)
        {
            // The path is stored before DoStepFinished runs, because DoStepFinished reads this
            // field to build its event data.
            this.metadataPath = e.MetadataPath;
            DoStepFinished();
        }       
        #endregion

        #region Overrides
        /// <summary>
        /// When the wizard is finished
        /// </summary>
        public override void FinishStep()
        {
            // The step does not finish here: it finishes only once the control raises
            // MetadataCreated.
            this.mdataCreator.CreateMetadata();
        }

        /// <summary>
        /// Reloads the page
        /// </summary>
        public override void Reload()
        {
            // A blank or whitespace-only path skips loading, so the control keeps whatever it
            // already shows.
            if (!(this.connectionFilePath.Trim().Equals(string.Empty)))
            {
                this.mdataCreator.LoadFromFile(this.connectionFilePath);
                this.mdataCreator.Refresh();            
            }
        }

        public override void ResetPage()
        {            
            // Only the connection path is cleared; the stored metadata path and the control's
            // loaded contents stay as they were.
            this.connectionFilePath = string.Empty;
        }

        /// <summary>
        /// Executes the step finished event
        /// </summary>
        public override void DoStepFinished()
        {
            // With no subscribers, nothing is raised, but the metadata path is still kept in the
            // field.
            if (this.stepFinished != null)
            {
                ArrayList arr = new ArrayList();
                // The event data is a one-item list whose single entry is the metadata path
                // string.
                arr.Add(this.metadataPath);
                this.stepFinished(this, new Jalnora.ReverseEngineering.Wizard.WizardPage.StepFinishedEventArgs(arr));
            }
        }
        #endregion

        #region Publics Methods
        /// <summary>
        /// Loads a connection file
        /// </summary>
        public void LoadConnectionInfo()
        {            
            try
            {
                DialogResult res = this.openFileDlg.ShowDialog();
                if (res == DialogResult.OK)
                {
                    this.mdataCreator.LoadFromFile(this.openFileDlg.FileName);
                    this.mdataCreator.Refresh();
                }
            }
            catch (InvalidOperationException)
            {
                // An InvalidOperationException thrown while showing the dialog or loading the file
                // becomes a warning box; other exception types are not caught here.
                MessageBox.Show(this,Resources.Messages.uiConFilNotValid,Resources.Messages.uiWarning,MessageBoxButtons.OK,MessageBoxIcon.Warning);
            } 
            finally
            {
                // The dialog is disposed in finally whether the user confirmed, cancelled or the
                // load failed.
                this.openFileDlg.Dispose();
            }

        }

        /// <summary>
        /// Saves a connection file
        /// </summary>
        public void SaveConnectionInfo()
        {
            try
            {
                DialogResult res = this.saveFileDlg.ShowDialog();
                if( res == DialogResult.OK )
                {
                    this.mdataCreator.SaveToFile(this.saveFileDlg.FileName);
                }
            }
            finally
            {
                // Unlike LoadConnectionInfo, this method catches nothing, so an exception from
                // SaveToFile reaches the caller after the dialog is disposed.
                this.saveFileDlg.Dispose();
            }
        }       
        #endregion
    }
}
