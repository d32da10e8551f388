/*
 * Shows a dialog for enabling or editing integrated security options: whether to include web
 * administration objects and smart device panels, and how samples are updated. The constructor
 * sets texts and collapses layout rows according to the Mode. The Load handler fills the update
 * combo, seeds the check boxes from SecurityInfo and then calls UpdateCombo to reconcile them.
 * UpdateCombo and the combo's change handler keep the check boxes and the combo consistent, and
 * SynchroOptions stops each from re-triggering the other. Accepting writes the three choices back
 * to SecurityInfo, saving only when it reports Dirty and then setting MustReloadSettings for the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jalnora.Packages.GAM.Dialogs
{
    public partial class ActivationDialog : Form
    {
        /// <summary>
        /// Combo item that pairs a localized description with an UpdateSampleOptions value;
        /// ToString supplies the text the ComboBox displays.
        /// </summary>
        private class UpdateOption
        {
            public UpdateOption(string description, SecurityInfoEntity.UpdateSampleOptions option)
            {
                this.Description = description;
                this.Value = option;
            }

            public string Description { get; set; }
            public SecurityInfoEntity.UpdateSampleOptions Value { get; set; }

            public override string ToString()
            {
                return Description;
            }
        }

        /// <summary>
        /// The parameterless constructor uses Installation. Prompt shows version text in the
        /// welcome label. Edit can offer repair when settings already exist.
        /// </summary>
        public enum Mode
        {
            Installation,
            Prompt,
            Edit
        }

        SecurityInfoEntity m_Entity;
        /// <summary>
        /// Maps each UpdateSampleOptions value to the single UpdateOption added to the combo, so
        /// SelectedItem comparisons by reference and selections by lookup both rely on these exact
        /// instances.
        /// </summary>
        Dictionary<SecurityInfoEntity.UpdateSampleOptions, UpdateOption> m_Options = new Dictionary<SecurityInfoEntity.UpdateSampleOptions, UpdateOption>();

        #region Constructors
        public ActivationDialog()
            : this(Mode.Installation)
        {

        }

        public ActivationDialog(Mode dlgMode)
            : this(dlgMode, "", "")
        {
        }

        public ActivationDialog(Mode dlgMode, string KBVersion, string LibraryVersion)
        {
            this.DialogMode = dlgMode;
            InitializeComponent();

            //Initialize with dialog mode:
            this.chkWebAdministration.Text = Jalnora.Packages.GAM.Resources.Messages.WebFrontendObjects;
            this.chkSDSamples.Text = Jalnora.Packages.GAM.Resources.Messages.SmartDevicePanels;

            switch (dlgMode)
            {
                case Mode.Prompt:

                    this.lblActions.Visible = false;
                    // Hiding the label alone would leave its row's space, so row 3 is forced to an
                    // absolute height of zero.
                    this.tblLayout.RowStyles[3].SizeType = SizeType.Absolute;
                    this.tblLayout.RowStyles[3].Height = 0;

                    this.Text = Resources.Messages.UIGAMUpdateTitle;
                    this.lblWelcome.Text = Resources.Messages.FormatAskUpdateIntegratedSecuritySettings(KBVersion, LibraryVersion);

                    break;

                case Mode.Edit:
                    // Row 1 receives no control in the designer, so giving it zero height removes
                    // that gap in Edit and Installation modes, while Prompt keeps it.
                    this.tblLayout.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tblLayout.RowStyles[1].Height = 0;

                    this.Text = Resources.Messages.UIGAMEditTitle;
                    this.lblWelcome.Text = Jalnora.Packages.GAM.Resources.Messages.AskEditIntegratedSecuritySettings;
                    this.lblActions.Text = Jalnora.Packages.GAM.Resources.Messages.UIEditActions;
                    // This reads SecurityInfo during construction, which loads the entity from the
                    // current model if none was assigned beforehand.
                    if (this.IsGAMInstalled())
                        this.lblActions.Text += System.Environment.NewLine + Jalnora.Packages.GAM.Resources.Messages.UIRepairAction;
                    break;

                case Mode.Installation:
                    this.tblLayout.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tblLayout.RowStyles[1].Height = 0;

                    this.lblWelcome.Text = Jalnora.Packages.GAM.Resources.Messages.AskConfirmEnableIntegratedSecurity;
                    this.lblActions.Text = Jalnora.Packages.GAM.Resources.Messages.UIInstallationActions;
                    break;
            }
        }


        #endregion

        Mode DialogMode { get; set; }

        public string KBVersion { get; set; }
        public string LibraryVersion { get; set; }

        /// <summary>
        /// Set only by the Repair button; the edit command passes it on when redefining the API
        /// after OK.
        /// </summary>
        internal bool ForceInstallation { get; set; }


        /// <summary>
        /// Gets or sets the security information. 
        /// </summary>
        /// <value>The security information.</value>
        internal SecurityInfoEntity SecurityInfo
        {
            get
            {
                // Lazy load: the first read with no assigned entity fetches the instance for the
                // current KB model and caches it in m_Entity.
                if (m_Entity == null)
                {
                    this.SecurityInfo = SecurityInfoEntity.GetInstance(Architecture.UI.Framework.Services.UIServices.KB.CurrentModel);
                }
                return m_Entity; 
            }
            set { m_Entity = value; }
        }

        internal bool MustReloadSettings { get; set; }

        private void ActivationDialog_Load(object sender, EventArgs e)
        {
            bool IsInstalled = IsGAMInstalled();
            // Repair appears only in Edit mode when a version is recorded.
            this.btnRepair.Visible = this.DialogMode == Mode.Edit && IsInstalled;
            this.m_Options.Add(SecurityInfoEntity.UpdateSampleOptions.Never, new UpdateOption(Jalnora.Packages.GAM.Resources.Messages.OptionNeverUpdate, SecurityInfoEntity.UpdateSampleOptions.Never));
            m_Options.Add(SecurityInfoEntity.UpdateSampleOptions.Always, new UpdateOption(Jalnora.Packages.GAM.Resources.Messages.OptionAlwaysUpdate, SecurityInfoEntity.UpdateSampleOptions.Always));
            m_Options.Add(SecurityInfoEntity.UpdateSampleOptions.Prompt, new UpdateOption(Jalnora.Packages.GAM.Resources.Messages.OptionPromptUpdate, SecurityInfoEntity.UpdateSampleOptions.Prompt));

            // The combo shows Always, Prompt, Never, in that order, independent of the
            // dictionary's insertion order.
            this.cboxUpdateOptions.Items.Add(m_Options[SecurityInfoEntity.UpdateSampleOptions.Always]);
            this.cboxUpdateOptions.Items.Add(m_Options[SecurityInfoEntity.UpdateSampleOptions.Prompt]);
            this.cboxUpdateOptions.Items.Add(m_Options[SecurityInfoEntity.UpdateSampleOptions.Never]);

            // Preselects the stored option; the lookup throws KeyNotFoundException for a value
            // other than these three.
            this.cboxUpdateOptions.SelectedItem = m_Options[SecurityInfo.UpdateSamples];

            Jalnora.Elderen.Common.BeldeLia targetModel = Architecture.UI.Framework.Services.UIServices.KB.WorkingEnvironment.TargetModel.GetAs<Jalnora.Elderen.Common.BeldeLia>();
            
            // When nothing is installed yet, both options start checked; otherwise they follow the
            // saved settings.
            chkWebAdministration.Checked = !IsInstalled || this.SecurityInfo.IncludeWebAdministrator;
            // Smart device panels are offered only if the target model has a Native generator;
            // otherwise the box is cleared and disabled.
            if (targetModel.GetGenerator(Jalnora.Elderen.Common.Entities.GeneratorType.Native) != null)
            {
                chkSDSamples.Checked = !IsInstalled || this.SecurityInfo.IncludeSDSamples;
            }
            else
            {
                chkSDSamples.Checked = false;
                chkSDSamples.Enabled = false;
            }

            // Called explicitly because assigning an unchanged Checked value raises no
            // CheckedChanged, so the combo might otherwise never be reconciled with both boxes.
            UpdateCombo();

            switch (this.DialogMode)
            {
                case Mode.Prompt:
                    // In Prompt mode the dialog must be answered: Cancel and Repair are hidden and
                    // the accept button reads Continue.
                    this.btnCancel.Visible = btnRepair.Visible = false;
                    btnInstall.Text = Jalnora.Packages.GAM.Resources.Messages.UIContinue;
                    break;
                case Mode.Edit:
                    btnInstall.Text = Jalnora.Packages.GAM.Resources.Messages.UISaveButtonText;
                    btnCancel.Text = Jalnora.Packages.GAM.Resources.Messages.UICancelButtonText;
                    break;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SecurityInfo.IncludeWebAdministrator = this.chkWebAdministration.Checked;
            this.SecurityInfo.IncludeSDSamples = this.chkSDSamples.Checked;
            // Load always selects an item, so SelectedItem is an UpdateOption here.
            this.SecurityInfo.UpdateSamples = ((UpdateOption)cboxUpdateOptions.SelectedItem).Value;

            // Only changed settings are saved, and only then does the caller see
            // MustReloadSettings set.
            if (this.SecurityInfo.Dirty)
            {
                this.SecurityInfo.Save();
                this.MustReloadSettings = true;
            }
            this.Close();
        }

        /// <summary>
        /// Forces the installation to run again. Repair is only offered when GAM is installed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnRepair_Click(object sender, EventArgs e)
        {
            // Repair sets the flag and then follows the same save-and-close path as the accept
            // button.
            this.ForceInstallation = true;
            btnInstall_Click(sender, e);
        }

        private void chkWebAdministration_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCombo();
        }
        private void chkSDSamples_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCombo();
        }

        /// <summary>
        /// Reentrancy guard that is true while code is changing the combo or the check boxes, so
        /// the events those changes raise don't cascade.
        /// </summary>
        private bool SynchroOptions { get; set; }

        private void cboxUpdateOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!SynchroOptions)
            {
                // Choosing Never clears both boxes; the guard keeps the CheckedChanged calls this
                // raises from reselecting the combo through UpdateCombo.
                if (cboxUpdateOptions.SelectedItem == m_Options[SecurityInfoEntity.UpdateSampleOptions.Never])
                {
                    SynchroOptions = true;
                    //Update
                    this.chkSDSamples.Checked = false;
                    this.chkWebAdministration.Checked = false;
                    SynchroOptions = false;
                }
            }
        }

        private bool IsGAMInstalled()
        {
            // Installed means SecurityInfo has a non-empty Version.
            return !string.IsNullOrEmpty(this.SecurityInfo.Version);
        }

        private void UpdateCombo()
        {
            if (!SynchroOptions)
            {
                // The finally block resets the guard even if a lookup throws.
                try
                {
                    SynchroOptions = true;
                    // Example: with both boxes unchecked the combo is forced to Never; with either
                    // checked it reverts to the saved UpdateSamples value, which may itself be
                    // Never.
                    if (!chkWebAdministration.Checked && !chkSDSamples.Checked)
                        cboxUpdateOptions.SelectedItem = m_Options[SecurityInfoEntity.UpdateSampleOptions.Never];
                    else
                        cboxUpdateOptions.SelectedItem = m_Options[SecurityInfo.UpdateSamples];
                }
                finally
                {
                    SynchroOptions = false;
                }
            }
        }

        private void ActivationDialog_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Architecture.UI.Framework.Services.IHelpService help = Jalnora.Architecture.UI.Framework.Services.UIServices.Help;

            // The keyword exists only while the contents command is dispatched, so help opens for
            // this dialog; setting e.Cancel stops the form's default help-cursor mode.
            help.AddKeyword("GAM Activation Dialog");
            Jalnora.Architecture.UI.Framework.Services.UIServices.CommandDispatcher.Dispatch(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Contents);
            help.RemoveKeyword("GAM Activation Dialog");
            e.Cancel = true;
        }


    }
}
