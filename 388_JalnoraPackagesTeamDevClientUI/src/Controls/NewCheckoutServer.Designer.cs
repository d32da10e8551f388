namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	partial class NewCheckoutServer
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewCheckoutServer));
            this.lblInformation = new System.Windows.Forms.Label();
            this.lineHeader = new Jalnora.Common.Controls.Basic.LineControl();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblServerURL = new System.Windows.Forms.Label();
            this.txtServerUrl = new System.Windows.Forms.TextBox();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.cmbAutType = new System.Windows.Forms.ComboBox();
            this.checkSaveCredentials = new System.Windows.Forms.CheckBox();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.textUserId = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUserId = new System.Windows.Forms.Label();
            this.labelAutType = new System.Windows.Forms.Label();
            this.nameErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnTest = new System.Windows.Forms.Button();
            this.urlErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.nameErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urlErrorProvider)).BeginInit();
            this.tblLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInformation
            // 
            resources.ApplyResources(this.lblInformation, "lblInformation");
            this.tblLayout.SetColumnSpan(this.lblInformation, 4);
            this.lblInformation.Name = "lblInformation";
            // 
            // lineHeader
            // 
            resources.ApplyResources(this.lineHeader, "lineHeader");
            this.lineHeader.Angle = 90;
            this.tblLayout.SetColumnSpan(this.lineHeader, 4);
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.TabStop = false;
            this.lineHeader.TopLineColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.tblLayout.SetColumnSpan(this.lblTitle, 4);
            this.lblTitle.Name = "lblTitle";
            // 
            // lblServerURL
            // 
            resources.ApplyResources(this.lblServerURL, "lblServerURL");
            this.lblServerURL.Name = "lblServerURL";
            // 
            // txtServerUrl
            // 
            resources.ApplyResources(this.txtServerUrl, "txtServerUrl");
            this.tblLayout.SetColumnSpan(this.txtServerUrl, 3);
            this.txtServerUrl.Name = "txtServerUrl";
            // 
            // txtServerName
            // 
            resources.ApplyResources(this.txtServerName, "txtServerName");
            this.tblLayout.SetColumnSpan(this.txtServerName, 3);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.TextChanged += new System.EventHandler(this.txtServerName_TextChanged);
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cmbAutType
            // 
            resources.ApplyResources(this.cmbAutType, "cmbAutType");
            this.tblLayout.SetColumnSpan(this.cmbAutType, 2);
            this.cmbAutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutType.FormattingEnabled = true;
            this.cmbAutType.Name = "cmbAutType";
            // 
            // checkSaveCredentials
            // 
            resources.ApplyResources(this.checkSaveCredentials, "checkSaveCredentials");
            this.checkSaveCredentials.Checked = true;
            this.checkSaveCredentials.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tblLayout.SetColumnSpan(this.checkSaveCredentials, 4);
            this.checkSaveCredentials.Name = "checkSaveCredentials";
            this.checkSaveCredentials.UseVisualStyleBackColor = true;
            // 
            // textPassword
            // 
            resources.ApplyResources(this.textPassword, "textPassword");
            this.tblLayout.SetColumnSpan(this.textPassword, 3);
            this.textPassword.Name = "textPassword";
            this.textPassword.UseSystemPasswordChar = true;
            // 
            // textUserId
            // 
            resources.ApplyResources(this.textUserId, "textUserId");
            this.tblLayout.SetColumnSpan(this.textUserId, 3);
            this.textUserId.Name = "textUserId";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // lblUserId
            // 
            resources.ApplyResources(this.lblUserId, "lblUserId");
            this.lblUserId.Name = "lblUserId";
            // 
            // labelAutType
            // 
            resources.ApplyResources(this.labelAutType, "labelAutType");
            this.labelAutType.Name = "labelAutType";
            // 
            // nameErrorProvider
            // 
            this.nameErrorProvider.ContainerControl = this;
            // 
            // btnTest
            // 
            resources.ApplyResources(this.btnTest, "btnTest");
            this.tblLayout.SetColumnSpan(this.btnTest, 2);
            this.btnTest.Name = "btnTest";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.button1_Click);
            // 
            // urlErrorProvider
            // 
            this.urlErrorProvider.ContainerControl = this;
            // 
            // tblLayout
            // 
            resources.ApplyResources(this.tblLayout, "tblLayout");
            this.tblLayout.Controls.Add(this.lblTitle, 0, 0);
            this.tblLayout.Controls.Add(this.btnTest, 0, 10);
            this.tblLayout.Controls.Add(this.lineHeader, 0, 1);
            this.tblLayout.Controls.Add(this.cmbAutType, 1, 5);
            this.tblLayout.Controls.Add(this.btnOk, 2, 10);
            this.tblLayout.Controls.Add(this.textPassword, 1, 7);
            this.tblLayout.Controls.Add(this.btnCancel, 3, 10);
            this.tblLayout.Controls.Add(this.lblInformation, 0, 2);
            this.tblLayout.Controls.Add(this.textUserId, 1, 6);
            this.tblLayout.Controls.Add(this.lblServerURL, 0, 3);
            this.tblLayout.Controls.Add(this.lblName, 0, 4);
            this.tblLayout.Controls.Add(this.labelAutType, 0, 5);
            this.tblLayout.Controls.Add(this.lblPassword, 0, 7);
            this.tblLayout.Controls.Add(this.lblUserId, 0, 6);
            this.tblLayout.Controls.Add(this.txtServerName, 1, 4);
            this.tblLayout.Controls.Add(this.txtServerUrl, 1, 3);
            this.tblLayout.Controls.Add(this.checkSaveCredentials, 0, 9);
            this.tblLayout.Name = "tblLayout";
            // 
            // NewCheckoutServer
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tblLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewCheckoutServer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewCheckoutServer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.nameErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urlErrorProvider)).EndInit();
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		private Jalnora.Common.Controls.Basic.LineControl lineHeader;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblServerURL;
		private System.Windows.Forms.TextBox txtServerUrl;
		private System.Windows.Forms.TextBox txtServerName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.ComboBox cmbAutType;
		private System.Windows.Forms.CheckBox checkSaveCredentials;
		private System.Windows.Forms.TextBox textPassword;
		private System.Windows.Forms.TextBox textUserId;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblUserId;
		private System.Windows.Forms.Label labelAutType;
		private System.Windows.Forms.ErrorProvider nameErrorProvider;
		private System.Windows.Forms.Label lblInformation;
      private System.Windows.Forms.Button btnTest;
		private System.Windows.Forms.ErrorProvider urlErrorProvider;
    private System.Windows.Forms.TableLayoutPanel tblLayout;
	}
}
