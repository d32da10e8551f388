/*
 * A Windows Forms user control that edits a KBConnectionInfo for a SQL Server knowledge base:
 * server, database name, authentication mode, collation and whether data files go in the knowledge
 * base folder. Initialize loads the server list and collations first and only then attaches the
 * change handlers, so loading defaults does not run them. After that, each handler copies the
 * edited value into m_connectionInfo and raises DataChanged. Collations are fetched on a
 * BackgroundWorker and applied in its completion handler. CheckConnectionAndShowErrors checks the
 * server, asks before reusing an existing database, shows a message for each known failure, and on
 * success replaces m_connectionInfo with the checked result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Common.Framework;
using Jalnora.FrameworkDE;
using Jalnora.Common.Controls.Basic;
using System.IO;
using System.Linq;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework;
using System.ComponentModel;
using Jalnora.Udm.Architecture.Common;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Core.UI.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Core.UI.Configuration;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Udm.Layers.Common;
using Jalnora.Common.Controls;
using Jalnora.Core.UI.Properties;

namespace Jalnora.Core.UI.Controls
{
	public partial class KnowledgeBaseStorageEditor : UserControl, IBoundControl
	{
		/// <summary>
		/// User setting key that remembers the last chosen server; the ServerName setter writes it
		/// and LoadDefaults reads it to preselect that server.
		/// </summary>
		private const string DEFAULT_SQL_INSTANCE = "defaultSQLServerInstance";
		/// <summary>
		/// Servers returned by GetServers, compared without regard to case; the ServerName setter
		/// uses this set to decide whether the create-in-folder checkbox is enabled.
		/// </summary>
		private readonly HashSet<string> m_LocalServers = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private Bitmap loaderBmp;
		/// <summary>
		/// Resource id of the loader bitmap, freed in Dispose only when it is greater than zero.
		/// </summary>
		private int resId = -1;
		private readonly ComboBoxDelay m_ComboBoxEventNotifier;

		public bool DisableCollation { get; set; }

		public KnowledgeBaseStorageEditor()
		{
			InitializeComponent();
			// The helper returns a pair: the animated loader bitmap shown on the refresh button
			// while collations load, and its resource id.
			var bmpPath = GdiHelper.getLoaderBitmap(ScreenDPI.DefaultImageSize.Width, true);
			loaderBmp = bmpPath.Item1;
			resId = bmpPath.Item2;
			btnRefreshCollations.Image = GdiHelper.ToBitmap(Properties.Resources.ActionRefresh);
			// Server text edits reach LoadCollations through this notifier's TextUpdate event,
			// built with the value 700, rather than through the combo's own TextChanged event.
			m_ComboBoxEventNotifier = new ComboBoxDelay(cmbServers, 700);
			m_ComboBoxEventNotifier.TextUpdate += m_ComboBoxEventNotifier_TextUpdate;
		}

		/// <summary>
		/// The collation list depends on the server held in ConnectionInfo, so it is reloaded after
		/// the server text is edited.
		/// </summary>
		void m_ComboBoxEventNotifier_TextUpdate(object sender, EventArgs e)
		{
			LoadCollations();
		}

		public void Initialize(KBConnectionInfo info)
		{
			m_connectionInfo = info;
			// StorePassword starts as true here; the IntegratedSecurity setter later sets it to
			// the opposite of integrated security.
			m_connectionInfo.StorePassword = true;
			Initialize();
			tbDatabaseName.Text = info.DBName;
			// The incoming server is added to the list if missing, so it can be shown even when it
			// was not found by GetServers.
			if (!cmbServers.Items.Contains(info.ServerInstance))
			{
				cmbServers.Items.Add(info.ServerInstance);
			}
			tbUserId.Text = info.UserId;
			tbPassword.Text = info.Password;
			// Changing Checked runs rbtnIntegrated_CheckedChanged, which updates
			// IntegratedSecurity and enables or disables the credential boxes.
			rbtnIntegrated.Checked = info.IntegratedSecurity;
			cmbCollation.SelectedItem = info.Collation;
		}

		public void Initialize()
		{
			// Defaults are loaded before the handlers below are attached, so filling the controls
			// does not write into m_connectionInfo through them.
			LoadDefaults();

			tbDatabaseName.TextChanged += tbDatabaseName_TextChanged;
			cmbServers.TextChanged += cmbServers_TextChanged;
			cmbServers.SelectedIndexChanged += cmbServers_SelectedIndexChanged;
			tbUserId.TextChanged += tbUserId_TextChanged;
			tbPassword.TextChanged += tbPassword_TextChanged;
			chkCreateDBInKBFolder.CheckedChanged += chkCreateDBInKBFolder_CheckedChanged;
			cmbCollation.TextChanged += cmbCollation_TextChanged;
		}

		void chkCreateDBInKBFolder_CheckedChanged(object sender, EventArgs e)
		{
			m_connectionInfo.CreateDbInKbFolder = chkCreateDBInKBFolder.Checked;
		}

		public bool DBInServerEnabled
		{
			get { return chkCreateDBInKBFolder.Visible; }
			set { chkCreateDBInKBFolder.Visible = value; }
		}

		/// <summary>
		/// Choosing the browse entry opens the network browser. On OK, the chosen server is
		/// inserted at the top if it is new and then selected. On cancel, the selection goes back
		/// to the current ServerName, or to the first item if there is none. Selecting a normal
		/// item stores it as ServerName.
		/// </summary>
		void cmbServers_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbServers.SelectedItem != null && cmbServers.SelectedItem.ToString() == BrowseKey)
			{
				using (KnowledgebaseStorageNetworkBrowser ksnb = new KnowledgebaseStorageNetworkBrowser())
				{
					if (ksnb.ShowDialog(this) == DialogResult.OK)
					{
						if (!cmbServers.Items.Contains(ksnb.SelectedServer))
						{
							cmbServers.Items.Insert(0, ksnb.SelectedServer);
						}
						cmbServers.SelectedItem = ksnb.SelectedServer;
					}
					else
					{
						cmbServers.SelectedItem = (string.IsNullOrEmpty(ServerName)) ? cmbServers.Items[0] : ServerName;
					}
				}
			}
			else if (cmbServers.SelectedItem != null)
			{
				ServerName = cmbServers.SelectedItem.ToString();
			}
		}

		/// <summary>
		/// Typed text becomes the server name, except the browse label, which never reaches the
		/// connection info.
		/// </summary>
		void cmbServers_TextChanged(object sender, EventArgs e)
		{
			if (cmbServers.Text != BrowseKey)
			{
				ServerName = cmbServers.Text;
			}
		}

		private static string BrowseKey
		{
			get
			{
				return Messages.BrowserForMore;
			}
		}

		/// <summary>
		/// Example: servers ["A","B"] with the saved setting "B" gives defaultIndex 1, so B is
		/// selected. If the setting is empty or not in the list, index 0 is used. Contains and
		/// FindIndex here match case exactly.
		/// </summary>
		private void LoadDefaults()
		{
			m_LocalServers.Clear();
			List<string> servers = UdmConnectionManager.Connection.GetServers();
			foreach (string s in servers)
			{
				m_LocalServers.Add(s);
			}
			cmbServers.Items.AddRange(servers.ToArray());
			if (cmbServers.Items.Count > 0)
			{
				string defaultSQLServer = ConfigurationHelper.GetUserSetting(DEFAULT_SQL_INSTANCE, string.Empty);
				int defaultIndex=0;
				if(!string.IsNullOrEmpty(defaultSQLServer) && servers.Contains(defaultSQLServer))
				{
					defaultIndex = servers.FindIndex(a => a.Equals(defaultSQLServer));
				}
				cmbServers.SelectedIndex = defaultIndex;
				// ServerName is set explicitly because the SelectedIndexChanged handler is not
				// attached yet at this point.
				ServerName = cmbServers.Items[defaultIndex].ToString();
			}

			// The browse entry is added last and only when not attaching; the attach flag must
			// therefore be set before Initialize.
			if (!ForAttach)
				cmbServers.Items.Add(BrowseKey);

			LoadCollations();

			OnDataChanged();
		}

		/// <summary>
		/// Carries the worker's result (the list and the default to preselect) back to the
		/// completion handler.
		/// </summary>
		class CollationsInfo
		{
			public List<string> Collations;
			public string Default;
		}

		/// <summary>
		/// Skipped in attach mode. With DisableCollation set, it shows a waiting message instead of
		/// querying the server. Otherwise the combo stays disabled and m_LoadingCollations stays
		/// true until loader_RunWorkerCompleted finishes, which keeps the refresh button from
		/// starting a second load.
		/// </summary>
		private void LoadCollations()
		{
			if (m_forAttach)
				return;
			cmbCollation.Enabled = false;
			if (DisableCollation)
			{
				cmbCollation.Text = Messages.WaitingForDorveLiaCollation;
				btnRefreshCollations.Enabled = false;
				return;
			}
			m_LoadingCollations = true;
			BackgroundWorker loader = new BackgroundWorker();
			loader.DoWork += loader_DoWork;
			loader.RunWorkerCompleted += loader_RunWorkerCompleted;
			btnRefreshCollations.Image = loaderBmp;
			loader.RunWorkerAsync(ConnectionInfo);
		}

		/// <summary>
		/// Clears the old list and Collation first, so a failed or empty load leaves no stale
		/// value. A worker error is rethrown, so it is handled by the catch block that logs it and
		/// blanks the combo. The finally block always restores the refresh icon, clears the loading
		/// flag and re-enables the combo.
		/// </summary>
		private void loader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				cmbCollation.Items.Clear();
				Collation = string.Empty;
				if (e.Error != null)
					throw e.Error;
				CollationsInfo info = e.Result as CollationsInfo;
				if (info == null)
					return;
				string defaultCollation = info.Default;
				foreach (string s in info.Collations)
				{
					cmbCollation.Items.Add(s);
				}

				// A default is selected and stored only when the server reported a non-empty one.
				if (!string.IsNullOrEmpty(defaultCollation))
				{
					cmbCollation.SelectedItem = defaultCollation;
					Collation = defaultCollation;
				}
			}
			catch (Exception ex)
			{
				TraceManager.Error("Could not get SQL Server collations", ex);
				cmbCollation.Items.Clear();
				cmbCollation.Text = string.Empty;
			}
			finally
			{
				btnRefreshCollations.Image = GdiHelper.ToBitmap(Properties.Resources.ActionRefresh);
				m_LoadingCollations = false;
				cmbCollation.Enabled = true;
			}
		}

		private void loader_DoWork(object sender, DoWorkEventArgs e)
		{
			e.Result = LoadAsyncCollations();
		}

		/// <summary>
		/// Runs on the worker thread. Example: with PreferUtf8Collation on and the server listing
		/// the UTF-8 Latin1 collation, that collation becomes the default; otherwise the server's
		/// own default collation is used.
		/// </summary>
		CollationsInfo LoadAsyncCollations()
		{
			List<string> collations = UdmConnectionManager.Connection.GetServerCollations(ConnectionInfo).ToList();

			string serverCollation = KnowledgeBaseSettings.Settings.PreferUtf8Collation && collations.Contains("Latin1_General_100_CI_AS_SC_UTF8") ? 
									"Latin1_General_100_CI_AS_SC_UTF8" : 
									UdmConnectionManager.Connection.GetServerDefaultCollation(ConnectionInfo);

			return new CollationsInfo()
			{
				Collations = collations,
				Default = serverCollation,
			};
		}

		private void OnDataChanged()
		{
			DataChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Only a selected list item is stored as the collation. Typed text that matches an item
		/// exactly selects that item, and the caret position is saved and restored because changing
		/// the selection moves it.
		/// </summary>
		void cmbCollation_TextChanged(object sender, EventArgs e)
		{
			string text = cmbCollation.SelectedItem as string;
			if (text != null)
			{
				m_connectionInfo.Collation = text;
				OnDataChanged();
			}
			else
			{
				int index = cmbCollation.FindStringExact(cmbCollation.Text);
				if (index >= 0)
				{
					int start = cmbCollation.SelectionStart;
					cmbCollation.SelectedIndex = index;
					cmbCollation.SelectionStart = start;
				}
			}
		}

		void tbPassword_TextChanged(object sender, EventArgs e)
		{
			m_connectionInfo.Password = tbPassword.Text;
			OnDataChanged();
		}

		void tbUserId_TextChanged(object sender, EventArgs e)
		{
			m_connectionInfo.UserId = tbUserId.Text;
			OnDataChanged();
		}

		void tbDatabaseName_TextChanged(object sender, EventArgs e)
		{
			m_connectionInfo.DBName = tbDatabaseName.Text;
			OnDataChanged();
		}

		/// <summary>
		/// Cuando se creará para hacer attach de knowledge base.
		/// </summary>
		[Browsable(true)]
		public bool ForAttach
		{
			get
			{
				return m_forAttach;
			}
			set
			{
				m_forAttach = value;
				// Attach mode forces the create-in-folder box on and hides it together with the
				// collation controls; LoadCollations also returns early in this mode.
				if (m_forAttach)
					chkCreateDBInKBFolder.Checked = true;
				bool valNew = !m_forAttach;
				chkCreateDBInKBFolder.Visible = valNew;
				btnRefreshCollations.Visible = valNew;
				lblCollation.Visible = valNew;
				cmbCollation.Visible = valNew;
			}
		}

		[Browsable(false)]
		public string Password
		{
			get
			{
				return m_connectionInfo.Password;
			}
			set
			{
				m_connectionInfo.Password = value;
				OnDataChanged();
			}
		}

		[Browsable(false)]
		public bool CreateDataFilesInKBPath
		{
			// Reads the checkbox directly, not the connection info.
			get { return chkCreateDBInKBFolder.Checked; }
		}

		[Browsable(false)]
		public string UserId
		{
			get
			{
				return m_connectionInfo.UserId;
			}
			set
			{
				m_connectionInfo.UserId = value;
				OnDataChanged();
			}
		}

		[Browsable(false)]
		public KBConnectionInfo ConnectionInfo { get { return m_connectionInfo; } }

		[Browsable(false)]
		public string DBName
		{
			get
			{
				return m_connectionInfo.DBName;
			}
			set
			{
				m_connectionInfo.DBName = value;
				tbDatabaseName.Text = value;
				OnDataChanged();
			}
		}

		[Browsable(false)]
		public string Directory
		{
			get { return m_connectionInfo.Directory; }
			set
			{
				m_connectionInfo.Directory = value;
				// Location follows Directory only for non-empty values; an empty Directory leaves
				// Location unchanged.
				if (!string.IsNullOrEmpty(value))
					m_connectionInfo.Location = value;
			}
		}

		[Browsable(false)]
		public string ServerName
		{
			get
			{
				return m_connectionInfo.ServerInstance;
			}
			set
			{
				string oldVal = ServerName;
				m_connectionInfo.ServerInstance = value;
				// Runs only when the value changes to a non-empty name. A local server enables and
				// checks create-in-folder, and any other server disables and clears it. LocalDB
				// then overrides this: the box is checked but locked, and integrated security is
				// forced and locked. The name is saved as the next default.
				if (oldVal != value && !string.IsNullOrEmpty(value))
				{
					if (m_LocalServers.Contains(m_connectionInfo.ServerInstance))
					{
						chkCreateDBInKBFolder.Enabled = true;
						chkCreateDBInKBFolder.Checked = true;
					}
					else
					{
						chkCreateDBInKBFolder.Enabled = false;
						chkCreateDBInKBFolder.Checked = false;
					}
					if (m_connectionInfo.IsLocalDB())
					{
						chkCreateDBInKBFolder.Enabled = false;
						chkCreateDBInKBFolder.Checked = true;
						rbtnIntegrated.Checked = true;
						rbtnIntegrated.Enabled = false;
						rbtnCredentials.Enabled = false;
					}
					else
					{
						rbtnIntegrated.Enabled = true;
						rbtnCredentials.Enabled = true;
					}
					ConfigurationHelper.SetUserSetting(DEFAULT_SQL_INSTANCE, m_connectionInfo.ServerInstance);
					OnDataChanged();
				}
			}
		}

		[Browsable(false)]
		public bool IntegratedSecurity
		{
			get
			{
				return m_connectionInfo.IntegratedSecurity;
			}
			set
			{
				m_connectionInfo.IntegratedSecurity = value;
				// A password is kept only for credential logins.
				m_connectionInfo.StorePassword = !value;
				OnDataChanged();
			}
		}

		[Browsable(false)]
		public string Collation
		{
			get
			{
				return m_connectionInfo.Collation;
			}
			set
			{
				m_connectionInfo.Collation = value;
				cmbCollation.SelectedItem = value;
				OnDataChanged();
			}
		}

		void rbtnIntegrated_CheckedChanged(object sender, EventArgs e)
		{
			IntegratedSecurity = rbtnIntegrated.Checked;
			tbUserId.Enabled = !IntegratedSecurity;
			tbPassword.Enabled = !IntegratedSecurity;
			// The save-credentials box is disabled whichever mode is chosen.
			chkSaveCredentials.Enabled = false;
		}

		public CheckConnectionResult CheckConnection(bool forAttach = false)
		{
			return UdmConnectionManager.Connection.CheckConnection(m_connectionInfo, forAttach);
		}

		public string MinimumSupportedVersion()
		{
			return UdmConnectionManager.Connection.MinimumSupportedVersionName();
		}

		public event EventHandler DataChanged;
		private KBConnectionInfo m_connectionInfo = new KBConnectionInfo();
		private bool m_forAttach;
		private bool m_LoadingCollations;

		/// <summary>
		/// Returns true when the connection works and either the user agrees to reuse an existing
		/// database, or no database exists and the server version is valid. The version check is
		/// skipped when the database already exists. Handlers after this point write into the
		/// replaced connection info object, which GetValue then returns.
		/// </summary>
		internal bool CheckConnectionAndShowErrors(bool forAttach = false)
		{
			CheckConnectionResult result = CheckConnection(forAttach);
			if (result.ConnectionOk)
			{
				bool useExistentDB = false;
				if (result.DbExists)
				{
					useExistentDB = StandardMessageBox.Show(
						Messages.FormatUseExistingDataBase(DBName, ServerName),
						StandardMessageBox.DefaultCaptionWarning,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Warning,
						MessageBoxDefaultButton.Button2,
						MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes;
					if (!useExistentDB)
						return useExistentDB;
				}
				else if (!result.IsValidSQLVersion)
				{
					StandardMessageBox.Error(Messages.FormatServerIsNotValid(ServerName, MinimumSupportedVersion()));
					return false;
				}
				m_connectionInfo = result.ConnectionInfo as KBConnectionInfo;
				m_connectionInfo.UseExistentDB = useExistentDB;
				return true;
			}
			// Error codes not listed in this switch show no message but still return false.
			switch (result.Exception.Error)
			{
				case ConnectionException.ErrorCode.AuthenticationFailed:
					if (ConnectionInfo.IntegratedSecurity)
						StandardMessageBox.Error(Messages.FormatUnableConnectWithTrusted(ConnectionInfo.ServerInstance));
					else
						StandardMessageBox.Error(Messages.UnableConnectWithUser);
					break;
				case ConnectionException.ErrorCode.NoPermisionsOnDB:
					if (ConnectionInfo.IntegratedSecurity)
						StandardMessageBox.Error(Messages.FormatNoPermissionsInDb(ConnectionInfo.ServerInstance, DBName));
					else
						StandardMessageBox.Error(Messages.FormatNoPermissionsInDbWithUser(ConnectionInfo.UserId, ConnectionInfo.ServerInstance, ConnectionInfo.DBName));
					break;
				case ConnectionException.ErrorCode.ServerUnavailable:
					StandardMessageBox.Error(Messages.FormatUnableConnectToServer(ConnectionInfo.ServerInstance));
					break;
				case ConnectionException.ErrorCode.NoCreateDatabasePermisions:
					if (ConnectionInfo.IntegratedSecurity)
						StandardMessageBox.Error(Messages.FormatNoPermisionForCreateDBIntegrated(ConnectionInfo.ServerInstance));
					else
						StandardMessageBox.Error(Messages.FormatNoPermissionForCreateDBForUser(ConnectionInfo.UserId, ConnectionInfo.ServerInstance));
					break;
				case ConnectionException.ErrorCode.FileSystemPermisionsDenied:
					StandardMessageBox.Error(string.Format(Messages.FileSystemError, ConnectionInfo.Directory));
					break;
				case ConnectionException.ErrorCode.Unknown:
					StandardMessageBox.Error(result.Message, result.Exception);
					break;
			}
			return false;
		}

		void checkSaveCredentials_CheckedChanged(object sender, EventArgs e)
		{
			m_connectionInfo.StorePassword = true;
		}

		/// <summary>
		/// Values that are not a KBConnectionInfo are ignored.
		/// </summary>
		public void SetValue(object obj)
		{
			KBConnectionInfo info = obj as KBConnectionInfo;
			if (info != null)
				Initialize(info);
		}

		public object GetValue()
		{
			return m_connectionInfo;
		}

		private void btnRefreshCollations_Click(object sender, EventArgs e)
		{
			if (!m_LoadingCollations)
			{
				LoadCollations();
			}
		}

		/// <summary>
		/// Quita los blanco, antes de las comparaciones de nombre de BD.
		/// </summary>
		void tbDatabaseName_Leave(object sender, EventArgs e)
		{
			// Assigning Text raises TextChanged, so the trimmed name also reaches the connection
			// info.
			tbDatabaseName.Text = tbDatabaseName.Text.Trim();
		}

		protected override void Dispose(bool disposing)
		{
			if (resId > 0)
				GdiHelper.freeLoaderBitmap(resId);
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
