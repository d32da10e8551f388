namespace Jalnora.Packages.Elderen.UI.Dialogs
{
    partial class NewKnowledgeBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.RadioButton ctlOnTheCloud;
        private System.Windows.Forms.RadioButton ctlLocal;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlConfirmCancel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cboLanguage;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView lstFrontendGens;
        private System.Windows.Forms.ImageList imglstFrontendGen;
        private System.Windows.Forms.Button btnLocation;
        private System.Windows.Forms.ErrorProvider nameError;
        private System.Windows.Forms.ImageList imglResources;
        private System.Windows.Forms.GroupBox grpBoxRunEnv;
        private System.Windows.Forms.ToolTip toolTipNewKB;
        private System.Windows.Forms.TextBox txtLocation;
        private Jalnora.Core.UI.Controls.ConnectionEditorStacked connectionEditor;
        private System.Windows.Forms.ComboBox cboDBMS;
        private System.Windows.Forms.Label lblDBMS;
        private System.Windows.Forms.ComboBox cboProtTarget;
        private System.Windows.Forms.Label lblProtTarget;
        private System.Windows.Forms.ImageList imglDBMS;
        private System.Windows.Forms.ComboBox cboProtEnvironment;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewKnowledgeBase));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.ctlOnTheCloud = new System.Windows.Forms.RadioButton();
            this.ctlLocal = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstFrontendGens = new System.Windows.Forms.ListView();
            this.imglstFrontendGen = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboProtEnvironment = new System.Windows.Forms.ComboBox();
            this.cboDBMS = new System.Windows.Forms.ComboBox();
            this.lblDBMS = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpBoxRunEnv = new System.Windows.Forms.GroupBox();
            this.cboProtTarget = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.lblProtTarget = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.connectionEditor = new Jalnora.Core.UI.Controls.ConnectionEditorStacked();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnLocation = new System.Windows.Forms.Button();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlConfirmCancel = new System.Windows.Forms.Panel();
            this.nameError = new System.Windows.Forms.ErrorProvider(this.components);
            this.imglResources = new System.Windows.Forms.ImageList(this.components);
            this.toolTipNewKB = new System.Windows.Forms.ToolTip(this.components);
            this.imglDBMS = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpBoxRunEnv.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlConfirmCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameError)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // ctlOnTheCloud
            // 
            resources.ApplyResources(this.ctlOnTheCloud, "ctlOnTheCloud");
            this.ctlOnTheCloud.Name = "ctlOnTheCloud";
            this.ctlOnTheCloud.UseVisualStyleBackColor = true;
            // 
            // ctlLocal
            // 
            resources.ApplyResources(this.ctlLocal, "ctlLocal");
            this.ctlLocal.Checked = true;
            this.ctlLocal.Name = "ctlLocal";
            this.ctlLocal.TabStop = true;
            this.ctlLocal.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.lstFrontendGens);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lstFrontendGens
            // 
            resources.ApplyResources(this.lstFrontendGens, "lstFrontendGens");
            this.lstFrontendGens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstFrontendGens.CheckBoxes = true;
            this.lstFrontendGens.HideSelection = false;
            this.lstFrontendGens.Name = "lstFrontendGens";
            this.lstFrontendGens.OwnerDraw = true;
            this.lstFrontendGens.SmallImageList = this.imglstFrontendGen;
            this.lstFrontendGens.UseCompatibleStateImageBehavior = false;
            this.lstFrontendGens.View = System.Windows.Forms.View.SmallIcon;
            this.lstFrontendGens.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lstFrontendGens_DrawItem);
            // 
            // imglstFrontendGen
            // 
            this.imglstFrontendGen.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imglstFrontendGen, "imglstFrontendGen");
            this.imglstFrontendGen.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.groupBox3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.grpBoxRunEnv, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.cboProtEnvironment);
            this.groupBox3.Controls.Add(this.cboDBMS);
            this.groupBox3.Controls.Add(this.lblDBMS);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cboProtEnvironment
            // 
            this.cboProtEnvironment.DisplayMember = "FriendlyName";
            this.cboProtEnvironment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboProtEnvironment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProtEnvironment.FormattingEnabled = true;
            resources.ApplyResources(this.cboProtEnvironment, "cboProtEnvironment");
            this.cboProtEnvironment.Name = "cboProtEnvironment";
            // 
            // cboDBMS
            // 
            this.cboDBMS.DisplayMember = "FriendlyName";
            this.cboDBMS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDBMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDBMS.FormattingEnabled = true;
            resources.ApplyResources(this.cboDBMS, "cboDBMS");
            this.cboDBMS.Name = "cboDBMS";
            // 
            // lblDBMS
            // 
            resources.ApplyResources(this.lblDBMS, "lblDBMS");
            this.lblDBMS.Name = "lblDBMS";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // grpBoxRunEnv
            // 
            resources.ApplyResources(this.grpBoxRunEnv, "grpBoxRunEnv");
            this.tableLayoutPanel2.SetColumnSpan(this.grpBoxRunEnv, 2);
            this.grpBoxRunEnv.Controls.Add(this.cboProtTarget);
            this.grpBoxRunEnv.Controls.Add(this.lblLanguage);
            this.grpBoxRunEnv.Controls.Add(this.cboLanguage);
            this.grpBoxRunEnv.Controls.Add(this.lblProtTarget);
            this.grpBoxRunEnv.Name = "grpBoxRunEnv";
            this.grpBoxRunEnv.TabStop = false;
            // 
            // cboProtTarget
            // 
            this.cboProtTarget.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboProtTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProtTarget.FormattingEnabled = true;
            resources.ApplyResources(this.cboProtTarget, "cboProtTarget");
            this.cboProtTarget.Name = "cboProtTarget";
            // 
            // lblLanguage
            // 
            resources.ApplyResources(this.lblLanguage, "lblLanguage");
            this.lblLanguage.Name = "lblLanguage";
            // 
            // cboLanguage
            // 
            this.cboLanguage.DisplayMember = "Name";
            this.cboLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.FormattingEnabled = true;
            resources.ApplyResources(this.cboLanguage, "cboLanguage");
            this.cboLanguage.Name = "cboLanguage";
            // 
            // lblProtTarget
            // 
            resources.ApplyResources(this.lblProtTarget, "lblProtTarget");
            this.lblProtTarget.Name = "lblProtTarget";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage2.Controls.Add(this.connectionEditor);
            this.tabPage2.Controls.Add(this.panel5);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // connectionEditor
            // 
            resources.ApplyResources(this.connectionEditor, "connectionEditor");
            this.connectionEditor.Collation = null;
            this.connectionEditor.DBInServerEnabled = false;
            this.connectionEditor.DBName = "";
            this.connectionEditor.Directory = "";
            this.connectionEditor.DisableCollation = false;
            this.connectionEditor.ForAttach = false;
            this.connectionEditor.IntegratedSecurity = true;
            this.connectionEditor.Name = "connectionEditor";
            this.connectionEditor.Password = "";
            this.connectionEditor.ServerName = "";
            this.connectionEditor.UserId = "";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // btnLocation
            // 
            resources.ApplyResources(this.btnLocation, "btnLocation");
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
            // 
            // txtLocation
            // 
            this.txtLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            resources.ApplyResources(this.txtLocation, "txtLocation");
            this.txtLocation.Name = "txtLocation";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnLocation);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.txtLocation);
            this.panel1.Controls.Add(this.pnlConfirmCancel);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.tabControl1);
            this.panel4.Name = "panel4";
            // 
            // pnlConfirmCancel
            // 
            resources.ApplyResources(this.pnlConfirmCancel, "pnlConfirmCancel");
            this.pnlConfirmCancel.Controls.Add(this.btnOK);
            this.pnlConfirmCancel.Controls.Add(this.btnCancel);
            this.pnlConfirmCancel.Name = "pnlConfirmCancel";
            // 
            // nameError
            // 
            this.nameError.ContainerControl = this;
            // 
            // imglResources
            // 
            this.imglResources.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imglResources, "imglResources");
            this.imglResources.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imglDBMS
            // 
            this.imglDBMS.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imglDBMS, "imglDBMS");
            this.imglDBMS.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // NewKnowledgeBase
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IsMdiContainer = true;
            this.Name = "NewKnowledgeBase";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.NewKnowledgeBase_Load);
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpBoxRunEnv.ResumeLayout(false);
            this.grpBoxRunEnv.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.pnlConfirmCancel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nameError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
