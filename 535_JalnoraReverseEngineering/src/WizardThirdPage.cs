/*
 * Shows a database object selector on the third wizard page and hands the user's chosen objects to
 * the wizard. FinishStep reads the selection and raises the step-finished notification only when
 * at least one object is chosen; otherwise it shows a warning. Reload and ResetPage both refresh
 * the selector and set a shared first-load flag on the DVGSystemClass singleton. Each of them sets
 * the flag only after the selector has been reloaded.
 */
namespace Jalnora.ReverseEngineering
{
    using System.ComponentModel;
    using System.Windows.Forms;
	using System.Collections;
    using Jalnora.ReverseEngineering.Controls;

    /// <summary>
    /// Third page of the wizard
    /// </summary>
    public class WizardThirdPage : Jalnora.ReverseEngineering.Wizard.WizardPage
    {
        #region Members and constructor        
        private DBObjectsSelector objectsSelector;
        /// <summary>
        /// Selected objects collection
        /// </summary>
        private Jalnora.ReverseEngineering.Core.DB.DBObjectCollection selectedObjects;

        /// <summary>
        /// Constructor
        /// </summary>
        public WizardThirdPage()
        {
            this.InitializeObjectsSelector();
            this.bannerTitle = Resources.Messages.uisecpgtit2;
            this.bannerSubTitle = Resources.Messages.uisecpgstit2;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Initializes the components
        /// </summary>
        public override void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WizardThirdPage));
            this.SuspendLayout();
            this.Name = "WizardThirdPage";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }      
        #endregion

        #region Private methods
        /// <summary>
        /// Initializes objects selector
        /// </summary>
        private void InitializeObjectsSelector()
        {
            this.objectsSelector = new DBObjectsSelector();           
            this.objectsSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectsSelector.Location = new System.Drawing.Point(0, 0);
            this.objectsSelector.Name = "objectsSelector";
            base.Controls.Add(this.objectsSelector);
        }
        #endregion
	
        #region Overrides
        /// <summary>
        /// Executes the StepFinished
        /// </summary>
        public override void DoStepFinished()
        {
            if (this.stepFinished != null)
            {
                ArrayList arr = new ArrayList();
                // The list carries the collection captured by the most recent FinishStep call.
                arr.Add(this.selectedObjects);
                this.stepFinished(this, new Jalnora.ReverseEngineering.Wizard.WizardPage.StepFinishedEventArgs(arr));
            }
        }

        /// <summary>
        /// Starts to generate the artifacts
        /// </summary>
        public override void FinishStep()
        {
            // The selection is read only at finish time, so changes made on the page before that
            // moment are included.
            this.selectedObjects = this.objectsSelector.SelectedObjects;
            // For example, with zero objects selected no event is raised and the user stays on the
            // page with a warning.
            if (this.selectedObjects.Count > 0) this.DoStepFinished();
            else MessageBox.Show(this, Resources.Messages.uisecpgNoSelect, Resources.Messages.uiWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Reloads the page
        /// </summary>
        public override void Reload()
        {
            this.objectsSelector.Reload();
            // The flag is cleared after the reload, so only a reload that follows ResetPage runs
            // while it is true.
            Core.DVGSystemClass.Instance.FirstTimeLoadingObjectSelector = false;
        }

        public override void ResetPage()
        {
            // The shared state is reset before the selector reloads, so the reload reflects the
            // reset state; the flag is then set to true so the next Reload call sees it.
            Core.DVGSystemClass.Instance.ResetSituation();
            this.objectsSelector.Reload();
            Core.DVGSystemClass.Instance.FirstTimeLoadingObjectSelector = true;
        }
        #endregion
    }
}
