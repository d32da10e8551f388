/*
 * Shows the general deployment options and copies them between the controls and the wizard's
 * shared ImpactConfig. Activate fills the controls from the config only on the first visit, and
 * DoNextActions writes them back each time Next is pressed. As a result, the user's edits survive
 * moving back and forth between pages.
 */
namespace Jalnora.Aldanix.BPDeployer.UI
{
    using Jalnora.Aldanix.BPDeployer.BL;
    using Jalnora.Aldanix.BPDeployer.UI.Resources;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    internal class PageGeneralSettings : WizardPage
    {
        /// <summary>
        /// Set after the first Activate, so later visits keep whatever the user has entered.
        /// </summary>
        private bool m_Loaded;
        private IContainer components;
        private GroupBox groupBox1;
        private RadioButton rdbForceCreateDb;
        private TextBox txtCurrentVer;
        private RadioButton rdbReorgSpecVersion;
        private RadioButton rdbReorgFromDb;
        private CheckBox ckbCrateNewVersion;
        private Label label1;

        public PageGeneralSettings()
        {
            this.InitializeComponent();
        }

        public override void Activate()
        {
            if (!this.m_Loaded)
            {
                BPDeployConfig impactConfig = this.Wizard.ImpactConfig;
                // The checkbox shows the inverse of NoNewVersion.
                this.ckbCrateNewVersion.Checked = !impactConfig.NoNewVersion;
                // Radio precedence: ForceCreateDB wins, then a non-null CurrentWFRuntimeVersion,
                // and otherwise reorganizing from the database.
                if (impactConfig.ForceCreateDB)
                {
                    this.rdbForceCreateDb.Checked = true;
                }
                else if (impactConfig.CurrentWFRuntimeVersion != null)
                {
                    this.rdbReorgSpecVersion.Checked = true;
                    this.txtCurrentVer.Text = impactConfig.CurrentWFRuntimeVersion;
                }
                else
                {
                    this.rdbReorgFromDb.Checked = true;
                }
                this.UpdateControlsStates();
                this.m_Loaded = true;
            }
        }

        public override bool DoNextActions()
        {
            BPDeployConfig impactConfig = this.Wizard.ImpactConfig;
            // CurrentWFRuntimeVersion is kept, trimmed, only when the specified-version radio is
            // checked. Any other choice stores null, which Activate reads as the from-database
            // choice. This page never blocks Next.
            impactConfig.NoNewVersion = !this.ckbCrateNewVersion.Checked;
            impactConfig.ForceCreateDB = this.rdbForceCreateDb.Checked;
            impactConfig.CurrentWFRuntimeVersion = null;
            if (this.rdbReorgSpecVersion.Checked)
            {
                impactConfig.CurrentWFRuntimeVersion = this.txtCurrentVer.Text.Trim();
            }
            else
            {
                impactConfig.CurrentWFRuntimeVersion = null;
            }
            return true;
        }

        /// <summary>
        /// The version box is editable only while its radio is checked; the CheckedChanged handler
        /// keeps this in step after the page loads.
        /// </summary>
        private void UpdateControlsStates()
        {
            this.txtCurrentVer.Enabled = this.rdbReorgSpecVersion.Checked;
        }

        private void rdbReorgSpecVersion_CheckedChanged(object sender, EventArgs e)
        {
            this.txtCurrentVer.Enabled = this.rdbReorgSpecVersion.Checked;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalnora.Aldanix.BPDeployer.UI.PageGeneralSettings));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbForceCreateDb = new System.Windows.Forms.RadioButton();
            this.txtCurrentVer = new System.Windows.Forms.TextBox();
            this.rdbReorgSpecVersion = new System.Windows.Forms.RadioButton();
            this.rdbReorgFromDb = new System.Windows.Forms.RadioButton();
            this.ckbCrateNewVersion = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rdbForceCreateDb);
            this.groupBox1.Controls.Add(this.txtCurrentVer);
            this.groupBox1.Controls.Add(this.rdbReorgSpecVersion);
            this.groupBox1.Controls.Add(this.rdbReorgFromDb);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rdbForceCreateDb
            // 
            resources.ApplyResources(this.rdbForceCreateDb, "rdbForceCreateDb");
            this.rdbForceCreateDb.Name = "rdbForceCreateDb";
            this.rdbForceCreateDb.UseVisualStyleBackColor = true;
            // 
            // txtCurrentVer
            // 
            resources.ApplyResources(this.txtCurrentVer, "txtCurrentVer");
            this.txtCurrentVer.Name = "txtCurrentVer";
            // 
            // rdbReorgSpecVersion
            // 
            resources.ApplyResources(this.rdbReorgSpecVersion, "rdbReorgSpecVersion");
            this.rdbReorgSpecVersion.Name = "rdbReorgSpecVersion";
            this.rdbReorgSpecVersion.UseVisualStyleBackColor = true;
            this.rdbReorgSpecVersion.CheckedChanged += new System.EventHandler(this.rdbReorgSpecVersion_CheckedChanged);
            // 
            // rdbReorgFromDb
            // 
            resources.ApplyResources(this.rdbReorgFromDb, "rdbReorgFromDb");
            this.rdbReorgFromDb.Checked = true;
            this.rdbReorgFromDb.Name = "rdbReorgFromDb";
            this.rdbReorgFromDb.TabStop = true;
            this.rdbReorgFromDb.UseVisualStyleBackColor = true;
            // 
            // ckbCrateNewVersion
            // 
            resources.ApplyResources(this.ckbCrateNewVersion, "ckbCrateNewVersion");
            this.ckbCrateNewVersion.Checked = true;
            this.ckbCrateNewVersion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbCrateNewVersion.Name = "ckbCrateNewVersion";
            this.ckbCrateNewVersion.UseVisualStyleBackColor = true;
            // 
            // PageGeneralSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ckbCrateNewVersion);
            this.Controls.Add(this.groupBox1);
            this.Name = "PageGeneralSettings";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        public override string PageTitle
        {
            get
            {
                return Messages.PageTitleGralSettings;
            }
        }

        public override string PageDescription
        {
            get
            {
                return Messages.PageDescGralSettings;
            }
        }
    }
}
