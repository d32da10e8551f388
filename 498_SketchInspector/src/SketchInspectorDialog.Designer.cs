namespace SketchInspector {
    partial class SketchInspectorDialog {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SketchInspectorDialog));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblUrl = new System.Windows.Forms.Label();
            this.cboSource = new System.Windows.Forms.ComboBox();
            this.cboStyles = new System.Windows.Forms.ComboBox();
            this.lblStyle = new System.Windows.Forms.Label();
            this.btnLoad = new System.Windows.Forms.Button();
            this.lblDesignSystem = new System.Windows.Forms.Label();
            this.chkImportDesignSystem = new System.Windows.Forms.CheckBox();
            this.lblImportForWeb = new System.Windows.Forms.Label();
            this.chkImportForWeb = new System.Windows.Forms.CheckBox();
            this.lblModule = new System.Windows.Forms.Label();
            this.editParentPlaceholder = new System.Windows.Forms.TableLayoutPanel();
            this.txtAccessToken = new System.Windows.Forms.TextBox();
            this.lblAccessToken = new System.Windows.Forms.LinkLabel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.importSketchPlaceholder = new System.Windows.Forms.TableLayoutPanel();
            this.tlpPreview = new System.Windows.Forms.TableLayoutPanel();
            this.tlpParameters = new System.Windows.Forms.TableLayoutPanel();
            this.tlpActions = new System.Windows.Forms.TableLayoutPanel();
            this.tlpPreview.SuspendLayout();
            this.tlpParameters.SuspendLayout();
            this.tlpActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblUrl
            // 
            resources.ApplyResources(this.lblUrl, "lblUrl");
            this.lblUrl.Name = "lblUrl";
            // 
            // cboSource
            // 
            resources.ApplyResources(this.cboSource, "cboSource");
            this.cboSource.FormattingEnabled = true;
            this.cboSource.Name = "cboSource";
            // 
            // cboStyles
            // 
            resources.ApplyResources(this.cboStyles, "cboStyles");
            this.cboStyles.FormattingEnabled = true;
            this.cboStyles.Name = "cboStyles";
            // 
            // lblStyle
            // 
            resources.ApplyResources(this.lblStyle, "lblStyle");
            this.lblStyle.Name = "lblStyle";
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // lblDesignSystem
            // 
            resources.ApplyResources(this.lblDesignSystem, "lblDesignSystem");
            this.lblDesignSystem.Name = "lblDesignSystem";
            // 
            // chkImportDesignSystem
            // 
            resources.ApplyResources(this.chkImportDesignSystem, "chkImportDesignSystem");
            this.chkImportDesignSystem.Checked = true;
            this.chkImportDesignSystem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImportDesignSystem.Name = "chkImportDesignSystem";
            this.chkImportDesignSystem.UseVisualStyleBackColor = true;
            this.chkImportDesignSystem.CheckedChanged += new System.EventHandler(this.chkImportMode_CheckedChanged);
            // 
            // lblImportForWeb
            // 
            resources.ApplyResources(this.lblImportForWeb, "lblImportForWeb");
            this.lblImportForWeb.Name = "lblImportForWeb";
            // 
            // chkImportForWeb
            // 
            resources.ApplyResources(this.chkImportForWeb, "chkImportForWeb");
            this.chkImportForWeb.Name = "chkImportForWeb";
            this.chkImportForWeb.UseVisualStyleBackColor = true;
            this.chkImportForWeb.CheckedChanged += new System.EventHandler(this.chkImportMode_CheckedChanged);
            // 
            // lblModule
            // 
            resources.ApplyResources(this.lblModule, "lblModule");
            this.lblModule.Name = "lblModule";
            // 
            // editParentPlaceholder
            // 
            resources.ApplyResources(this.editParentPlaceholder, "editParentPlaceholder");
            this.editParentPlaceholder.BackColor = System.Drawing.SystemColors.ControlLight;
            this.editParentPlaceholder.Name = "editParentPlaceholder";
            this.editParentPlaceholder.TabStop = true;
            // 
            // txtAccessToken
            // 
            resources.ApplyResources(this.txtAccessToken, "txtAccessToken");
            this.txtAccessToken.Name = "txtAccessToken";
            // 
            // lblAccessToken
            // 
            resources.ApplyResources(this.lblAccessToken, "lblAccessToken");
            this.lblAccessToken.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblAccessToken.LinkColor = System.Drawing.SystemColors.ControlText;
            this.lblAccessToken.Name = "lblAccessToken";
            this.lblAccessToken.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAccessToken_LinkClicked);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // importSketchPlaceholder
            // 
            resources.ApplyResources(this.importSketchPlaceholder, "importSketchPlaceholder");
            this.importSketchPlaceholder.BackColor = System.Drawing.SystemColors.ControlLight;
            this.importSketchPlaceholder.Name = "importSketchPlaceholder";
            // 
            // tlpPreview
            // 
            resources.ApplyResources(this.tlpPreview, "tlpPreview");
            this.tlpPreview.Controls.Add(this.tlpParameters, 0, 0);
            this.tlpPreview.Controls.Add(this.importSketchPlaceholder, 0, 1);
            this.tlpPreview.Controls.Add(this.tlpActions, 0, 2);
            this.tlpPreview.Name = "tlpPreview";
            // 
            // tlpParameters
            // 
            resources.ApplyResources(this.tlpParameters, "tlpParameters");
            this.tlpParameters.Controls.Add(this.lblUrl, 0, 0);
            this.tlpParameters.Controls.Add(this.lblDesignSystem, 0, 5);
            this.tlpParameters.Controls.Add(this.chkImportDesignSystem, 1, 5);
            this.tlpParameters.Controls.Add(this.lblImportForWeb, 0, 4);
            this.tlpParameters.Controls.Add(this.cboSource, 1, 0);
            this.tlpParameters.Controls.Add(this.editParentPlaceholder, 1, 3);
            this.tlpParameters.Controls.Add(this.btnBrowse, 2, 0);
            this.tlpParameters.Controls.Add(this.cboStyles, 1, 2);
            this.tlpParameters.Controls.Add(this.btnLoad, 3, 0);
            this.tlpParameters.Controls.Add(this.lblAccessToken, 0, 1);
            this.tlpParameters.Controls.Add(this.lblModule, 0, 3);
            this.tlpParameters.Controls.Add(this.txtAccessToken, 1, 1);
            this.tlpParameters.Controls.Add(this.lblStyle, 0, 2);
            this.tlpParameters.Controls.Add(this.chkImportForWeb, 1, 4);
            this.tlpParameters.Name = "tlpParameters";
            // 
            // tlpActions
            // 
            resources.ApplyResources(this.tlpActions, "tlpActions");
            this.tlpActions.Controls.Add(this.btnCancel, 1, 0);
            this.tlpActions.Controls.Add(this.btnOk, 0, 0);
            this.tlpActions.Name = "tlpActions";
            // 
            // SketchInspectorDialog
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tlpPreview);
            this.MinimizeBox = false;
            this.Name = "SketchInspectorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tlpPreview.ResumeLayout(false);
            this.tlpPreview.PerformLayout();
            this.tlpParameters.ResumeLayout(false);
            this.tlpParameters.PerformLayout();
            this.tlpActions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.ComboBox cboSource;
        private System.Windows.Forms.ComboBox cboStyles;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.CheckBox chkImportForWeb;
        private System.Windows.Forms.Label lblImportForWeb;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkImportDesignSystem;
        private System.Windows.Forms.Label lblDesignSystem;
        private System.Windows.Forms.Label lblModule;
        private System.Windows.Forms.TableLayoutPanel editParentPlaceholder;
        private System.Windows.Forms.TableLayoutPanel importSketchPlaceholder;
        private System.Windows.Forms.LinkLabel lblAccessToken;
        private System.Windows.Forms.TextBox txtAccessToken;
        private System.Windows.Forms.TableLayoutPanel tlpPreview;
        private System.Windows.Forms.TableLayoutPanel tlpActions;
        private System.Windows.Forms.TableLayoutPanel tlpParameters;
    }
}
