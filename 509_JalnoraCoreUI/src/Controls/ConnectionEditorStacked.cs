/*
 * A WinForms user control that edits a SQL Server connection (server, database, authentication,
 * credentials and collation) and keeps every edit in one shared KBConnectionInfo object.
 * Initialize fills the server list from UdmConnectionManager, picks the saved default server and
 * then attaches the handlers. After that, each edit writes its field into m_connectionInfo and
 * raises DataChanged. A server change reloads the collation list on a BackgroundWorker, and the
 * result is applied in the completion handler. CheckConnectionAndShowErrors tests the connection,
 * reports failures in message boxes and, on success, replaces m_connectionInfo with the object
 * returned by the check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Udm.Layers.Common;
using Jalnora.Common.Helpers;
using Jalnora.Core.UI.Resources;
using Jalnora.Core.UI.Configuration;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers.GDI;


namespace Jalnora.Core.UI.Controls
{
	public class ConnectionEditorStacked : UserControl, IBoundControl
	{
		public event EventHandler DataChanged;

		/// <summary>
		/// User-setting key for the last chosen server. LoadDefaults reads it, and the ServerName
		/// setter writes it on every real server change.
		/// </summary>
		const string DEFAULT_SQL_INSTANCE = "defaultSQLServerInstance";

		/// <summary>
		/// The single object that all handlers and properties read and write. Initialize(info) and
		/// a successful CheckConnectionAndShowErrors replace it, so callers holding an earlier
		/// reference stop seeing later edits.
		/// </summary>
		private KBConnectionInfo m_connectionInfo = new KBConnectionInfo();
		/// <summary>
		/// Wraps cmbServers with a 700 value. Its TextUpdate event reloads collations for the
		/// server that was typed.
		/// </summary>
		private readonly Common.Controls.Basic.ComboBoxDelay m_ComboBoxEventNotifier;
		/// <summary>
		/// When true, LoadCollations shows a waiting message and starts no background load.
		/// </summary>
		public bool DisableCollation{get;set;}

		/// <summary>
		/// Case-insensitive set of the servers returned by GetServers. The ServerName setter
		/// enables the create-in-KB-folder checkbox only for names in this set.
		/// </summary>
		private readonly HashSet<string> m_LocalServers = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// When true, LoadCollations returns at once and LoadDefaults adds no browse entry.
		/// </summary>
		bool m_forAttach;


		/// <summary>
		/// Index 0 is Windows authentication and index 1 is SQL Server authentication. Selection is
		/// matched by these exact strings.
		/// </summary>
		private List<string> m_authTypes = new List<string> { Core.UI.Resources.Messages.WindowsAuthentication, Core.UI.Resources.Messages.SQLServerAuthentication };
		/// <summary>
		/// True from the start of a background collation load until its completion handler's
		/// finally block.
		/// </summary>
		bool m_LoadingCollations = false;

		/// <summary>
		/// The loader bitmap's resource id is kept so Dispose can free it when the id is positive.
		/// </summary>
		public ConnectionEditorStacked()
		{
			this.InitializeComponent();
			var tuple = GdiHelper.getLoaderBitmap(ScreenDPI.DefaultImageSize.Width, true);
			this.loaderBmp = tuple.Item1;
			this.resId = tuple.Item2;
			m_ComboBoxEventNotifier = new Common.Controls.Basic.ComboBoxDelay(this.cmbServers, 700);
			m_ComboBoxEventNotifier.TextUpdate += m_ComboBoxEventNotifier_TextUpdate;
		}

		private void m_ComboBoxEventNotifier_TextUpdate(object sender, EventArgs e)
		{
			LoadCollations();
		}

		/// <summary>
		/// Takes the caller's object itself rather than a copy, so the assignments below act on it
		/// directly. Because Initialize() attaches the TextChanged handlers first, each of these
		/// assignments writes back into the same object and raises DataChanged.
		/// </summary>
		public void Initialize(KBConnectionInfo info)
		{
			m_connectionInfo = info;
			m_connectionInfo.StorePassword = true;
			Initialize();
			this.tbDatabaseName.Text = info.DBName;
			// Puts the object's current server into the list if it is missing, so it can be shown.
			if (!this.cmbServers.Items.Contains(info.ServerInstance))
			{
				this.cmbServers.Items.Add(info.ServerInstance);
			}
			this.tbUserId.Text = info.UserId;
			this.tbPassword.Text = info.Password;
			this.cmbCollation.SelectedItem = info.Collation;

			cboAuthentication.DataSource = m_authTypes;
			cboAuthentication.DropDownStyle = ComboBoxStyle.DropDownList;
			InitializeCboAuthentication(info.IntegratedSecurity);
			cboAuthentication.DrawItem += new DrawItemEventHandler(cboAuthentication_DrawItem);
		}

		/// <summary>
		/// IndexOf returns -1 if the localized text is not in the data source, and that clears the
		/// selection.
		/// </summary>
		void InitializeCboAuthentication(bool integratedSecurity)
		{

			if (integratedSecurity)
			{
				this.cboAuthentication.SelectedIndex = this.cboAuthentication.Items.IndexOf(Core.UI.Resources.Messages.WindowsAuthentication);
			}
			else
			{
				this.cboAuthentication.SelectedIndex = this.cboAuthentication.Items.IndexOf(Core.UI.Resources.Messages.SQLServerAuthentication);
			}
		}
		/// <summary>
		/// LoadDefaults runs before any handler is attached, so its own selection of the default
		/// server does not re-enter the selection handlers. It sets ServerName directly instead.
		/// </summary>
		public void Initialize()
		{
			this.LoadDefaults();
			this.tbDatabaseName.TextChanged += this.tbDatabaseName_TextChanged;
			this.cmbServers.TextChanged += this.cmbServers_TextChanged;
			this.cmbServers.SelectedIndexChanged += this.cmbServers_SelectedIndexChanged;
			this.cmbServers.LostFocus += cmbServers_LostFocus;
			this.tbUserId.TextChanged += this.tbUserId_TextChanged;
			this.tbPassword.TextChanged += this.tbPassword_TextChanged;
			this.chkCreateDBInKBFolder.CheckedChanged += this.chkCreateDBInKBFolder_CheckedChanged;
			this.cmbCollation.TextChanged += this.cmbCollation_TextChanged;
			this.cboAuthentication.SelectedIndexChanged += this.cboAuthentication_SelectedIndexChanged;

			cboAuthentication.DataSource = m_authTypes;
			cboAuthentication.DropDownStyle = ComboBoxStyle.DropDownList;
			// Defaults to Windows authentication. The handler attached above updates
			// IntegratedSecurity and the enabled state of the credential boxes.
			InitializeCboAuthentication(true);
			cboAuthentication.DrawItem += new DrawItemEventHandler(cboAuthentication_DrawItem);
		}

		/// <summary>
		/// Runs the same browse logic as SelectedIndexChanged, and also reloads collations unless
		/// the selection already equals ServerName. For example, leaving the box with the current
		/// server still selected starts no new load.
		/// </summary>
		void cmbServers_LostFocus(object sender, EventArgs e)
		{
			bool loadCollations = true;
            if (cmbServers.SelectedItem != null && cmbServers.SelectedItem.ToString().Equals(this.ServerName))
            {
                loadCollations = false;
            }
			if (cmbServers.SelectedItem != null && this.cmbServers.SelectedItem.ToString() == BrowseKey)
			{
				using (KnowledgebaseStorageNetworkBrowser dlg = new KnowledgebaseStorageNetworkBrowser())
				{
					if (dlg.ShowDialog(this) == DialogResult.OK)
					{
						if (!this.cmbServers.Items.Contains(dlg.SelectedServer))
						{
							this.cmbServers.Items.Insert(0, dlg.SelectedServer);
						}
						this.cmbServers.SelectedItem = dlg.SelectedServer;
					}
					else
					{
						// On cancel, restores the previous server, or falls back to the first item
						// when none was set. Items[0] exists because the browse entry is itself in
						// the list.
						this.cmbServers.SelectedItem = string.IsNullOrEmpty(this.ServerName) ? this.cmbServers.Items[0] : this.ServerName;
					}
				}
			}
			else if (this.cmbServers.SelectedItem != null)
			{
				this.ServerName = this.cmbServers.SelectedItem.ToString();
			}

			if (loadCollations)
				LoadCollations();
		}

		/// <summary>
		/// The combo is owner-drawn. Text is drawn 2 pixels in from the right edge with a
		/// right-to-left format in RTL cultures, and 2 pixels in from the left otherwise. The focus
		/// rectangle is drawn even when no item index is given.
		/// </summary>
		void cboAuthentication_DrawItem(object sender, DrawItemEventArgs e)
		{
			//Pinta el combo box con el tamaño fijado, para que se vea igual que el resto, pero que en la selección salga el item completo.
			if (e.Index != -1)
			{
				e.DrawBackground();

				this.cboAuthentication.Height = 21;
				using (SolidBrush textBrush = new SolidBrush(e.ForeColor))
				{
					string selectedText = this.cboAuthentication.Items[e.Index].ToString();
					if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
					{
						using (StringFormat sf = new StringFormat(StringFormatFlags.DirectionRightToLeft))
						{
							PointF point = new PointF(e.Bounds.Right - 2, e.Bounds.Top);

							e.Graphics.DrawString(selectedText, e.Font, textBrush, point, sf);
						}
					}
					else
					{
						e.Graphics.DrawString(selectedText, e.Font, textBrush, e.Bounds.Left + 2, e.Bounds.Top);
					}
				}
			}

			e.DrawFocusRectangle();
		}

		void cboAuthentication_SelectedIndexChanged(object sender, EventArgs e)
		{

			// The IntegratedSecurity setter also sets StorePassword to the opposite value and
			// raises DataChanged.
			this.IntegratedSecurity = cboAuthentication.SelectedItem.Equals(Messages.WindowsAuthentication);
			this.tbUserId.Enabled = !this.IntegratedSecurity;
			this.tbPassword.Enabled = !this.IntegratedSecurity;
			// The save-credentials checkbox is disabled for both authentication modes.
			this.chkSaveCredentials.Enabled = false;

		}

		void chkCreateDBInKBFolder_CheckedChanged(object sender, EventArgs e)
		{
			m_connectionInfo.CreateDbInKbFolder = this.chkCreateDBInKBFolder.Checked;
		}

		/// <summary>
		/// Only shows or hides the checkbox; its checked state is unchanged.
		/// </summary>
		public bool DBInServerEnabled { get => this.chkCreateDBInKBFolder.Visible; set => this.chkCreateDBInKBFolder.Visible = value; }

		/// <summary>
		/// Choosing the browse entry opens the network browser. A chosen server is inserted at the
		/// top if new and then selected; any other selection becomes ServerName.
		/// </summary>
		void cmbServers_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbServers.SelectedItem != null && this.cmbServers.SelectedItem.ToString() == BrowseKey)
			{
				using (KnowledgebaseStorageNetworkBrowser dlg = new KnowledgebaseStorageNetworkBrowser())
				{
					if (dlg.ShowDialog(this) == DialogResult.OK)
					{
						if (!this.cmbServers.Items.Contains(dlg.SelectedServer))
						{
							this.cmbServers.Items.Insert(0, dlg.SelectedServer);
						}
						this.cmbServers.SelectedItem = dlg.SelectedServer;
					}
					else
					{
						this.cmbServers.SelectedItem = string.IsNullOrEmpty(this.ServerName) ? this.cmbServers.Items[0] : this.ServerName;
					}
				}
			}
			else if (this.cmbServers.SelectedItem != null)
			{
				this.ServerName = this.cmbServers.SelectedItem.ToString();
			}
		}

		/// <summary>
		/// Typed text becomes ServerName unless it equals the browse caption, so the caption is
		/// never stored as a server.
		/// </summary>
		void cmbServers_TextChanged(object sender, EventArgs e)
		{
			if (this.cmbServers.Text != BrowseKey)
			{
				this.ServerName = this.cmbServers.Text;
			}
		}

		/// <summary>
		/// The localized caption serves both as the visible browse item and as the marker it is
		/// compared against.
		/// </summary>
		static string BrowseKey
		{
			get { return Core.UI.Resources.Messages.BrowserForMore; }
		}

		/// <summary>
		/// Example: with servers A, B, C and a saved setting of B, index 1 is selected. If the
		/// setting is D, or empty, index 0 is used. The Contains check here is case-sensitive,
		/// unlike m_LocalServers.
		/// </summary>
		void LoadDefaults()
		{
			this.m_LocalServers.Clear();
			List<string> servers = UdmConnectionManager.Connection.GetServers();

			foreach (var server in servers)
				this.m_LocalServers.Add(server);

			// The servers are added ahead of the browse entry, so an index into servers selects
			// the same entry in the combo.
			this.cmbServers.Items.AddRange(servers.ToArray());

			if (this.cmbServers.Items.Count > 0)
			{
				string defaultSQLServer = ConfigurationHelper.GetUserSetting(DEFAULT_SQL_INSTANCE, string.Empty);
				int index = 0;

				if (!string.IsNullOrEmpty(defaultSQLServer) && servers.Contains(defaultSQLServer))
				{
					index = servers.FindIndex((a)=>a.Equals(defaultSQLServer));
				}

				this.cmbServers.SelectedIndex = index;
				this.ServerName = (string)this.cmbServers.Items[index];
			}

			if (!this.ForAttach)
			{
				this.cmbServers.Items.Add(BrowseKey);
			}

			this.LoadCollations();
			this.OnDataChanged();
		}

        public event EventHandler LoadingCollationsStarted;
        public event EventHandler LoadingCollationsCompleted;
		/// <summary>
		/// Each call starts a new worker. Calls in quick succession therefore run side by side, and
		/// each completion rewrites the list. The loading text is set before the DisableCollation
		/// check, which then replaces it.
		/// </summary>
		void LoadCollations()
		{
			if (m_forAttach) return;
			cmbCollation.Enabled = false;
			this.cmbCollation.Text = Messages.LoadingCollations;
			if (DisableCollation)
			{
				this.cmbCollation.Text = Messages.WaitingForDorveLiaCollation;
				return;
			}
			m_LoadingCollations = true;
            LoadingCollationsStarted?.Invoke(this, EventArgs.Empty);
			BackgroundWorker loader = new System.ComponentModel.BackgroundWorker();
			loader.DoWork += loader_DoWork;
			loader.RunWorkerCompleted += loader_RunWorkerCompleted;
			loader.RunWorkerAsync(this.ConnectionInfo);
		}

		/// <summary>
		/// Runs on the thread that started the worker, so it can touch the controls. Clearing
		/// Collation first raises DataChanged with an empty collation. A worker error is rethrown
		/// only so the catch block logs it. A null result returns early, but the finally block
		/// still shows the failure text because the list is empty.
		/// </summary>
		void loader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				this.cmbCollation.Items.Clear();
				this.Collation = string.Empty;
				if (e.Error != null)
					throw e.Error;

				CollationsInfo collInfo = e.Result as CollationsInfo;
				if (collInfo == null) return;

				string collationDefault = collInfo.Default;
				foreach (string collation in collInfo.Collations)
				{
					this.cmbCollation.Items.Add(collation);
				}

				if (!string.IsNullOrEmpty(collationDefault))
				{
					this.cmbCollation.SelectedItem = collationDefault;
					Collation = collationDefault;
				}
			}
			catch (Exception ex)
			{
				TraceManager.Error("Could not get SQL Server collations", ex);
				this.cmbCollation.Items.Clear();
				this.cmbCollation.Text = string.Empty;
			}
			finally
			{
				m_LoadingCollations = false;
				LoadingCollationsCompleted?.Invoke(this, EventArgs.Empty);

                // Enables the combo only when at least one collation arrived.
                if (this.cmbCollation.Items.Count == 0)
                {
                    this.cmbCollation.Text = Messages.LoadCollationsFail;
                    this.cmbCollation.Enabled = false;
                }
                else
                {
                    this.cmbCollation.Enabled = true;
                }
			}
		}

		public bool HasCollations()
		{
			return this.cmbCollation.Items.Count > 0;
		}
		/// <summary>
		/// Runs off the UI thread, so it only calls the connection manager and hands the data back
		/// through e.Result.
		/// </summary>
		void loader_DoWork(object sender, DoWorkEventArgs e)
		{
			e.Result = LoadAsyncCollations();
		}

		/// <summary>
		/// Carries the collation list and the chosen default from the worker to the completion
		/// handler.
		/// </summary>
		private class CollationsInfo
		{
			public List<string> Collations;
			public string Default;
		}

		private CollationsInfo LoadAsyncCollations()
		{
			List<string> collations = UdmConnectionManager.Connection.GetServerCollations(this.ConnectionInfo).ToList<string>();;

			// Example: with the UTF-8 preference set and Latin1_General_100_CI_AS_SC_UTF8 offered
			// by the server, that collation is the default. Otherwise the server's own default
			// collation is requested.
			string collationDefault = (KnowledgeBaseSettings.Settings.PreferUtf8Collation && collations.Contains("Latin1_General_100_CI_AS_SC_UTF8")) ? "Latin1_General_100_CI_AS_SC_UTF8" : UdmConnectionManager.Connection.GetServerDefaultCollation(this.ConnectionInfo);

			return new CollationsInfo { Collations = collations, Default = collationDefault };
		}

		void OnDataChanged()
		{
			if (this.DataChanged != null)
			{
				this.DataChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// A selected item is stored directly. Typed text that exactly matches an item selects that
		/// item, which raises this handler again with a non-null SelectedItem. The caret position
		/// is saved and restored because selecting replaces the text and moves the caret.
		/// </summary>
		void cmbCollation_TextChanged(object sender, EventArgs e)
		{
			string coll = cmbCollation.SelectedItem as string;
			if (coll != null)
			{
				m_connectionInfo.Collation = coll;
				OnDataChanged();
			}
			else
			{
				int pos = cmbCollation.FindStringExact(cmbCollation.Text);
				if (pos >= 0)
				{
					var selectionStart = cmbCollation.SelectionStart;
					cmbCollation.SelectedIndex = pos;
					cmbCollation.SelectionStart = selectionStart;
				}
			}
		}

		void tbPassword_TextChanged(object sender, EventArgs e)
		{
			this.m_connectionInfo.Password = this.tbPassword.Text;
			this.OnDataChanged();
		}

		void tbUserId_TextChanged(object sender, EventArgs e)
		{
			this.m_connectionInfo.UserId = this.tbUserId.Text;
			this.OnDataChanged();
		}

		void tbDatabaseName_TextChanged(object sender, EventArgs e)
		{
			this.m_connectionInfo.DBName = this.tbDatabaseName.Text;
			this.OnDataChanged();
		}

		/// <summary>
		/// LoadDefaults reads this value, so it must be set before Initialize for the browse entry
		/// to be left out. Attaching checks the create-in-folder box and hides the collation
		/// controls.
		/// </summary>
		[Browsable(true)]
		public bool ForAttach { get => m_forAttach; set
			{
				m_forAttach = value;
				if (m_forAttach)
				{
					this.chkCreateDBInKBFolder.Checked = true;
				}
				var isNotAttaching = !m_forAttach;
				this.chkCreateDBInKBFolder.Visible = isNotAttaching;
				this.lblCollation.Visible = isNotAttaching;
				this.cmbCollation.Visible = isNotAttaching;
			} }

		[Browsable(false)]
		public string Password
		{
			get { return m_connectionInfo.Password; }
			set
			{
				m_connectionInfo.Password = value;
				this.OnDataChanged();
			}
		}
		[Browsable(false)]
		public bool CreateDataFilesInKBPath
		{
			// Reads the checkbox itself, not the CreateDbInKbFolder field that its handler keeps.
			get { return this.chkCreateDBInKBFolder.Checked; }
		}
		[Browsable(false)]
		public string UserId
		{
			get { return m_connectionInfo.UserId; }
			set
			{
				m_connectionInfo.UserId = value;
				this.OnDataChanged();
			}
		}



		[Browsable(false)]
		public KBConnectionInfo ConnectionInfo
		{
			// Returns the live object that the controls edit, not a snapshot.
			get
			{
				return m_connectionInfo;
			}
		}

		[Browsable(false)]
		public string DBName
		{
			get { return m_connectionInfo .DBName; }
			set
			{
				m_connectionInfo.DBName = value;
				// Once handlers are attached, this assignment fires TextChanged, which stores the
				// value again and raises DataChanged a second time.
				this.tbDatabaseName.Text = value;
				this.OnDataChanged();
			}
		}

		[Browsable(false)]
		public string Directory
		{
			get { return m_connectionInfo.Directory; }
			set
			{
				m_connectionInfo.Directory = value;

				// Location follows Directory only for non-empty values, so clearing Directory
				// keeps the old Location.
				if (!String.IsNullOrEmpty(value))
				{
					m_connectionInfo.Location = value;
				}
			}
		}

		[Browsable(false)]
		public string ServerName
		{
			get { return m_connectionInfo.ServerInstance; }
			set
			{
				string lastServerName = this.ServerName;
				// The value is stored before the comparison, so an unchanged or empty name is
				// still saved, but nothing else is updated.
				m_connectionInfo.ServerInstance = value;

				if (lastServerName == value ||
					String.IsNullOrEmpty(value))
				{
					return;
				}

				// Example: a server found in m_LocalServers enables and checks the checkbox, while
				// a remote server disables and unchecks it. A LocalDB instance then forces the box
				// on and locks Windows authentication.
				this.chkCreateDBInKBFolder.Enabled = this.m_LocalServers.Contains(m_connectionInfo.ServerInstance);
				this.chkCreateDBInKBFolder.Checked = this.chkCreateDBInKBFolder.Enabled;

				if(m_connectionInfo.IsLocalDB())
				{
					this.chkCreateDBInKBFolder.Enabled = false;
					this.chkCreateDBInKBFolder.Checked = true;
					this.cboAuthentication.SelectedIndex = this.cboAuthentication.Items.IndexOf(Messages.WindowsAuthentication);
					this.cboAuthentication.Enabled = false;
				}
				else
				{
					this.cboAuthentication.Enabled = true;
				}

				ConfigurationHelper.SetUserSetting(DEFAULT_SQL_INSTANCE, m_connectionInfo.ServerInstance);
				this.OnDataChanged();
			}
		}

		[Browsable(false)]
		public bool IntegratedSecurity
		{
			get { return m_connectionInfo.IntegratedSecurity; }
			set
			{
				m_connectionInfo.IntegratedSecurity = value;
				// Integrated security stores no password, and SQL Server authentication does.
				m_connectionInfo.StorePassword = !value;
				this.OnDataChanged();
			}
		}

		[Browsable(false)]
		public string Collation
		{
			get { return m_connectionInfo.Collation; }
			set
			{
				m_connectionInfo.Collation = value;
				// Fails to select anything if the value is not in the loaded list, but the value
				// is still stored.
				this.cmbCollation.SelectedItem = value;
				this.OnDataChanged();
			}
		}

		public CheckConnectionResult CheckConnection(bool forAttach = false)
		{
			return UdmConnectionManager.Connection.CheckConnection(m_connectionInfo, forAttach);
		}

		public string MinimumSupportedVersion()
		{
			return UdmConnectionManager.Connection.MinimumSupportedVersionName();
		}

		/// <summary>
		/// Returns true only when the connection works and either the user agrees to reuse an
		/// existing database or the server version is valid. An existing database skips the version
		/// check, and declining returns false. On success the checked connection object replaces
		/// the edited one and records whether the existing database is reused.
		/// </summary>
		internal bool CheckConnectionAndShowErrors(bool forAttach = false)
		{
			var checkConnResult = CheckConnection(forAttach);

			if (checkConnResult.ConnectionOk)
			{
				bool existingSelected = false;
				if (checkConnResult.DbExists)
				{
					existingSelected = StandardMessageBox.Show(Messages.FormatUseExistingDataBase(this.DBName, this.ServerName),
						StandardMessageBox.DefaultCaptionWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes;
					if (!existingSelected)
					{
						return existingSelected;
					}
				}
				else if (!checkConnResult.IsValidSQLVersion)
				{
					StandardMessageBox.Error(Messages.FormatServerIsNotValid(this.ServerName, MinimumSupportedVersion()));
					return false;
				}

				m_connectionInfo = checkConnResult.ConnectionInfo as KBConnectionInfo;
				m_connectionInfo.UseExistentDB = existingSelected;

				return true;
			}

			// Error codes not listed here show no message and fall through to return false.
			switch (checkConnResult.Exception.Error)
			{
				case ConnectionException.ErrorCode.AuthenticationFailed:
					if (this.ConnectionInfo.IntegratedSecurity)
					{
						StandardMessageBox.Error(Core.UI.Resources.Messages.FormatUnableConnectWithTrusted(this.ConnectionInfo.ServerInstance));
					}
					else
					{
						StandardMessageBox.Error(Messages.UnableConnectWithUser);
					}

					break;

				case ConnectionException.ErrorCode.NoPermisionsOnDB:
					if (this.ConnectionInfo.IntegratedSecurity)
					{
						StandardMessageBox.Error(Messages.FormatNoPermissionsInDb(this.ConnectionInfo.ServerInstance,
							this.DBName));
					}
					else
					{
						StandardMessageBox.Error(Messages.FormatNoPermissionsInDbWithUser(this.ConnectionInfo.UserId,
							this.ConnectionInfo.ServerInstance, this.ConnectionInfo.DBName));
					}

					break;

				case ConnectionException.ErrorCode.ServerUnavailable:
					StandardMessageBox.Error(Core.UI.Resources.Messages.FormatUnableConnectToServer(this.ConnectionInfo.ServerInstance));
					break;

				case ConnectionException.ErrorCode.NoCreateDatabasePermisions:
					if (this.ConnectionInfo.IntegratedSecurity)
					{
						StandardMessageBox.Error(Core.UI.Resources.Messages.FormatNoPermisionForCreateDBIntegrated(this.ConnectionInfo.ServerInstance));
					}
					else
					{
						StandardMessageBox.Error(Core.UI.Resources.Messages.FormatNoPermissionForCreateDBForUser(this.ConnectionInfo.UserId,
							this.ConnectionInfo.ServerInstance));
					}

					break;

				case ConnectionException.ErrorCode.FileSystemPermisionsDenied:
					StandardMessageBox.Error(
						string.Format(Core.UI.Resources.Messages.FileSystemError, this.ConnectionInfo.Directory));
					break;

				case ConnectionException.ErrorCode.Unknown:
					StandardMessageBox.Error(checkConnResult.Message, checkConnResult.Exception);
					break;
			}

			return false;
		}


		/// <summary>
		/// Sets StorePassword to true whether the box is being checked or unchecked.
		/// </summary>
		private void checkSaveCredentials_CheckedChanged(object sender, EventArgs e)
		{
			this.m_connectionInfo.StorePassword = true;
		}

		#region IBoundControl

		/// <summary>
		/// Values that are not KBConnectionInfo, including null, are ignored.
		/// </summary>
		public void SetValue(object obj)
		{
			KBConnectionInfo connInfo = obj as KBConnectionInfo;
			if (connInfo != null)
				this.Initialize(connInfo);
		}

		public object GetValue()
		{
			return this.ConnectionInfo;
		}

		#endregion

		/// <summary>
		/// The trimmed assignment fires TextChanged, which stores the trimmed name.
		/// </summary>
		private void tbDatabaseName_Leave(object sender, EventArgs e)
		{
			tbDatabaseName.Text = tbDatabaseName.Text.Trim();
		}
		private System.Drawing.Bitmap loaderBmp;

		/// <summary>
		/// -1 means no loader resource is held.
		/// </summary>
		private int resId = -1;

        protected override void Dispose(bool disposing)
        {
			// Runs whether or not disposing is true, so the loader resource is freed from the
			// finalizer path as well.
			if (resId > 0)
				GdiHelper.freeLoaderBitmap(resId);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpSqlConnection;
		private System.Windows.Forms.CheckBox chkCreateDBInKBFolder;
		private System.Windows.Forms.TextBox tbPassword;
		private System.Windows.Forms.TextBox tbUserId;
		private System.Windows.Forms.TextBox tbDatabaseName;
		private System.Windows.Forms.Label lblSrvName;
		private System.Windows.Forms.Label lblDBName;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblUserId;
		private System.Windows.Forms.ComboBox cmbServers;
		private System.Windows.Forms.CheckBox chkSaveCredentials;
		private System.Windows.Forms.ComboBox cmbCollation;
		private System.Windows.Forms.ToolTip ttipKBStorage;
		private System.Windows.Forms.Label lblCollation;
		private System.Windows.Forms.ComboBox cboAuthentication;
		private System.Windows.Forms.Label lblAuthentication;
		private System.Windows.Forms.Label lblVerticalLine;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionEditorStacked));
			this.grpSqlConnection = new System.Windows.Forms.GroupBox();
			this.lblVerticalLine = new System.Windows.Forms.Label();
			this.cboAuthentication = new System.Windows.Forms.ComboBox();
			this.lblAuthentication = new System.Windows.Forms.Label();
			this.cmbCollation = new System.Windows.Forms.ComboBox();
			this.lblCollation = new System.Windows.Forms.Label();
			this.chkSaveCredentials = new System.Windows.Forms.CheckBox();
			this.cmbServers = new System.Windows.Forms.ComboBox();
			this.chkCreateDBInKBFolder = new System.Windows.Forms.CheckBox();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.tbUserId = new System.Windows.Forms.TextBox();
			this.tbDatabaseName = new System.Windows.Forms.TextBox();
			this.lblSrvName = new System.Windows.Forms.Label();
			this.lblDBName = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblUserId = new System.Windows.Forms.Label();
			this.ttipKBStorage = new System.Windows.Forms.ToolTip(this.components);
			this.grpSqlConnection.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpSqlConnection
			// 
			resources.ApplyResources(this.grpSqlConnection, "grpSqlConnection");
			this.grpSqlConnection.Controls.Add(this.lblVerticalLine);
			this.grpSqlConnection.Controls.Add(this.cboAuthentication);
			this.grpSqlConnection.Controls.Add(this.lblAuthentication);
			this.grpSqlConnection.Controls.Add(this.cmbCollation);
			this.grpSqlConnection.Controls.Add(this.lblCollation);
			this.grpSqlConnection.Controls.Add(this.chkSaveCredentials);
			this.grpSqlConnection.Controls.Add(this.cmbServers);
			this.grpSqlConnection.Controls.Add(this.chkCreateDBInKBFolder);
			this.grpSqlConnection.Controls.Add(this.tbPassword);
			this.grpSqlConnection.Controls.Add(this.tbUserId);
			this.grpSqlConnection.Controls.Add(this.tbDatabaseName);
			this.grpSqlConnection.Controls.Add(this.lblSrvName);
			this.grpSqlConnection.Controls.Add(this.lblDBName);
			this.grpSqlConnection.Controls.Add(this.lblPassword);
			this.grpSqlConnection.Controls.Add(this.lblUserId);
			this.grpSqlConnection.Name = "grpSqlConnection";
			this.grpSqlConnection.TabStop = false;
			// 
			// lblVerticalLine
			// 
			resources.ApplyResources(this.lblVerticalLine, "lblVerticalLine");
			this.lblVerticalLine.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lblVerticalLine.Name = "lblVerticalLine";
			// 
			// cboAuthentication
			// 
			this.cboAuthentication.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAuthentication.FormattingEnabled = true;
			resources.ApplyResources(this.cboAuthentication, "cboAuthentication");
			this.cboAuthentication.Name = "cboAuthentication";
			// 
			// lblAuthentication
			// 
			resources.ApplyResources(this.lblAuthentication, "lblAuthentication");
			this.lblAuthentication.Name = "lblAuthentication";
			// 
			// cmbCollation
			// 
			this.cmbCollation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCollation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			resources.ApplyResources(this.cmbCollation, "cmbCollation");
			this.cmbCollation.Name = "cmbCollation";
			// 
			// lblCollation
			// 
			resources.ApplyResources(this.lblCollation, "lblCollation");
			this.lblCollation.Name = "lblCollation";
			// 
			// chkSaveCredentials
			// 
			resources.ApplyResources(this.chkSaveCredentials, "chkSaveCredentials");
			this.chkSaveCredentials.Checked = true;
			this.chkSaveCredentials.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSaveCredentials.Name = "chkSaveCredentials";
			this.chkSaveCredentials.UseVisualStyleBackColor = true;
			this.chkSaveCredentials.CheckedChanged += new System.EventHandler(this.checkSaveCredentials_CheckedChanged);
			// 
			// cmbServers
			// 
			this.cmbServers.FormattingEnabled = true;
			resources.ApplyResources(this.cmbServers, "cmbServers");
			this.cmbServers.Name = "cmbServers";
			// 
			// chkCreateDBInKBFolder
			// 
			resources.ApplyResources(this.chkCreateDBInKBFolder, "chkCreateDBInKBFolder");
			this.chkCreateDBInKBFolder.Checked = true;
			this.chkCreateDBInKBFolder.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCreateDBInKBFolder.Name = "chkCreateDBInKBFolder";
			this.chkCreateDBInKBFolder.UseVisualStyleBackColor = true;
			// 
			// tbPassword
			// 
			resources.ApplyResources(this.tbPassword, "tbPassword");
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.UseSystemPasswordChar = true;
			// 
			// tbUserId
			// 
			resources.ApplyResources(this.tbUserId, "tbUserId");
			this.tbUserId.Name = "tbUserId";
			// 
			// tbDatabaseName
			// 
			resources.ApplyResources(this.tbDatabaseName, "tbDatabaseName");
			this.tbDatabaseName.Name = "tbDatabaseName";
			this.tbDatabaseName.Leave += new System.EventHandler(this.tbDatabaseName_Leave);
			// 
			// lblSrvName
			// 
			resources.ApplyResources(this.lblSrvName, "lblSrvName");
			this.lblSrvName.Name = "lblSrvName";
			// 
			// lblDBName
			// 
			resources.ApplyResources(this.lblDBName, "lblDBName");
			this.lblDBName.Name = "lblDBName";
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
			// ConnectionEditorStacked
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.grpSqlConnection);
			this.Name = "ConnectionEditorStacked";
			this.grpSqlConnection.ResumeLayout(false);
			this.grpSqlConnection.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
