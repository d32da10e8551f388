/*
 * Shows a modal sign-in window that either logs a user in through the cloud session or registers a
 * new account, depending on which of two radio buttons is checked. The constructor fills UserName
 * and UserPassword from stored account credentials, and the Load handler copies them into the text
 * boxes, so callers that change these properties must do so before AskCredential. A successful
 * login replaces UserName with the session's token, takes Persist from the checkbox and closes
 * with OK, while a successful registration only switches the dialog to login mode.
 */
using System;
using System.Security;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Security;
using Jalnora.Common.Security.Credentials;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Controls.Basic;

using Elderen.Win.Managers;
using Jalnora.Common.Helpers;
using Elderen.Win.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using GeneXusAuthentication;

namespace Elderen.Win.UserInterface
{
	public sealed class CredentialsDialog : System.Windows.Forms.Form, ICredentialsDialog
	{
		/// <summary>
		/// Never null after construction, because a null argument is replaced by the default
		/// settings; its CreateUser and ForgotUser members decide whether registration and password
		/// recovery are offered.
		/// </summary>
		private CredentialsDialogSettings _Settings;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.TextBox txtUserPassword;
		private System.Windows.Forms.LinkLabel linkLblForgot;
		private System.Windows.Forms.CheckBox chkSavePassword;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnLogin;
		private System.Windows.Forms.Panel pnlBorder;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton radGeneXus;
		private System.Windows.Forms.RadioButton radObroLio;
		private System.Windows.Forms.Button btnCancel;

		public CredentialsDialog(CredentialsDialogSettings settings)
		{
			InitializeComponent();

			// Stored credentials, when found, seed UserName and UserPassword, which Load later
			// copies into the text boxes.
			Credential c = CredentialsHelper.GetEldeRenAccountCredentials(false);
			if (c != null)
			{
				UserName = c.UserName;
				UserPassword = c.SecurePassword;
			}

			_Settings = (settings == null) ? CredentialsDialogSettings.Default : settings;
		}

		#region ICredentialsDialog Members

		public string UserName { get; set; }

		public string UserPassword { get; set; }

		public bool Persist { get; set; }

		public DialogResult AskCredential(IWin32Window owner)
		{
			return this.ShowDialog(owner);
		}

		#endregion

		#region Eventos

		private void CredentialsDialog_Load(object sender, System.EventArgs e)
		{
			this.Text = _Settings.Name;

			panel1.Visible = true;
			radObroLio.Enabled = (_Settings.CreateUser != null);
			linkLblForgot.Visible = (_Settings.ForgotUser != null);

			// Set from configuration settings
			string userName, userNameLastUsed;
			// The saved token and display name pair is used only when the saved token equals
			// UserName; for example, after a login as "ann" the token is stored together with
			// "ann", and when UserName later holds that same token the box shows "ann" rather than
			// the token.
			if (ConfigurationHelper.TryGetUserSetting("CredentialsDialog_User", out userName) &&
				ConfigurationHelper.TryGetUserSetting("CredentialsDialog_UserLastUsed", out userNameLastUsed) &&
				userName == this.UserName)
			{
				txtUserName.Text = userNameLastUsed;
			}
			else
			{
				txtUserName.Text = this.UserName;
			}

			txtUserPassword.Text = UserPassword;
			chkSavePassword.Checked = Persist;

			// The cancel button stays hidden and the login button takes its place, so only one
			// action button is shown; Escape still cancels through KeyPress.
			btnCancel.Visible = false;
			btnLogin.Location = btnCancel.Location;


			// Registration mode is preselected only when no user name is known and account
			// creation is available; setting Checked fires the matching CheckedChanged handler,
			// which sets the button caption and the password field state.
			if ((string.IsNullOrEmpty(this.UserName)) && radObroLio.Enabled)
			{
				radObroLio.Checked = true;
			}
			else
			{
				radGeneXus.Checked = true;
			}
		}

		private void btnLogin_Click(object sender, System.EventArgs e)
		{
			Control c;
			// In registration mode the password is ignored, and focus returns to the name box
			// unless registration succeeds, in which case the dialog switches to login mode and
			// focus moves to the password box.
			if (radObroLio.Checked)
			{
				c = this.txtUserName;

				if (string.IsNullOrEmpty(this.txtUserName.Text))
				{
					StandardMessageBox.Show(Messages.GXaccountNullEmail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
                else
                {
					if (GeneXusCloudSession.GetInstance().RegisterNewUser(this.txtUserName.Text))
                    {
						radGeneXus.Checked = true;
						c = this.txtUserPassword;
						StandardMessageBox.Show(Messages.GXaccountCreateUserGreat, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				c.Focus();
			}
            else
            {
				StartPageManager.AuthenticationResult a;
				// When the login fails nothing is changed and the dialog stays open.
				if (GeneXusCloudSession.GetInstance().TryLoginGeneXus(txtUserName.Text, txtUserPassword.Text, out a))
				{
					this.UserName = a.GetToken();
					this.UserPassword = this.txtUserPassword.Text;
					this.Persist = chkSavePassword.Checked;

					// Save user name and "user name as last used", for the next time we login in
					if (string.Compare(this.txtUserName.Text.Trim(), a.GetDisplayName(), true) == 0)
					{
						ConfigurationHelper.SetUserSetting("CredentialsDialog_User", a.GetToken());
						ConfigurationHelper.SetUserSetting("CredentialsDialog_UserLastUsed", a.GetDisplayName());
					}
					else
					{
						ConfigurationHelper.RemoveUserSetting("CredentialsDialog_User");
						ConfigurationHelper.RemoveUserSetting("CredentialsDialog_UserLastUsed");
					}

					this.DialogResult = System.Windows.Forms.DialogResult.OK;
					this.Close();
				}
			}
		}

		private void linkLblForgot_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			bool success = false;
			try
			{
				CommonServices.Output.StartSection(Messages.GXaccountRecoverPasswordOutput);
				ObroLioLoginForgot.forgotyourpsw o = new ObroLioLoginForgot.forgotyourpsw();
				// An ErrorCod of 0 means the service accepted the request; any other code is
				// written to the output with its description, and the finally block always closes
				// the output section with the success flag.
				ObroLioLoginForgot.Error u = o.Execute(Jalnora.Common.Configuration.WebServicesHelper.EncryptForObroLio2(this.txtUserName.Text), Jalnora.Common.Configuration.WebServicesHelper.GXtech_IDE_Site);
				if (u.ErrorCod == 0)
				{
					success = true;
					StandardMessageBox.Show(Messages.GXaccountRecoverPassword, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					CommonServices.Output.AddErrorLine(Jalnora.Elderen.Common.Resources.Messages.FormatGXaccountServiceError(u.ErrorDsc, u.ErrorCod));					
                }
			}
			catch (Exception ex)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(Jalnora.Elderen.Common.Resources.Messages.FormatGXaccountServiceException(ex.Message));
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.GXaccountRecoverPasswordOutput, success);
			}
		}

		private void btnCreateUserHomeManager_Click(object sender, EventArgs e)
		{
			_Settings.CreateUser(this.txtUserName.Text);
		}

		private void radObroLio_CheckedChanged(object sender, EventArgs e)
		{
			if (radObroLio.Checked) 
            {
				btnLogin.Text = Messages.GXaccountCreate;
				// The password box and recovery link stay disabled while registering, until
				// radGeneXus_CheckedChanged enables them again.
				txtUserPassword.Enabled = linkLblForgot.Enabled = false;
			}
		}

		private void radGeneXus_CheckedChanged(object sender, EventArgs e)
		{
			if (radGeneXus.Checked) 
            {
				btnLogin.Text = Messages.GXaccountLogin;
				txtUserPassword.Enabled = linkLblForgot.Enabled = true;
			}
		}

		private void CredentialsDialog_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 27 is the Escape character; the form closes with Cancel and leaves UserName and the
			// other properties unchanged.
			if (e.KeyChar == 27)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			GeneXusCloudSession.GetInstance().Logout();
			this.Close();
		}

		#endregion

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CredentialsDialog));
			this.lblUser = new System.Windows.Forms.Label();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.txtUserPassword = new System.Windows.Forms.TextBox();
			this.linkLblForgot = new System.Windows.Forms.LinkLabel();
			this.chkSavePassword = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.btnLogin = new System.Windows.Forms.Button();
			this.pnlBorder = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.radGeneXus = new System.Windows.Forms.RadioButton();
			this.radObroLio = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.pnlBorder.SuspendLayout();
			this.SuspendLayout();
			//
			// lblUser
			//
			resources.ApplyResources(this.lblUser, "lblUser");
			this.lblUser.Name = "lblUser";
			//
			// txtUserName
			//
			resources.ApplyResources(this.txtUserName, "txtUserName");
			this.txtUserName.Name = "txtUserName";
			//
			// txtUserPassword
			//
			resources.ApplyResources(this.txtUserPassword, "txtUserPassword");
			this.txtUserPassword.Name = "txtUserPassword";
			//
			// linkLblForgot
			//
			resources.ApplyResources(this.linkLblForgot, "linkLblForgot");
			this.linkLblForgot.Name = "linkLblForgot";
			this.linkLblForgot.TabStop = true;
			this.linkLblForgot.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblForgot_LinkClicked);
			//
			// chkSavePassword
			//
			resources.ApplyResources(this.chkSavePassword, "chkSavePassword");
			this.chkSavePassword.Name = "chkSavePassword";
			this.chkSavePassword.UseVisualStyleBackColor = true;
			//
			// panel1
			//
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.label1);
			this.panel1.MinimumSize = new System.Drawing.Size(40, 40);
			this.panel1.Name = "panel1";
			//
			// label1
			//
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			//
			// btnLogin
			//
			resources.ApplyResources(this.btnLogin, "btnLogin");
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.UseVisualStyleBackColor = true;
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			//
			// pnlBorder
			//
			this.pnlBorder.Controls.Add(this.btnCancel);
			this.pnlBorder.Controls.Add(this.radGeneXus);
			this.pnlBorder.Controls.Add(this.radObroLio);
			this.pnlBorder.Controls.Add(this.label3);
			this.pnlBorder.Controls.Add(this.btnLogin);
			this.pnlBorder.Controls.Add(this.chkSavePassword);
			this.pnlBorder.Controls.Add(this.txtUserName);
			this.pnlBorder.Controls.Add(this.linkLblForgot);
			this.pnlBorder.Controls.Add(this.lblUser);
			this.pnlBorder.Controls.Add(this.txtUserPassword);
			resources.ApplyResources(this.pnlBorder, "pnlBorder");
			this.pnlBorder.MinimumSize = new System.Drawing.Size(326, 161);
			this.pnlBorder.Name = "pnlBorder";
			//
			// btnCancel
			//
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			//
			// radGeneXus
			//
			resources.ApplyResources(this.radGeneXus, "radGeneXus");
			this.radGeneXus.Name = "radGeneXus";
			this.radGeneXus.TabStop = true;
			this.radGeneXus.UseVisualStyleBackColor = true;
			this.radGeneXus.CheckedChanged += new System.EventHandler(this.radGeneXus_CheckedChanged);
			//
			// radObroLio
			//
			resources.ApplyResources(this.radObroLio, "radObroLio");
			this.radObroLio.Name = "radObroLio";
			this.radObroLio.TabStop = true;
			this.radObroLio.UseVisualStyleBackColor = true;
			this.radObroLio.CheckedChanged += new System.EventHandler(this.radObroLio_CheckedChanged);
			//
			// label3
			//
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			//
			// CredentialsDialog
			//
			this.AcceptButton = this.btnLogin;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pnlBorder);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CredentialsDialog";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.CredentialsDialog_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CredentialsDialog_KeyPress);
			this.panel1.ResumeLayout(false);
			this.pnlBorder.ResumeLayout(false);
			this.pnlBorder.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
