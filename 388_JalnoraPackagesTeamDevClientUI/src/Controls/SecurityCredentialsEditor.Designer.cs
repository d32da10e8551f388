using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Controls.Basic;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	partial class SecurityCredentialsEditor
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityCredentialsEditor));
			this.grpSecurity = new System.Windows.Forms.GroupBox();
			this.cmbAutType = new System.Windows.Forms.ComboBox();
			this.checkSaveCredentials = new System.Windows.Forms.CheckBox();
			this.textPassword = new System.Windows.Forms.TextBox();
			this.textUserId = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblUserId = new System.Windows.Forms.Label();
			this.labelAutType = new System.Windows.Forms.Label();
			this.grpSecurity.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpSecurity
			// 
			resources.ApplyResources(this.grpSecurity, "grpSecurity");
			this.grpSecurity.Controls.Add(this.cmbAutType);
			this.grpSecurity.Controls.Add(this.checkSaveCredentials);
			this.grpSecurity.Controls.Add(this.textPassword);
			this.grpSecurity.Controls.Add(this.textUserId);
			this.grpSecurity.Controls.Add(this.lblPassword);
			this.grpSecurity.Controls.Add(this.lblUserId);
			this.grpSecurity.Controls.Add(this.labelAutType);
			this.grpSecurity.Name = "grpSecurity";
			this.grpSecurity.TabStop = false;
			// 
			// cmbAutType
			// 
			this.cmbAutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAutType.FormattingEnabled = true;
			resources.ApplyResources(this.cmbAutType, "cmbAutType");
			this.cmbAutType.Name = "cmbAutType";
			// 
			// checkSaveCredentials
			// 
			resources.ApplyResources(this.checkSaveCredentials, "checkSaveCredentials");
			this.checkSaveCredentials.Checked = true;
			this.checkSaveCredentials.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkSaveCredentials.Name = "checkSaveCredentials";
			this.checkSaveCredentials.UseVisualStyleBackColor = true;
			this.checkSaveCredentials.CheckedChanged += new System.EventHandler(this.checkSaveCredentials_CheckedChanged);
			// 
			// textPassword
			// 
			resources.ApplyResources(this.textPassword, "textPassword");
			this.textPassword.Name = "textPassword";
			this.textPassword.UseSystemPasswordChar = true;
			// 
			// textUserId
			// 
			resources.ApplyResources(this.textUserId, "textUserId");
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
			// SecurityCredentialsEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpSecurity);
			this.Name = "SecurityCredentialsEditor";
			this.Load += new System.EventHandler(this.SecurityCredentialsEditorLoad);
			this.grpSecurity.ResumeLayout(false);
			this.grpSecurity.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.GroupBox grpSecurity;
		private System.Windows.Forms.TextBox textPassword;
		private System.Windows.Forms.TextBox textUserId;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblUserId;
		private System.Windows.Forms.CheckBox checkSaveCredentials;
		private System.Windows.Forms.Label labelAutType;
		private System.Windows.Forms.ComboBox cmbAutType;
	}
}
