/*
 * Dialog that gathers a server entry: URL, friendly name, authentication type and credentials. The
 * URL box is wrapped in a TextBoxDelay whose change event proposes a friendly name from the URL.
 * The config constructor fills the controls from an existing entry, keeps its original name and
 * URL so they are not counted as duplicates, and then unhooks the name suggestion. The name and
 * URL are checked against the saved configs from CredentialsHelper, and OK stays disabled until
 * the name is non-empty and unused. After OK the caller reads the properties, and URL always
 * returns the normalized form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.Common.Services.TeamDevData.Server;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	public partial class NewCheckoutServer : Form
	{
		private List<string> m_AuthenticationTypes;
		private TextBoxDelay m_TextBoxDelay;
		private string m_EditingFrindlyName;
		/// <summary>
		/// When set from an existing config, these let validation accept the entry's own name and
		/// URL. When empty, the dialog is adding a new entry.
		/// </summary>
		private string m_EditingURL;
		
		public NewCheckoutServer()
		{
			InitializeComponent();
			
			LoadComboTypes();
			m_TextBoxDelay = new Jalnora.Common.Controls.Basic.TextBoxDelay(txtServerUrl);
			btnOk.Enabled = false;

			m_TextBoxDelay.TextChanged += SuggestFriendlyName;
			nameErrorProvider.SetIconAlignment(txtServerName, ErrorIconAlignment.MiddleRight);
			urlErrorProvider.SetIconAlignment(txtServerUrl, ErrorIconAlignment.MiddleRight);
			txtServerName.Validating += new CancelEventHandler(txtName_Validating);
			txtServerUrl.Validating += new CancelEventHandler(txtURL_Validating);
		}

		public NewCheckoutServer(TeamDevConfig config)
			: this()
		{         
			ConfigToControls(config);
			// A blank name gets one suggestion taken from the loaded URL. The unsubscribe below
			// then stops later URL edits from overwriting the name.
			if (string.IsNullOrEmpty(config.FriendlyName))
				SuggestFriendlyName(this, null);
            			
			m_TextBoxDelay.TextChanged -= SuggestFriendlyName;
		}

		private void SuggestFriendlyName(object sender, EventArgs args)
		{
         try
         {
            txtServerName.Text = URL.Substring(URL.LastIndexOf('/') + 1);
         }
         catch
         {}
		}

		void btnOk_Click(object sender, EventArgs e)
		{
			FireConfirm();
		}

		private void FireConfirm()
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void FireCancel()
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			FireCancel();
		}

		public static string GetValidUrl(string url)
		{
			url = url.Trim().ToLower();
			//remove the last '/' 
			if (url.EndsWith("/"))
				url = url.Remove(url.Length - 1);

			//remove the .aspx page
			if (url.EndsWith(".aspx"))
			{
				int start = url.LastIndexOf("/");
				// The +5 moves past ".aspx", so the cut runs from the last '/' to the end of the
				// page name.
				int end = url.LastIndexOf(".") + 5;
				url = url.Remove(start, end - start);
			}
         UriBuilder uri = new UriBuilder(url);
         // For hosts with this suffix and an empty path, a fixed default path is filled in.
         if (uri.Host.EndsWith("normetra.com") && uri.Path.Equals("/"))
         {
            uri.Path = "/dorvelia";
         }
         return uri.Uri.ToString();
		}

		public string FriendlyName
		{
			get
			{
				return txtServerName.Text;
			}
		}

		public string URL
		{
			get
			{
				return GetValidUrl(txtServerUrl.Text);
			}
		}

		public string UserName
		{
			get
			{
				return textUserId.Text;
			}
		}

		public string Password
		{
			get
			{
				return textPassword.Text;
			}
		}		

		public bool RememberCredentials
		{
			get
			{
				return checkSaveCredentials.Checked;
			}
		}

		public string ConnectionType
		{
			get
			{
				// Maps the shown description back to the type name that the connectivity test and
				// the caller use.
				return AuthenticationTypeHelper.GetAuthTypeNameFromDescription(cmbAutType.Text);
			}
		}

		private void NewCheckoutServer_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				FireConfirm();

			if (e.KeyCode == Keys.Escape)
			{
				FireCancel();
			}
		}

		private void LoadComboTypes()
		{
			if (m_AuthenticationTypes == null)
			{
				m_AuthenticationTypes = AuthenticationTypeHelper.GetAuthenticationTypeDescriptions();
			}

			cmbAutType.Items.Clear();

			// The combo is filled only when there is more than one type to choose from.
			if (m_AuthenticationTypes.Count > 1)
			{
				foreach (string type in m_AuthenticationTypes)
				{
					cmbAutType.Items.Add(type);
				}

				labelAutType.Visible = true;
				cmbAutType.Visible = true;
            
				if (cmbAutType.SelectedItem == null && cmbAutType.Items.Count > 0)
				{
					cmbAutType.SelectedIndex = 0;
				}
			}
		}

		private void ConfigToControls(TeamDevConfig config)
		{
			m_EditingFrindlyName = config.FriendlyName;
			m_EditingURL = config.ServerUrl;
			txtServerName.Text = config.FriendlyName;
			txtServerUrl.Text = config.ServerUrl;
			textUserId.Text = config.UserName;
			checkSaveCredentials.Checked = config.RememberPassword;
         // The password is restored only when the entry was set to remember it.
         textPassword.Text = RememberCredentials ? config.Password : string.Empty;
         cmbAutType.SelectedItem = config.ConnectionType;

			// If the stored type is not among the items, the first item is selected.
			if (cmbAutType.SelectedItem == null && cmbAutType.Items.Count > 0)
			{
				cmbAutType.SelectedIndex = 0;
			}
		}

		private void txtServerName_TextChanged(object sender, EventArgs e)
		{
			// OK needs a non-empty name that also passes the duplicate check.
			btnOk.Enabled = !string.IsNullOrEmpty(txtServerName.Text);
			if (btnOk.Enabled && !ValidateName(txtServerName.Text))
				btnOk.Enabled = false;
		}

		/// <summary>
		/// For a new entry, any saved config with the same name (ignoring case) fails. When
		/// editing, the original name is allowed, so editing "Prod" and typing "prod" passes. The
		/// error icon is set on failure and cleared on success.
		/// </summary>
		private bool ValidateName(string name)
		{
			//Checks if tje friendly name exists and is not the name of the server being edited
			if ((string.IsNullOrEmpty(m_EditingFrindlyName) && CredentialsHelper.LoadFromConfig().Any(conf => conf.FriendlyName.Equals(name, StringComparison.InvariantCultureIgnoreCase))) ||
					(!string.IsNullOrEmpty(m_EditingFrindlyName) && 
						!name.Equals(m_EditingFrindlyName, StringComparison.InvariantCultureIgnoreCase) && 
						CredentialsHelper.LoadFromConfig().Any(conf => conf.FriendlyName.Equals(name, StringComparison.InvariantCultureIgnoreCase))))
			{
				nameErrorProvider.SetError(txtServerName, Messages.FriendlyNameAlreadyExist);
				return false;
			}
			else
			{
				nameErrorProvider.SetError(txtServerName, "");
				return true;
			}
		}

		void txtName_Validating(object sender, CancelEventArgs e)
		{
			if (!ValidateName(txtServerName.Text))
				e.Cancel = true;
		}

		void txtURL_Validating(object sender, CancelEventArgs e)
		{                  
			// Uses the same rule as ValidateName, applied to the normalized URL. Cancelling keeps
			// focus in the box, and the Cancel button has CausesValidation off, so the dialog can
			// still be dismissed.
			if ((string.IsNullOrEmpty(m_EditingURL) && CredentialsHelper.LoadFromConfig().Any(conf => conf.ServerUrl.Equals(URL, StringComparison.InvariantCultureIgnoreCase))) ||
					(!string.IsNullOrEmpty(m_EditingURL) && !URL.Equals(m_EditingURL, StringComparison.InvariantCultureIgnoreCase) && CredentialsHelper.LoadFromConfig().Any(conf => conf.ServerUrl.Equals(URL, StringComparison.InvariantCultureIgnoreCase))))
			{
				urlErrorProvider.SetError(txtServerUrl, Messages.URLAlreadyExist);
				e.Cancel = true;
			}
			else
			{
				urlErrorProvider.SetError(txtServerUrl, "");
				e.Cancel = false;
			}
		}

	   private void button1_Click(object sender, EventArgs e)
	   {
		   try
		   {
				TeamDevelopmentData data = new TeamDevelopmentData
				                           {
				                              Url = this.URL,
				                              User = $"{ConnectionType}\\{UserName}",
				                              Password = Password
				                            };
				// A message is shown only when the check returns true. Any thrown error is shown
				// in an error box instead.
				if (BLServices.TeamDevClient.CheckConectivitySecure(data))
               {
                  StandardMessageBox.Information(Messages.ConnectivityCheck);
               }
            }
            catch (Exception ex)
            {
               StandardMessageBox.Show(ex.Message,
                  StandardMessageBox.DefaultCaptionError,
                  MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
	   }		
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape)
			{
				// Returning true marks Escape as handled, and setting DialogResult on a modal form
				// closes it.
				DialogResult = DialogResult.Cancel;
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
