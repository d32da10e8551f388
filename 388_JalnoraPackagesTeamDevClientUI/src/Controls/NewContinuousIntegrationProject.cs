/*
 * Shows a fixed dialog that collects the settings of a continuous integration pipeline and submits
 * them to the pipeline service. The constructor fills the controls in a set order: first the
 * defaults from the passed initialization data, then the non-frozen KB versions, then the schedule
 * enum values. Choosing a version raises SelectedIndexChanged, which reloads the environment list
 * for that version, so environments appear only once a version is selected. On confirm, four
 * fields are checked for emptiness and a pipeline object is built from the control values and sent
 * through EditPipeline. The dialog closes with OK only if that call returns without a GxException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using GeneXus.TeamDevClient.Architecture.BL.Data;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
    public class NewContinuousIntegrationProject : Form
    {
        /// <summary>
        /// Every version the service returns, frozen ones included; only non-frozen names are added
        /// to cmbKBVersions.
        /// </summary>
        private List<IKBVersion> m_KBVersions;        
        /// <summary>
        /// Schedule preselected by LoadSchedulerOptions when the form opens.
        /// </summary>
        private const ContinuousIntegrationPipelineHelper.Schedules DEFAULT_SCHEDULE = ContinuousIntegrationPipelineHelper.Schedules.every8hours;
        /// <summary>
        /// Initialization data from the constructor; when null, LoadDefaults leaves the name,
        /// GeneXus list and check boxes at their designer values.
        /// </summary>
        private ContinuousIntegrationPipelineInitializationData m_defaultParamenters;

        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnConfirm;
        private Button btnCancel;
        private TextBox SelectedPipelineName;
        private Label lblVersion;
        private ComboBox cmbKBVersions;
        private Label lblEnvironment;
        private ComboBox cmbEnvironments;
        private Label lblSchedule;
        private ComboBox cmbSchedules;
        private ComboBox cmbGenexus;
        private Label lblGenexus;
        private CheckBox chbDeployToCloud;
        private CheckBox chbRunTests;
        private CheckBox chbForceRebuild;

        public NewContinuousIntegrationProject(ContinuousIntegrationPipelineInitializationData defaultParameters)
        {
            InitializeComponent();
            // DropDownList stops free typing, so each combo's Text is either a listed item or
            // empty, which the empty checks in btnConfirm_Click depend on.
            cmbEnvironments.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbKBVersions.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSchedules.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbGenexus.DropDownStyle = ComboBoxStyle.DropDownList;
            m_defaultParamenters = defaultParameters;
            LoadDefaults();
            LoadLinkedKBVersions();
            LoadSchedulerOptions();
        }

        private void LoadDefaults()
        {
            if (m_defaultParamenters != null)
            {
                SelectedPipelineName.Text = m_defaultParamenters.FriendlyName;
                
                if (m_defaultParamenters.Genexus != null)
                {
                    foreach (var genexusVersion in m_defaultParamenters.Genexus)
                    {
                        cmbGenexus.Items.Add(genexusVersion);
                    }
                }
                
                // With no GeneXus list, the single GenexusDefault value becomes the only choice.
                if (m_defaultParamenters.Genexus == null || m_defaultParamenters.Genexus.Count == 0)
                {
                    cmbGenexus.Items.Add(m_defaultParamenters.GenexusDefault);
                }

                if (cmbGenexus.Items.Count > 0)
                {
                    // IndexOf yields -1 when GenexusDefault is not in the list, which clears the
                    // selection; genexus is not among the fields btnConfirm_Click validates, so an
                    // empty value would be sent.
                    cmbGenexus.SelectedIndex = cmbGenexus.Items.IndexOf(m_defaultParamenters.GenexusDefault);
                }

                chbDeployToCloud.Checked = m_defaultParamenters.DeployToCLoud;
                chbRunTests.Checked = m_defaultParamenters.RunTest;
                chbForceRebuild.Checked = m_defaultParamenters.ForceRebuild;
            }            
        }

        /// <summary>
        /// Starts from the remote KB name and appends _1, _2 and so on until no existing pipeline
        /// has that friendly name; e.g. with "Sales" and "Sales_1" taken, the result is "Sales_2".
        /// </summary>
        private void LoadDefaultProjectName()
        {
            List<string> currentProjects = GetProjectsName().ToList();
            string defaultProjName = UIServices.KB.CurrentKB.GetRemoteKBName();
            string newProjName = defaultProjName;
            int count = 0;
            while (!IsNameUnique(newProjName, currentProjects))
            {
                count++;
                newProjName = string.Format("{0}_{1}", defaultProjName, count);
            }

            SelectedPipelineName.Text = newProjName;
        }

        private IEnumerable<string> GetProjectsName()
        {
            List<ContinuousIntegrationPipelineData> pipelines = EldeRen.TeamDevClient.Architecture.UI.Services.UIServices.ContinuousIntegrationService.GetPipelines().Pipelines;
            // A null pipeline list counts as no pipelines, so every candidate name is unique.
            if (pipelines == null)
                return new List<string>();

            return pipelines.Select((ContinuousIntegrationPipelineData proj) => proj.FriendlyName);
        }

        private bool IsNameUnique(string name, List<string> projects)
        {
            // List.Contains uses the default string comparison, which is case-sensitive, so
            // "sales" does not clash with "Sales".
            return !projects.Contains(name);
        }

        private void LoadLinkedKBVersions()
        {
            cmbKBVersions.Items.Clear();
            var versions = UIServices.TeamDevClient.GetVersions(true);
            if (versions != null)
            {
                 this.m_KBVersions = versions.ToList();
            }
            foreach (var ver in this.m_KBVersions)
            {
                if (!ver.IsFrozen)
                {
                    cmbKBVersions.Items.Add(ver.Name);
                }
            }

            // When the current remote version is listed, setting SelectedIndex raises
            // SelectedIndexChanged and so loads its environments; when it is frozen or absent, idx
            // is -1 and nothing is selected.
            int idx = cmbKBVersions.Items.IndexOf(UIServices.KB.CurrentModel.GetRemoteVersionName());
            if (cmbKBVersions.Items.Count > 0)
            {
                cmbKBVersions.SelectedIndex = idx;
            }
        }

        private void LoadEnvironments()
        {
            cmbEnvironments.Items.Clear();
            // Reads cmbKBVersions.Text, the version just selected, so this must run after the
            // version selection changes.
            foreach (var environment in UIServices.TeamDevClient.GetKBVersionEnvironments(cmbKBVersions.Text).ToList())
            {
                cmbEnvironments.Items.Add(environment);
            }

            // Preselects the working environment's target; -1 leaves no environment selected and
            // blocks confirmation until the user picks one.
            int currentEnv = cmbEnvironments.Items.IndexOf(UIServices.KB.WorkingEnvironment.TargetName);
            if (cmbEnvironments.Items.Count > 0)
            {
                cmbEnvironments.SelectedIndex = currentEnv;
            }
        }

        private void LoadSchedulerOptions()
        {
            cmbSchedules.Items.Clear();
            // Binding through DataSource makes SelectedValue the enum value itself, which
            // btnConfirm_Click casts back to Schedules.
            cmbSchedules.DataSource = Enum.GetValues(typeof(ContinuousIntegrationPipelineHelper.Schedules));
            cmbSchedules.SelectedIndex = cmbSchedules.Items.IndexOf(DEFAULT_SCHEDULE);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            bool succeed = false;
            // Name, schedule, version and environment must be non-empty; any empty one shows an
            // error and keeps the dialog open.
            if (String.IsNullOrEmpty(SelectedPipelineName.Text) || String.IsNullOrEmpty(cmbSchedules.Text) ||
                String.IsNullOrEmpty(cmbKBVersions.Text) || String.IsNullOrEmpty(cmbEnvironments.Text))
            {
                StandardMessageBox.Error(Messages.SomeParmIsEmpty, Messages.TitleErrorCreatingPipeline);
            }
            else
            {
                GeneXus.TeamDevClient.Architecture.BL.Data.ContinuousIntegrationPipelineJson pipeline = new GeneXus.TeamDevClient.Architecture.BL.Data.ContinuousIntegrationPipelineJson();
                // The schedule goes out in its LongName form, and the KB name is taken from the
                // current KB rather than from any control.
                pipeline.PipelineSDT = new GeneXus.TeamDevClient.Architecture.BL.Data.ContinuousIntegrationPipeline
                {
                    name = "",
                    friendlyname = SelectedPipelineName.Text,
                    schedule = ((ContinuousIntegrationPipelineHelper.Schedules)cmbSchedules.SelectedValue).LongName(),
                    kbname = GeneXus.TeamDevClient.Architecture.BL.Extensions.KnowledgeBaseExtensions.GetRemoteKBName(UIServices.KB.CurrentKB),
                    kbversion = cmbKBVersions.Text,
                    environment = cmbEnvironments.Text,
                    genexus = cmbGenexus.Text,
                    deploytocloud = chbDeployToCloud.Checked,
                    runtests = chbRunTests.Checked,
                    ForceRebuild = chbForceRebuild.Checked
                };
                // Only GxException is caught and shown; any other exception leaves this handler
                // with the dialog still open.
                try
                {
                    EldeRen.TeamDevClient.Architecture.UI.Services.UIServices.ContinuousIntegrationService.EditPipeline(pipeline);
                    succeed = true;
                }
                catch (Jalnora.Common.Diagnostics.GxException ex)
                {
                    StandardMessageBox.Error(ex.Message, Messages.TitleErrorCreatingPipeline);
                }
            }

            // The dialog closes only after a successful EditPipeline, so a failure lets the user
            // correct the values and retry.
            if (succeed)
            {
                DialogResult = DialogResult.OK;
                Close();                
            }
            
        }

        /// <summary>
        /// Wired to btnCancel's Click in InitializeComponent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FireCancel();
        }

        private void FireCancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Keeps the environment list in step with the chosen version.
        /// </summary>
        private void cmbKBVersions_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEnvironments();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewContinuousIntegrationProject));
            this.lblName = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.SelectedPipelineName = new TextBox();
            this.lblVersion = new Label();
            this.cmbKBVersions = new ComboBox();
            this.lblEnvironment = new Label();
            this.cmbEnvironments = new ComboBox();
            this.lblSchedule = new Label();
            this.cmbSchedules = new ComboBox();
            this.lblGenexus = new Label();
            this.cmbGenexus = new ComboBox();
            this.chbDeployToCloud = new CheckBox();
            this.chbRunTests = new CheckBox();
            this.chbForceRebuild = new CheckBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnConfirm = new Button();
            this.btnCancel = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.FlatStyle = FlatStyle.System;
            this.lblName.Name = "lblName";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.SelectedPipelineName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVersion, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbKBVersions, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblEnvironment, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbEnvironments, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSchedule, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbSchedules, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblGenexus, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbGenexus, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.chbDeployToCloud, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.chbRunTests, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.chbForceRebuild, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // SelectedPipelineName
            // 
            resources.ApplyResources(this.SelectedPipelineName, "SelectedPipelineName");
            this.SelectedPipelineName.Name = "SelectedPipelineName";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.FlatStyle = FlatStyle.System;
            this.lblVersion.Name = "lblVersion";
            // 
            // cmbKBVersions
            // 
            resources.ApplyResources(this.cmbKBVersions, "cmbKBVersions");
            this.cmbKBVersions.FormattingEnabled = true;
            this.cmbKBVersions.Name = "cmbKBVersions";
            this.cmbKBVersions.SelectedIndexChanged += new EventHandler(this.cmbKBVersions_SelectedIndexChanged);
            // 
            // lblEnvironment
            // 
            resources.ApplyResources(this.lblEnvironment, "lblEnvironment");
            this.lblEnvironment.FlatStyle = FlatStyle.System;
            this.lblEnvironment.Name = "lblEnvironment";
            // 
            // cmbEnvironments
            // 
            resources.ApplyResources(this.cmbEnvironments, "cmbEnvironments");
            this.cmbEnvironments.FormattingEnabled = true;
            this.cmbEnvironments.Name = "cmbEnvironments";
            // 
            // lblSchedule
            // 
            resources.ApplyResources(this.lblSchedule, "lblSchedule");
            this.lblSchedule.FlatStyle = FlatStyle.System;
            this.lblSchedule.Name = "lblSchedule";
            // 
            // cmbSchedules
            // 
            resources.ApplyResources(this.cmbSchedules, "cmbSchedules");
            this.cmbSchedules.FormattingEnabled = true;
            this.cmbSchedules.Name = "cmbSchedules";
            // 
            // lblGenexus
            // 
            resources.ApplyResources(this.lblGenexus, "lblGenexus");
            this.lblGenexus.FlatStyle = FlatStyle.System;
            this.lblGenexus.Name = "lblGenexus";
            // 
            // cmbGenexus
            // 
            resources.ApplyResources(this.cmbGenexus, "cmbGenexus");
            this.cmbGenexus.FormattingEnabled = true;
            this.cmbGenexus.Name = "cmbGenexus";
            // 
            // chbDeployToCloud
            // 
            resources.ApplyResources(this.chbDeployToCloud, "chbDeployToCloud");
            this.chbDeployToCloud.Name = "chbDeployToCloud";
            this.chbDeployToCloud.UseVisualStyleBackColor = true;
            // 
            // chbRunTests
            // 
            resources.ApplyResources(this.chbRunTests, "chbRunTests");
            this.chbRunTests.Name = "chbRunTests";
            this.chbRunTests.UseVisualStyleBackColor = true;
            // 
            // chbForceRebuild
            // 
            resources.ApplyResources(this.chbForceRebuild, "chbForceRebuild");
            this.chbForceRebuild.Name = "chbForceRebuild";
            this.chbForceRebuild.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnConfirm, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnConfirm
            // 
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.button1_Click);
            // 
            // NewContinuousIntegrationProject
            // 
            this.AcceptButton = this.btnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewContinuousIntegrationProject";
            this.ShowInTaskbar = false;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
