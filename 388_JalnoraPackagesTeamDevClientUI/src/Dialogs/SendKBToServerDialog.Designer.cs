namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	/// <summary>
	/// Summary description for SendKBToServerDialog.
	/// </summary>
	partial class SendKBToServerDialog
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendKBToServerDialog));
            this.txtAlias = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblInformation = new System.Windows.Forms.Label();
            this.lineHeader = new Jalnora.Common.Controls.Basic.LineControl();
            this.treeImageList = new System.Windows.Forms.ImageList(this.components);
            this.cmbServers = new System.Windows.Forms.ComboBox();
            this.chkFullKB = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.VersionsSelector = new Jalnora.Packages.TeamDevClient.UI.Controls.VersionsSelector();
            this.securityCredentialsEditor1 = new Jalnora.Packages.TeamDevClient.UI.Controls.SecurityCredentialsEditor();
            ((System.ComponentModel.ISupportInitialize)(this.VersionsSelector)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAlias
            // 
            resources.ApplyResources(this.txtAlias, "txtAlias");
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.TextChanged += new System.EventHandler(this.TxtAliasTextChanged);
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // lblInformation
            // 
            resources.ApplyResources(this.lblInformation, "lblInformation");
            this.lblInformation.Name = "lblInformation";
            // 
            // lineHeader
            // 
            resources.ApplyResources(this.lineHeader, "lineHeader");
            this.lineHeader.Angle = 90;
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.TabStop = false;
            this.lineHeader.TopLineColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // treeImageList
            // 
            this.treeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeImageList.ImageStream")));
            this.treeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.treeImageList.Images.SetKeyName(0, "version");
            this.treeImageList.Images.SetKeyName(1, "db");
            this.treeImageList.Images.SetKeyName(2, "Trunkversion.ico");
            this.treeImageList.Images.SetKeyName(3, "");
            this.treeImageList.Images.SetKeyName(4, "");
            this.treeImageList.Images.SetKeyName(5, "");
            this.treeImageList.Images.SetKeyName(6, "");
            this.treeImageList.Images.SetKeyName(7, "");
            this.treeImageList.Images.SetKeyName(8, "");
            this.treeImageList.Images.SetKeyName(9, "");
            this.treeImageList.Images.SetKeyName(10, "");
            this.treeImageList.Images.SetKeyName(11, "");
            this.treeImageList.Images.SetKeyName(12, "");
            this.treeImageList.Images.SetKeyName(13, "");
            this.treeImageList.Images.SetKeyName(14, "");
            // 
            // cmbServers
            // 
            resources.ApplyResources(this.cmbServers, "cmbServers");
            this.cmbServers.FormattingEnabled = true;
            this.cmbServers.Name = "cmbServers";
            this.cmbServers.SelectedIndexChanged += new System.EventHandler(this.CmbServersSelectedIndexChanged);
            this.cmbServers.TextChanged += new System.EventHandler(this.cmbServers_TextChanged);
            // 
            // chkFullKB
            // 
            resources.ApplyResources(this.chkFullKB, "chkFullKB");
            this.chkFullKB.Name = "chkFullKB";
            this.toolTip1.SetToolTip(this.chkFullKB, resources.GetString("chkFullKB.ToolTip"));
            this.chkFullKB.UseVisualStyleBackColor = true;
            this.chkFullKB.CheckedChanged += new System.EventHandler(this.chkFullKB_CheckedChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.toolTip1.SetToolTip(this.checkBox1, resources.GetString("checkBox1.ToolTip"));
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // VersionsSelector
            // 
            resources.ApplyResources(this.VersionsSelector, "VersionsSelector");
            this.VersionsSelector.Name = "VersionsSelector";
            this.VersionsSelector.Password = null;
            this.VersionsSelector.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            this.VersionsSelector.User = null;
            this.VersionsSelector.Value = null;
            // 
            // securityCredentialsEditor1
            // 
            resources.ApplyResources(this.securityCredentialsEditor1, "securityCredentialsEditor1");
            this.securityCredentialsEditor1.ConnectionType = "";
            this.securityCredentialsEditor1.Name = "securityCredentialsEditor1";
            this.securityCredentialsEditor1.Password = "";
            this.securityCredentialsEditor1.UserName = "";
            // 
            // SendKBToServerDialog
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.VersionsSelector);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.chkFullKB);
            this.Controls.Add(this.securityCredentialsEditor1);
            this.Controls.Add(this.cmbServers);
            this.Controls.Add(this.lblInformation);
            this.Controls.Add(this.lineHeader);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtAlias);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendKBToServerDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.SendKBToServerDialogLoad);
            ((System.ComponentModel.ISupportInitialize)(this.VersionsSelector)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblInformation;
	    private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtAlias;
        private Jalnora.Common.Controls.Basic.LineControl lineHeader;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ImageList treeImageList;
        private Jalnora.Packages.TeamDevClient.UI.Controls.SecurityCredentialsEditor securityCredentialsEditor1;
        private System.Windows.Forms.ComboBox cmbServers;
	    private System.Windows.Forms.CheckBox chkFullKB;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBox1;
        private Jalnora.Packages.TeamDevClient.UI.Controls.VersionsSelector VersionsSelector;
    }
}
