namespace Jalnora.Packages.GAM.Dialogs
{
    partial class ActivationDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationDialog));
            this.lblWelcome = new System.Windows.Forms.Label();
            this.btnInstall = new System.Windows.Forms.Button();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.tblAdditionalOptions = new System.Windows.Forms.TableLayoutPanel();
            this.chkWebAdministration = new System.Windows.Forms.CheckBox();
            this.chkSDSamples = new System.Windows.Forms.CheckBox();
            this.cboxUpdateOptions = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lblActions = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRepair = new System.Windows.Forms.Button();
            this.grpOptions.SuspendLayout();
            this.tblAdditionalOptions.SuspendLayout();
            this.tblLayout.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            resources.ApplyResources(this.lblWelcome, "lblWelcome");
            this.lblWelcome.Name = "lblWelcome";
            // 
            // btnInstall
            // 
            resources.ApplyResources(this.btnInstall, "btnInstall");
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.UseVisualStyleBackColor = true;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // grpOptions
            // 
            resources.ApplyResources(this.grpOptions, "grpOptions");
            this.grpOptions.Controls.Add(this.tblAdditionalOptions);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.TabStop = false;
            // 
            // tblAdditionalOptions
            // 
            resources.ApplyResources(this.tblAdditionalOptions, "tblAdditionalOptions");
            this.tblAdditionalOptions.Controls.Add(this.chkWebAdministration, 0, 0);
            this.tblAdditionalOptions.Controls.Add(this.chkSDSamples, 0, 1);
            this.tblAdditionalOptions.Controls.Add(this.cboxUpdateOptions, 0, 4);
            this.tblAdditionalOptions.Controls.Add(this.label1, 0, 3);
            this.tblAdditionalOptions.Name = "tblAdditionalOptions";
            // 
            // chkWebAdministration
            // 
            resources.ApplyResources(this.chkWebAdministration, "chkWebAdministration");
            this.chkWebAdministration.Name = "chkWebAdministration";
            this.chkWebAdministration.UseVisualStyleBackColor = true;
            this.chkWebAdministration.CheckedChanged += new System.EventHandler(this.chkWebAdministration_CheckedChanged);
            // 
            // chkSDSamples
            // 
            resources.ApplyResources(this.chkSDSamples, "chkSDSamples");
            this.chkSDSamples.Name = "chkSDSamples";
            this.chkSDSamples.UseVisualStyleBackColor = true;
            this.chkSDSamples.CheckedChanged += new System.EventHandler(this.chkSDSamples_CheckedChanged);
            // 
            // cboxUpdateOptions
            // 
            this.cboxUpdateOptions.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboxUpdateOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxUpdateOptions.FormattingEnabled = true;
            resources.ApplyResources(this.cboxUpdateOptions, "cboxUpdateOptions");
            this.cboxUpdateOptions.Name = "cboxUpdateOptions";
            this.cboxUpdateOptions.Tag = "";
            this.cboxUpdateOptions.SelectedIndexChanged += new System.EventHandler(this.cboxUpdateOptions_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tblLayout
            // 
            resources.ApplyResources(this.tblLayout, "tblLayout");
            this.tblLayout.Controls.Add(this.lblWelcome, 0, 0);
            this.tblLayout.Controls.Add(this.grpOptions, 0, 2);
            this.tblLayout.Controls.Add(this.lblActions, 0, 3);
            this.tblLayout.Name = "tblLayout";
            // 
            // lblActions
            // 
            resources.ApplyResources(this.lblActions, "lblActions");
            this.lblActions.Name = "lblActions";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRepair);
            this.panel1.Controls.Add(this.btnInstall);
            this.panel1.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnRepair
            // 
            resources.ApplyResources(this.btnRepair, "btnRepair");
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.UseVisualStyleBackColor = true;
            this.btnRepair.Click += new System.EventHandler(this.btnRepair_Click);
            // 
            // ActivationDialog
            // 
            this.AcceptButton = this.btnInstall;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tblLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivationDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ActivationDialog_HelpButtonClicked);
            this.Load += new System.EventHandler(this.ActivationDialog_Load);
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.tblAdditionalOptions.ResumeLayout(false);
            this.tblAdditionalOptions.PerformLayout();
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblWelcome;
        private System.Windows.Forms.Button btnInstall;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.ComboBox cboxUpdateOptions;
        private System.Windows.Forms.CheckBox chkSDSamples;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TableLayoutPanel tblLayout;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblActions;
        private System.Windows.Forms.Button btnRepair;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkWebAdministration;
        private System.Windows.Forms.TableLayoutPanel tblAdditionalOptions;
    }
}
