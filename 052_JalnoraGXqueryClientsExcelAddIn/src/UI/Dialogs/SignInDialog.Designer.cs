namespace Jalnora.GXquery.Clients.Excel.AddIn.UI.Dialogs
{
	partial class SignInDialog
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignInDialog));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.btnSignIn = new System.Windows.Forms.Button();
			this.cbxRemember = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblUserPwd = new System.Windows.Forms.Label();
			this.lblUserId = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.pnlLine = new Infragistics.Win.Misc.UltraPanel();
			this.txtUserId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtUserPwd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblRepository = new System.Windows.Forms.Label();
			this.txtRepository = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.cbxRemember)).BeginInit();
			this.pnlLine.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtUserId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserPwd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRepository)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSignIn
			// 
			resources.ApplyResources(this.btnSignIn, "btnSignIn");
			this.btnSignIn.Name = "btnSignIn";
			this.btnSignIn.UseVisualStyleBackColor = true;
			this.btnSignIn.Click += new System.EventHandler(this.btnSignIn_Click);
			// 
			// cbxRemember
			// 
			resources.ApplyResources(this.cbxRemember, "cbxRemember");
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			resources.ApplyResources(appearance1, "appearance1");
			appearance1.ForceApplyResources = "FontData|";
			this.cbxRemember.Appearance = appearance1;
			this.cbxRemember.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.cbxRemember.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbxRemember.Name = "cbxRemember";
			this.cbxRemember.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cbxRemember.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// lblUserPwd
			// 
			resources.ApplyResources(this.lblUserPwd, "lblUserPwd");
			this.lblUserPwd.Name = "lblUserPwd";
			// 
			// lblUserId
			// 
			resources.ApplyResources(this.lblUserId, "lblUserId");
			this.lblUserId.Name = "lblUserId";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// pnlLine
			// 
			resources.ApplyResources(this.pnlLine, "pnlLine");
			this.pnlLine.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
			this.pnlLine.Name = "pnlLine";
			// 
			// txtUserId
			// 
			resources.ApplyResources(this.txtUserId, "txtUserId");
			this.txtUserId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtUserId.Name = "txtUserId";
			// 
			// txtUserPwd
			// 
			resources.ApplyResources(this.txtUserPwd, "txtUserPwd");
			this.txtUserPwd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtUserPwd.Name = "txtUserPwd";
			this.txtUserPwd.PasswordChar = '*';
			// 
			// lblRepository
			// 
			resources.ApplyResources(this.lblRepository, "lblRepository");
			this.lblRepository.Name = "lblRepository";
			// 
			// txtRepository
			// 
			resources.ApplyResources(this.txtRepository, "txtRepository");
			this.txtRepository.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtRepository.Name = "txtRepository";
			// 
			// SignInDialog
			// 
			this.AcceptButton = this.btnSignIn;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.txtRepository);
			this.Controls.Add(this.txtUserPwd);
			this.Controls.Add(this.txtUserId);
			this.Controls.Add(this.pnlLine);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSignIn);
			this.Controls.Add(this.lblRepository);
			this.Controls.Add(this.cbxRemember);
			this.Controls.Add(this.lblUserPwd);
			this.Controls.Add(this.lblUserId);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SignInDialog";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.SignInDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.cbxRemember)).EndInit();
			this.pnlLine.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtUserId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserPwd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRepository)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button btnSignIn;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxRemember;
		private System.Windows.Forms.Label lblUserPwd;
		private System.Windows.Forms.Label lblUserId;
		private System.Windows.Forms.Button btnCancel;
		private Infragistics.Win.Misc.UltraPanel pnlLine;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUserId;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUserPwd;
		private System.Windows.Forms.Label lblRepository;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRepository;
	}
}
