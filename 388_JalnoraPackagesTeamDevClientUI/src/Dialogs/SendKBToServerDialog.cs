/*
 * A modal dialog that gathers what is needed to send the current KB to a server: server URL,
 * alias, which versions to send, a full-KB flag, a locks flag and credentials. Checking nodes in
 * the version tree and toggling chkFullKB keep each other in step, and the OK button is enabled
 * only while some version is selected and the alias is a valid file name. Typing or picking a
 * server URL reveals the credentials editor, and every credential or URL change is pushed to the
 * version selector. BtnOkClick validates the input and copies it into the public properties;
 * credentials for a server URL not found in the saved configs are held in a static field until
 * SaveUsedConfig writes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Controls.Basic;
using Infragistics.Win.UltraWinTree;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	internal partial class SendKBToServerDialog : Form, IAutomationDialog
	{
        /// <summary>
        /// Static, so it is shared by all instances of the dialog; set by BtnOkClick only for a URL
        /// without a saved config, restored on load, and cleared by SaveUsedConfig.
        /// </summary>
        private static TeamDevConfig m_LastUsedConfig;
		/// <summary>
		/// cmbServers text edits reach UrlContentChanged through this notifier's TextUpdate event
		/// rather than directly.
		/// </summary>
		private readonly ComboBoxDelay m_ComboBoxEventNotifier;
		/// <summary>
		/// Backing field of Security; it starts false, so the credentials editor is hidden on load.
		/// </summary>
		private bool m_SecurityVisible;

		public SendKBToServerDialog()
		{
			InitializeComponent();

			ShowInTaskbar = false;
			Owner = UIServices.Environment.MainWindow as Form;

			txtAlias.Text = UIServices.KB.CurrentKB.Name;
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;

			btnOk.Enabled = false;
			InitializeBinding();
		    // Credential edits reuse the URL text handler so the version selector always holds the
		    // current user and password.
		    securityCredentialsEditor1.CredentialsChanged += cmbServers_TextChanged;
			m_ComboBoxEventNotifier = new ComboBoxDelay(cmbServers);
			m_ComboBoxEventNotifier.TextUpdate += UrlContentChanged;

			VersionsSelector.Value = KBVersion.GetTrunk(UIServices.KB.CurrentKB);
			// Only visible, non-backup versions are loaded; SelectionChanged counts the same
			// filter, so the two must stay identical.
			VersionsSelector.Load( KBVersion.GetAll( UIServices.KB.CurrentKB, true).Where(rev => !rev.IsBackup && rev.Visible).Select(version => version as IKBVersion));
			VersionsSelector.Visible = true;
			VersionsSelector.SetCheckHandler(SelectionChanged);
			components.Add(VersionsSelector);
            // Looks from the first tree node for the node titled with the current model's version
            // name, then checks it and expands its ancestors.
            UltraTreeNode currVersionNode = GetNodeByName(VersionsSelector.Nodes.All.Cast<object>().First() as UltraTreeNode, UIServices.KB.CurrentModel.KBVersion.Name);
		    if (currVersionNode!=null)
		    {
		        VersionsSelector.GetNodeByKey(currVersionNode.Key).CheckedState = CheckState.Checked;
                ExpandPathToNode(currVersionNode);
            }
		}

		/// <summary>
		/// Recurses to the root first so parents are expanded before their children.
		/// </summary>
		private void ExpandPathToNode(UltraTreeNode node)
		{
			if (node.Parent != null)
			{
				ExpandPathToNode(node.Parent);
			}
			node.Expanded = true;
		}

		/// <summary>
		/// Depth-first search returning the first node whose text matches exactly, or null if none
		/// does.
		/// </summary>
		private UltraTreeNode GetNodeByName(UltraTreeNode node, string name)
		{
			if (node.Text == name)
			{
				return node;
			}
			foreach (UltraTreeNode childNode in node.Nodes)
			{
				UltraTreeNode searchedNode = GetNodeByName(childNode, name);
				if (searchedNode != null)
				{
					return searchedNode;
				}
			}
			return null;
		}

		private void InitializeBinding()
		{
		
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing )
			{
				this.components?.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The options and actions are ignored; the dialog is shown modally over the main window.
		/// </summary>
		public DialogResult Do(DialogOptions initializationInfo, List<string> actions)
		{
			return ShowDialog(UIServices.Environment.MainWindow);
		}

        public string Url { get; set; }

	    public string Alias { get; set; }
		public bool FullKB { get; set; }
		public bool WorkWithLocks { get; set; }
		public List<int> Versions { get; set; }
		public List<int> TraceToRoot { get; set; }
		public int Trunk { get; set; }

	    private void SendKBToServerDialogLoad(object sender, EventArgs e)
		{
			// Applies the initial hidden state of the credentials editor.
			OnSecurityChanged();
			LoadServers();

			// if there is some data we can already try to load new security options
			if (cmbServers.Text.Length > 0)
			{
				ShowSecurityAsync();
			}

			// The remembered credentials are restored only when their URL is one of the listed
			// servers.
			if (m_LastUsedConfig != null && !string.IsNullOrEmpty(m_LastUsedConfig.ServerUrl))
			{
				int itemIndex = this.cmbServers.Items.IndexOf(m_LastUsedConfig.ServerUrl);
                if (itemIndex > -1)
				{
					this.cmbServers.SelectedItem = cmbServers.Items[itemIndex];
					this.securityCredentialsEditor1.ConfigToControls(m_LastUsedConfig);
				}
			}
		}

		private void LoadServers()
		{
			ComboHelper.AddKnownUrls(cmbServers);
		}


		public string DorveLiaUser { get; private set; }
		public string DorveLiaPassword { get; private set; }

		private void BtnOkClick(object sender, EventArgs e)
		{
			try
			{
				// Both ArgumentNullExceptions are caught below and reported through
				// ExceptionManager, so the remaining properties are left unset.
				if (string.IsNullOrEmpty(cmbServers.Text.Trim()))
				{
					throw new System.ArgumentNullException("Server Url");
				}
				Url = UserUrlManager.GetValidUrl(cmbServers.Text);
				// If normalising changed the URL, the combo shows the normalised form, which also
				// raises its TextChanged handler.
				if (!String.Equals(Url, cmbServers.Text.Trim(), StringComparison.InvariantCultureIgnoreCase))
				{
					cmbServers.Text = Url;
				}
				if (string.IsNullOrEmpty(txtAlias.Text.Trim()))
				{
					throw new System.ArgumentNullException("KB Alias");
				}

				Alias = txtAlias.Text.Trim();

				// A server already in the saved configs gets its credentials saved at once;
				// otherwise they are kept in m_LastUsedConfig until SaveUsedConfig.
				if (CredentialsHelper.LoadFromConfig().Any(cfg => cfg.ServerUrl == Url))
				{
                    m_LastUsedConfig = null;
					securityCredentialsEditor1.SaveToConfigFromControl(cmbServers.Text);
				}
				else
				{
					m_LastUsedConfig = new TeamDevConfig();
					securityCredentialsEditor1.ControlsToConfig(m_LastUsedConfig);
                    m_LastUsedConfig.ServerUrl = Url;
                }

				DorveLiaUser = securityCredentialsEditor1.UserLogin;
				DorveLiaPassword = securityCredentialsEditor1.Password;

                Versions = VersionsSelector.GetSelectedVersions();
				TraceToRoot = VersionsSelector.GetTraceToRoot();
				Trunk = VersionsSelector.GetTrunk();
				FullKB = (this.chkFullKB.CheckState == CheckState.Checked);
				WorkWithLocks = checkBox1.Checked;
			}
			catch (System.Exception exc)
			{
				ExceptionManager.HandleException(exc);
			}
		}

        internal void SaveUsedConfig()
        {
            // Writes the pending config at most once, then clears it so a second call saves
            // nothing.
            if (m_LastUsedConfig != null)
            {
                CredentialsHelper.SaveToConfig(m_LastUsedConfig);                
            }
            m_LastUsedConfig = null;
        }

		private void BtnCancelClick(object sender, EventArgs e)
		{
			Close();
		}

		private bool Security
		{
			get { return m_SecurityVisible; }
			set
			{
				// OnSecurityChanged runs only on a real change of value.
				if (value != Security)
				{
					m_SecurityVisible = value;
					OnSecurityChanged();
				}
			}
		}

		private void OnSecurityChanged()
		{
			securityCredentialsEditor1.Visible = Security;
		}


		private void SelectionChanged(object sender, EventArgs args)
		{
			SelectionChanged();
		}
		/// <summary>
		/// For example, with 5 visible non-backup versions: 5 checked gives Checked, 0 gives
		/// unchecked and 3 gives Indeterminate.
		/// </summary>
		private void SelectionChanged()
		{
			int checkedItems = this.VersionsSelector.GetSelectedVersions().Count;
			if (KBVersion.GetAll( UIServices.KB.CurrentKB, true).Count( ver => !ver.IsBackup && ver.Visible) == checkedItems)
			{
				this.chkFullKB.CheckState = CheckState.Checked;
			}
			else if (checkedItems == 0)
			{
				this.chkFullKB.Checked = false;
			}
			else
			{
				this.chkFullKB.CheckState = CheckState.Indeterminate;
			}
			EnableOkButton();
		}
		private void EnableOkButton()
		{
			// Both a non-empty selection and an alias valid as a file name are required.
			btnOk.Enabled =  chkFullKB.CheckState != CheckState.Unchecked && PathHelper.IsValidFileName(txtAlias.Text); 
		}

		private void ShowSecurityAsync()
		{
			// Re-runs itself on the UI thread via the environment's Invoke when called from
			// another thread.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(ShowSecurityAsync));
				return;
			}
			ShowSecurityOption(true);
		}


		/// <summary>
		/// Passing true shows the editor, loads its connection types and the saved credentials for
		/// the typed URL, then pushes them to the version selector.
		/// </summary>
		void ShowSecurityOption(bool useSecurity)
        {
            Security = useSecurity;
			if (useSecurity)
			{
				securityCredentialsEditor1.LoadComboTypes();
				securityCredentialsEditor1.LoadFromConfigToControl(cmbServers.Text);
                SetConnectionData();
            }
        }

		private void UrlContentChanged(object sender, EventArgs e)
		{
			if (cmbServers.Text.Length > 0)
			{
				ShowSecurityAsync();
			}
		}

		private void CmbServersSelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbServers.Text.Length > 0)
			{
				ShowSecurityAsync();
			}
		}

		private void TxtAliasTextChanged(object sender, EventArgs e)
		{
			EnableOkButton();
		}

		private void chkFullKB_CheckedChanged(object sender, EventArgs e)
		{
			// The Indeterminate state set by SelectionChanged is skipped so a partial selection is
			// not replaced by selecting or clearing everything.
			if (chkFullKB.CheckState != CheckState.Indeterminate)
			{
				this.VersionsSelector.SelectAll(chkFullKB.CheckState == CheckState.Checked);
				SelectionChanged();
			}
		}

        private void cmbServers_TextChanged(object sender, EventArgs e)
        {
            SetConnectionData();
        }

        private void SetConnectionData()
        {
            // The selector receives the current login and password whenever the URL or credentials
            // change.
            VersionsSelector.User = securityCredentialsEditor1.UserLogin;
            VersionsSelector.Password = securityCredentialsEditor1.Password;
        }
    }
}
