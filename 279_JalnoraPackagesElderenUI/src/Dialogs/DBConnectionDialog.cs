/*
 * A Windows Forms dialog base that collects a server, a database and user credentials. It turns
 * them into a connection string, or copies them into the first ConnectionInfo of a list, and
 * checks them by opening a DBConnection on a worker thread. Subclasses supply the SQL that lists
 * and creates databases, the default server name, the test error text and, optionally, a list of
 * servers. DialogOptions flags decide at Load which controls show and whether the database row
 * moves above authentication. The test button, OK, the database drop-down and the new-database
 * link all call TestConnection, which cancels any earlier test, replaces the shared
 * m_ConnectionTest and reports errors through the Listener registered with DBEventsHandler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.ReverseEngineering.Data;
using Jalnora.ReverseEngineering.Data.Database;
using Jalnora.ReverseEngineering.Data.Runtime;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Elderen.UI.Resources;
using Messages = Jalnora.Packages.Elderen.UI.Resources.Messages;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	/// <summary>
	/// Abstract base. Concrete dialogs implement the four abstract members and may override
	/// GetServersNames, DataBaseType, IntegratedSecurity, the two connection-string builders and
	/// the custom ConnectionInfo hooks.
	/// </summary>
	internal abstract class DBConnectionDialog : Form, IConnectionDialog
	{
		/// <summary>
		/// Dialog options flags
		/// </summary>
		[Flags]
		public enum DialogOptions
		{
			/// <summary>
			/// No specific setup for the dialog (default)
			/// </summary>
			None = 0,

			/// <summary>
			/// Allows editing the server name by selecting from a list
			/// </summary>
			SupportsServerList = 1 << 0,

			/// <summary>
			/// Allows editing the database name by selecting from a list
			/// </summary>
			SupportsDBList = 1 << 1,

			/// <summary>
			/// Allows creating a new database
			/// </summary>
			DBCreation = 1 << 2,

			/// <summary>
			/// Requires a server instance name.
			/// </summary>
			RequiresServerInstance = 1 << 3,
			/// <summary>
			/// Prevents editing the database name.
			/// </summary>
			HideDB = 1 << 4
		}

		/// <summary>
		/// Registered with DBEventsHandler in the constructor. Handlers reset it before each test
		/// and read AnyError and Exception afterwards.
		/// </summary>
		private Listener						m_Listener;
		/// <summary>
		/// Holds the list given through ConnectionInfs. This class only reads or writes element
		/// zero, and the list stays null until it is set, so the handlers that index it need
		/// ConnectionInfs assigned first.
		/// </summary>
		private List<ConnectionInfo>			m_ConnectionInfos;

		/// <summary>
		/// Connection opened by the latest test and replaced on every test. GetRowData and the
		/// new-database link run SQL on it, so they rely on a test having just succeeded.
		/// </summary>
		private DBConnection					m_ConnectionTest;
		/// <summary>
		/// Maps the STEP keys below to custom label texts. Load reads STEP1_SERVERNAME without
		/// checking for it, so that key must be present.
		/// </summary>
		private Dictionary<string, string>	    m_StepMessages;


		/// <summary>
		/// STEP1B supplies the server-instance label. STEP2 and STEP3 override the database and
		/// authentication step texts; when they are absent, defaults from Messages are used.
		/// </summary>
		public const string STEP1_SERVERNAME = "STEP1";
		public const string STEP1_SERVERNAME_ADD = "STEP1B";
		public const string STEP2_DBNAME = "STEP2";
		public const string STEP3_AUTHENTICATION = "STEP3";

        /// <summary>
        /// The first column of each row returned by this query fills cboDBName.
        /// </summary>
        public abstract string SQLDatabasesListQueryCommand { get; }
        /// <summary>
        /// Returns the statement that creates dbName; it is executed through m_ConnectionTest.
        /// </summary>
        public abstract string SQLDatabaseCreateCommand(string dbName);

        public abstract string TestConnectionErrorMessage { get; }
        public abstract string DefaultServerName { get; }

        /// <summary>
        /// Each new test or server load cancels the previous source and creates a fresh one, and
        /// FormClosing cancels both. The worker checks the token only between its steps, not inside
        /// Connect.
        /// </summary>
        CancellationTokenSource cancelTest;
        CancellationTokenSource cancelLoadServers;

		/// <summary>
		/// SetProperty compares these against each connection-string key after upper-casing and
		/// trimming it. PERSIST_SECURITY_INFO has no case there, so that key is ignored when
		/// parsing.
		/// </summary>
		const string INITIAL_CATALOG		= "INITIAL CATALOG";
		const string DATA_SOURCE			= "DATA SOURCE";
		const string PERSIST_SECURITY_INFO	= "PERSIST SECURITY INFO";
		const string INTEGRATED_SECURITY	= "INTEGRATED SECURITY";
		const string USER_ID				= "USER ID";
		const string USER_PASSWORD			= "PASSWORD";
        /// <summary>
        /// Set after the first server drop-down, even if loading failed or was canceled, so the
        /// server list is fetched at most once per dialog.
        /// </summary>
        bool m_ServersLoaded = false;

		#region Form variables

		private System.Windows.Forms.Button btnTestConnection;
		private System.Windows.Forms.CheckBox chkBlankPwd;
		private System.Windows.Forms.Label lblStep2;
		private System.Windows.Forms.TextBox txtUserPsw;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.Label lblUserPsw;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.Label lblStep1;
		private System.Windows.Forms.PictureBox pictServer;
		private System.Windows.Forms.Label lblStep3;
		private System.Windows.Forms.LinkLabel lnkNewDatabase;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// The ConnectionStringDefaultDB value the database list was last loaded for. The drop-down
		/// reloads only when the server or credentials differ from it.
		/// </summary>
		private string lastConnStrDefaultDB;
        private System.Windows.Forms.TableLayoutPanel tblLayout;
        private System.Windows.Forms.TableLayoutPanel tblStep1;
        private System.Windows.Forms.Panel pnlActions;
        private System.Windows.Forms.TableLayoutPanel tblStep3;
        private System.Windows.Forms.Panel pnlTestConnection;
        private System.Windows.Forms.TableLayoutPanel tblAuthentication;
        private System.Windows.Forms.GroupBox grpAuthentication;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblServerInstance;
        private System.Windows.Forms.TextBox txtServerInstance;
        private BugFixComboBox cboServers;
        private BugFixComboBox cboDBName;

		#endregion

        private DialogOptions m_Options;

        DialogOptions Options
        {
            get { return m_Options; }
            set { m_Options = value; }
        }

        /// <summary>
        /// Wraps serverText as the STEP1 message and leaves every other step at its default text.
        /// </summary>
        public DBConnectionDialog(string serverText, DialogOptions options)
			: this(new Dictionary<string, string> { { STEP1_SERVERNAME, serverText } }, options)
		{			
		}
        /// <summary>
        /// Returned by the base GetServersNames. It stays empty unless a subclass fills it.
        /// </summary>
        List<string> defaultServers = new List<string>();
        public DBConnectionDialog(Dictionary<string, string> stepMessages, DialogOptions options)
		{            
			// A null dictionary becomes an empty one, but Load still needs the STEP1 key.
			m_StepMessages = stepMessages ?? new Dictionary<string, string>();

			Cursor.Current = Cursors.WaitCursor;

			InitializeComponent();
			Options = options;
			try
			{
				// Removes every listener from the shared DBEventsHandler before adding this
				// dialog's own, so only m_Listener receives database events. A failure in this
				// block is swallowed and leaves m_Listener unset.
				DBEventsHandler.Instance.RemoveAllListeners();
				m_Listener = new Listener();
				DBEventsHandler.Instance.AddListener(m_Listener);
				btnTestConnection.Focus();
			}
			catch
			{
			}

			Cursor.Current = Cursors.Default;
		}

        /// <summary>
        /// The base version ignores the token and returns defaultServers from the thread pool.
        /// </summary>
        protected virtual async Task<List<string>> GetServersNames(CancellationToken cs)
        {
            return await Task.Run(() => defaultServers).ConfigureAwait(false); 
        }

		#region Properties
		/// <summary>
		/// The base returns an empty string and discards assignments.
		/// </summary>
		public virtual string DataBaseType
		{
			get { return string.Empty; }
			set { }
		}
		public Listener ErrorListener
		{
			get { return m_Listener; }
		}
		/// <summary>
		/// A selected list item wins; otherwise the typed text is used.
		/// </summary>
		public string Server
		{
			get
			{
				if (cboServers.SelectedIndex >= 0)
				{
					return cboServers.SelectedItem.ToString();
				}
				return cboServers.Text;
			}
			set { cboServers.Text = value; }
		}
		public string ServerInstance
		{
			get { return txtServerInstance.Text; }
			set { txtServerInstance.Text = value; }
		}
		/// <summary>
		/// With HideDB this is always empty. The connection string then carries an empty Initial
		/// Catalog, and OK skips the database check.
		/// </summary>
		public string Database
		{
			get
			{
				if ((m_Options & DialogOptions.HideDB) != 0)
				{
					return string.Empty;
				}
				if (cboDBName.SelectedIndex >= 0)
				{
					return cboDBName.SelectedItem.ToString();
				}

				return cboDBName.Text;
			}
			set { cboDBName.Text = value; }
		}
		public string User
		{
			get { return txtUserName.Text; }
			set { txtUserName.Text = value; }
		}
		public string Password
		{
			get { return txtUserPsw.Text; }
			set { txtUserPsw.Text = value; }
		}
		/// <summary>
		/// While the blank-password box is ticked, the password field is disabled and an empty
		/// password is used. For example, user "u" gives "User ID=u;Password=". The Password
		/// property still returns whatever text is in the field.
		/// </summary>
		public string UserAndPassword
		{
			get
			{
				string password = txtUserPsw.Enabled ? txtUserPsw.Text : "";
				return "User ID=" + txtUserName.Text + ";Password=" + password;
			}
		}
		/// <summary>
		/// The base always reports false and ignores assignments, so parsing "Integrated
		/// Security=SSPI" has no effect unless a subclass overrides this.
		/// </summary>
		public bool IntegratedSecurity
		{
			get { return false; }
			set { }
		}
		public bool PersistSecurityInfo
		{
			get { return true; }
		}
		/// <summary>
		/// The connection string without a catalog. The database drop-down also uses it as its
		/// cache key.
		/// </summary>
		public string ConnectionStringDefaultDB
		{
			get
			{
				return UserAndPassword + ";Data Source=" + Server + ";";
			}
		}
		/// <summary>
		/// Setting parses known keys into the controls; getting rebuilds the string from the
		/// controls, so any other keys are dropped.
		/// </summary>
		public string ConnectionString
		{

			get { return CreateConnectionString(); }
			set { ParseConnection(value); }
		}
		public string IDBConnectionString
		{
			get { return GetDBConnectionString(); }
			set { ParseConnection(value); }
		}

		/// <summary>
		/// Creates the connection string.
		/// </summary>
		/// <returns></returns>
		protected virtual string CreateConnectionString()
		{
			// Example: user "u", password "p", database "Sales", server "srv1" gives
			// "Provider=SQLOLEDB.1;Persist Security Info=True;User ID=u;Password=p;Initial
			// Catalog=Sales;Data Source=srv1;".
			return "Provider=SQLOLEDB.1;" + GetDBConnectionString();
		}

		/// <summary>
		/// Gets just the Database Specific connection string.
		/// </summary>
		/// <returns></returns>
		protected virtual string GetDBConnectionString()
		{
			// PersistSecurityInfo is a bool and formats as "True". UserAndPassword already holds
			// two pairs, so only one separator is added after it.
			return string.Format("Persist Security Info={0};{1};Initial Catalog={2};Data Source={3};",
							PersistSecurityInfo,
							UserAndPassword,
							Database,
							Server);
		}

		/// <summary>
		/// Splits on ';' and then '='. Only segments that yield exactly two parts are applied, so a
		/// segment with no '=' or with '=' inside its value is ignored. Always returns true.
		/// </summary>
		private bool ParseConnection(string sValue)
		{
			string[] asValues = sValue.Split(';');
			for (int i = 0; i < asValues.Length; i++)
			{
				string[] sComplete = asValues[i].Split('=');
				if (sComplete.Length == 2)
					SetProperty(sComplete[0], sComplete[1]);
			}
			return true;
		}
		private void SetProperty(string sPropName, string sPropValue)
		{
			// Keys are matched case-insensitively; values are assigned untrimmed.
			switch (sPropName.ToUpper().Trim())
			{
				case INITIAL_CATALOG:
					Database = sPropValue;
					break;
				case DATA_SOURCE:
					Server = sPropValue;
					break;
				case INTEGRATED_SECURITY:
					IntegratedSecurity = sPropValue.ToUpper().Trim() == "SSPI";
					break;
				case USER_ID:
					txtUserName.Text = sPropValue;
					break;
				case USER_PASSWORD:
					txtUserPsw.Text = sPropValue;
					break;
				default:
					break;
			}
		}
		public List<ConnectionInfo> ConnectionInfs
		{
			get
			{
				// The getter first copies the current control values into element zero, so callers
				// see what the user typed. An empty list is returned unchanged.
				if (m_ConnectionInfos.Count > 0)
				{
					ConnectionInfo conn = m_ConnectionInfos[0];
					conn.Database = Database;
					conn.Server = Server;
					conn.Username = User;
					conn.Password = Password;
					conn.TrustedConnection = IntegratedSecurity;

                    GetCustomConnectionInformation(conn);
				}
				return m_ConnectionInfos;
			}
			set
			{
				// The setter does the reverse and fills the controls from element zero. The
				// subclass hook runs after the common fields.
				m_ConnectionInfos = value;
				if (m_ConnectionInfos.Count > 0)
				{
					ConnectionInfo conn = m_ConnectionInfos[0];
					Database = conn.Database;
					Server = conn.Server;
					User = conn.Username;
					Password = conn.Password;
					IntegratedSecurity = conn.TrustedConnection;

					SetCustomConnectionInformation(conn);
				}
			}
		}

		/// <summary>
		/// Hooks that let subclasses move extra fields between their own controls and the
		/// ConnectionInfo.
		/// </summary>
		protected virtual void GetCustomConnectionInformation(ConnectionInfo info)
		{
		}
		protected virtual void SetCustomConnectionInformation(ConnectionInfo info)
		{
		}
		// \PROPERTIES


		#endregion
		#region Methods

		public bool Show(string sInitString)
		{
			// Fills the controls from the init string, then shows the dialog modally over the main
			// window. Returns true only when OK set DialogResult after a successful test.
			ConnectionString = sInitString;
			return ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK;
		}

		//event methods


		private async void cboDatabase_DropDown(object sender, System.EventArgs e)
        {
			// Comparing against the cached string avoids reconnecting on every drop-down when
			// nothing relevant changed.
			if (ConnectionStringDefaultDB != lastConnStrDefaultDB)
			{
				lastConnStrDefaultDB = ConnectionStringDefaultDB;

				ErrorListener.Reset();

				cboDBName.Items.Clear();
				Cursor = Cursors.WaitCursor;

				// Reading ConnectionInfs copies the controls into element zero first. The catalog
				// is then blanked so the test connects to the server without a database, and it is
				// restored afterwards whatever the outcome.
				ConnectionInfo conn = ConnectionInfs[0];
				string originalDatabase = conn.Database;
				conn.Database = "";

				try
				{
                    // Passes the list directly because the ConnectionInfs read above already
                    // refreshed element zero.
                    if (await TestConnection(m_ConnectionInfos))
					{
						// Por el MessageBox
						Cursor = Cursors.WaitCursor;

                        // Runs the listing query on the connection the test just opened.
                        var rowData = await GetRowData();
                        foreach (string items in rowData)                
						    cboDBName.Items.Add(items);
						cboDBName.Sorted = true;

						if (cboDBName.Items.Count > 0)
						{
							cboDBName.SelectedIndex = 0;
							cboDBName.Enabled = true;
						}
						else
						{
							// With no rows, the box is disabled and shows a placeholder text
							// instead of an item.
							cboDBName.Enabled = false;
							cboDBName.Text = "<No databases found>";
						}
					}
					else
					{
                        ExceptionManager.HandleException(new Exception(Messages.ConnectionFailed,ErrorListener.Exception));
					}
				}
				catch (System.Exception ex)
				{
                    // Unexpected exceptions here are only logged; the user sees no message.
                    ExceptionManager.LogException(ex);
				}

				conn.Database = originalDatabase;

				Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Runs SQLDatabasesListQueryCommand on the thread pool and collects the first column of
        /// each row.
        /// </summary>
        private async Task<List<string>> GetRowData()
        {

            return await Task.Run(() =>
            {
                var items = new List<string>();
                var datos = m_ConnectionTest.ExecuteQuery(SQLDatabasesListQueryCommand);
                foreach (DataRow row in datos.Rows)
                {
                    items.Add(row[0]);
                }
                return items;
            }

            ).ConfigureAwait(false);

        }

        /// <summary>
        /// Runs on the UI thread and cancels any earlier test first. A canceled test returns false
        /// without touching ErrorListener; any other exception is stored in ErrorListener so
        /// callers can wrap it in their own message.
        /// </summary>
        async Task<bool> TestConnection(List<ConnectionInfo> connInfs)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cancelTest != null && !cancelTest.IsCancellationRequested)
                {
                    cancelTest.Cancel();
                }
                cancelTest = new CancellationTokenSource();
                return await TestConnection_UIFreePart(connInfs, cancelTest.Token);
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            catch (System.Exception ex)
            {
                ErrorListener.ErrorMsg = ex.Message;
                ErrorListener.Exception = ex;
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Worker part: disconnects the previous connection while ignoring its errors, fetches Java
        /// dependencies for JDBC through Gradle, then creates and connects a new DBConnection.
        /// </summary>
        async Task<bool> TestConnection_UIFreePart(List<ConnectionInfo> connInfs,CancellationToken cs)
        {

            return await Task.Run(() =>
            {

                if (m_ConnectionTest != null)
                {
                    try
                    {
                        m_ConnectionTest.Disconnect();
                    }
                    catch
                    {
                    }
                }

                ConnectionInfo conn = connInfs[0];

                // For JDBC connections this step may run two Gradle builds before any connection
                // attempt.
                if (conn.ConnectionType == "JDBC")
                {
                    GetJavaDependencies(conn);
                }

                cs.ThrowIfCancellationRequested();

                m_ConnectionTest = new DBConnection(conn, true, 0, true);
                m_ConnectionTest.Silent = false;
                cs.ThrowIfCancellationRequested();
                bool test = m_ConnectionTest.Connect();
                cs.ThrowIfCancellationRequested();

                // Connect can succeed while the listener still recorded an error; both must be
                // clean for a pass.
                return test && !ErrorListener.AnyError;
            }).ConfigureAwait(false);

        }

        /// <summary>
        /// Resets the listener, tests with the current control values and wraps a failure in the
        /// subclass's message. On success it disconnects; OK passes silentOnSuccess so no message
        /// box appears.
        /// </summary>
        private async Task<bool> TestConnectionEvent(bool silentOnSuccess)
		{
			ErrorListener.Reset();
            if (!await TestConnection(ConnectionInfs))
            {
                ExceptionManager.HandleException(new System.Exception(TestConnectionErrorMessage, ErrorListener.Exception));
                return false;
            }
            m_ConnectionTest.Disconnect();
            if (!silentOnSuccess)
			{
				StandardMessageBox.Information(Messages.ConnectionSucceeded);
            }
            return true;
		}

		private async void testConnection_Click(object sender, System.EventArgs e)
		{
			// These controls are disabled so no second test or server change can start while one
			// runs.
			btnTestConnection.Enabled = false;
			btnOK.Enabled = false;
            cboServers.Enabled = false;
			await TestConnectionEvent(false);
			btnOK.Enabled = true;
            cboServers.Enabled = true;
			btnTestConnection.Enabled = true;
		}

		private async void newDatabase_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Creation needs a typed name; an empty or blank name only shows a hint.
			if (Database.Trim().Length == 0)
			{
                StandardMessageBox.Information(Messages.TypeValidDataBase);
				return;
			}

			ErrorListener.Reset();

			ConnectionInfo conn = ConnectionInfs[0];

			string originalDatabase = conn.Database;
			// The catalog is blanked so the test connects to the server, since the new database
			// does not exist yet.
			conn.Database = "";

            if (await TestConnection(m_ConnectionInfos)) // contra server
			{
				try
				{
					Cursor = Cursors.WaitCursor;

					// Uses the combo text rather than Database, so the name typed or selected is
					// created as it stands.
					string sNewDB = cboDBName.Text;

					if (sNewDB.Length > 0)
					{
						try
						{
							string sSql = SQLDatabaseCreateCommand(sNewDB);

							// A false result is reported with the listener's exception as the
							// cause.
							if (m_ConnectionTest.ExecuteNonQuery(sSql))
							{
								m_ConnectionTest.Disconnect();

								// The new name is added and selected only in list mode; otherwise
								// it already sits in the text.
								if ((m_Options & DialogOptions.SupportsDBList) != 0)
								{
									int idx = cboDBName.Items.Add(sNewDB);
									cboDBName.SelectedIndex = idx;
								}

                                StandardMessageBox.Information(Messages.CreateDataBaseSucceeded);
							}
							else
							{
                                ExceptionManager.HandleException(new Exception(Messages.CreateDataBaseFailed, ErrorListener.Exception));
							}
						}
						catch (Exception exc)
						{
							StandardMessageBox.Error(exc);
						}
					}
				}
				catch (System.Exception ex)
				{
                    ExceptionManager.HandleException(new System.Exception(Messages.CreateDataBaseFailed, ex));
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
			else
			{
                ExceptionManager.HandleException(new System.Exception(Messages.ConnectionFailed, ErrorListener.Exception));
			}

			// Restored on every path, because TestConnection catches its own exceptions.
			conn.Database = originalDatabase;
		}
		private void checkBoxBlankPwd_CheckedChanged(object sender, System.EventArgs e)
		{
			txtUserPsw.Enabled = !chkBlankPwd.Checked;
		}

		private async void btnOK_Click(object sender, System.EventArgs e)
		{
            try
            {
                btnOK.Enabled = false;
                btnTestConnection.Enabled = false;
                // Checks the database first (unless HideDB), then the server. An early return
                // still reaches the finally block, which re-enables the buttons.
                if ((m_Options & DialogOptions.HideDB) == 0 && Database.Trim().Length == 0)
                {
                    StandardMessageBox.Information(Messages.TypeValidDataBase);
                    return;
                }
                if (Server.Trim().Length == 0)
                {
                    StandardMessageBox.Information(Messages.TypeValidServer);
                    return;
                }

                // The dialog closes only after a silent, successful test sets DialogResult.
                if (await TestConnectionEvent(true))
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            finally
            {
                btnOK.Enabled = true;
                btnTestConnection.Enabled = true;
            }
		}

		private async void cboServers_DropDown(object sender, System.EventArgs e)
		{
            // Loads the server list once per dialog.
            if (!m_ServersLoaded)
            {
                // Update repaints now so the placeholder shows before the await yields.
                cboServers.Text = Messages.RetrievingData;
                this.Update();
                cboServers.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    cboServers.Sorted = true;
                    if (cancelLoadServers != null && !cancelLoadServers.IsCancellationRequested)
                    {
                        cancelLoadServers.Cancel();
                    }
                    cancelLoadServers = new CancellationTokenSource();
                    // The await resumes on the UI thread, so items are added from the UI thread.
                    var serverNames = await GetServersNames(cancelLoadServers.Token);
                    foreach (string server in serverNames)
                    {
                        cboServers.Items.Add(server);
                    }                  
                }
                catch (OperationCanceledException)
                {
                }
                catch (System.Exception exc)
                {
                    ExceptionManager.LogException(exc);
                }
                m_ServersLoaded = true;
                Cursor.Current = Cursors.Default;

            }
		}

		private void SQLConnectionDialog_Load(object sender, System.EventArgs e)
		{
			// An empty server falls back to the subclass default.
			if (string.IsNullOrEmpty(Server))
			{
				Server = DefaultServerName;
			}
			pictServer.Image = Images.ServerConnection;
			// Throws if the STEP1 key is missing.
			lblStep1.Text = Messages.FormatStep1(m_StepMessages[STEP1_SERVERNAME]);
			if (m_StepMessages.ContainsKey(STEP1_SERVERNAME_ADD))
			{
				lblServerInstance.Text = m_StepMessages[STEP1_SERVERNAME_ADD];
			}

			// The designer places step 1 in row 0, lblStep2 in row 1, authentication in row 2,
			// lblStep3 in row 3 and tblStep3 in row 4. Without DBCreation the database rows move
			// up to rows 1 and 2, and the label texts are swapped so step numbers follow the
			// on-screen order.
			if ((m_Options & DialogOptions.DBCreation) == 0)
			{
                // Quita los cuadros del medio.
				tblLayout.Controls.Remove(lblStep2);
				tblLayout.Controls.Remove(grpAuthentication);
				tblLayout.Controls.Remove(lblStep3);
				tblLayout.Controls.Remove(tblStep3);

                // El cuadro del step 3 (Database name activo) pasa a ocupar la posición 2
                tblLayout.Controls.Add(lblStep3, 0, 1);
                tblLayout.Controls.Add(tblStep3, 0, 2);
                // Todos los demás pasan una posición hacia abajo.
                tblLayout.Controls.Add(lblStep2, 0, 3);
                tblLayout.Controls.Add(grpAuthentication, 0, 4);

				// Tab indexes are swapped so tabbing follows the new layout.
				int idx = cboDBName.TabIndex;
				cboDBName.TabIndex = tblStep3.TabIndex;
                // En el STEP3 el ancho de cboDbName tiene que coincidir con el ancho de cboServers
                cboDBName.Width = cboServers.Width;
                // Se intercambian los TabIndex
				tblStep3.TabIndex = idx;

				// Replace text
				lblStep3.Text = Messages.FormatStep2((m_StepMessages.ContainsKey(STEP2_DBNAME) ? m_StepMessages[STEP2_DBNAME] : Messages.EditConnDBNameStep));
				lblStep2.Text = Messages.FormatStep3((m_StepMessages.ContainsKey(STEP3_AUTHENTICATION) ? m_StepMessages[STEP3_AUTHENTICATION] : Messages.EditConnAuthenticationStep));
			}
			else
			{
				// With DBCreation the designer order stays: authentication is step 2, database is
				// step 3, and the default database text embeds the link's text.
				lblStep2.Text = Messages.FormatStep2((m_StepMessages.ContainsKey(STEP3_AUTHENTICATION) ? m_StepMessages[STEP3_AUTHENTICATION] : Messages.EditConnAuthenticationStep));
				lblStep3.Text = Messages.FormatStep3(m_StepMessages.ContainsKey(STEP2_DBNAME) ? m_StepMessages[STEP2_DBNAME] : Messages.FormatEditConnDBNameAndCreateStep(lnkNewDatabase.Text));
			}

			lblServerInstance.Visible = ((m_Options & DialogOptions.RequiresServerInstance) != 0);
			txtServerInstance.Visible = ((m_Options & DialogOptions.RequiresServerInstance) != 0);
			// Without list support the combo uses Simple style instead of a drop-down.
			if ((m_Options & DialogOptions.SupportsServerList) == 0)
			{
				cboServers.DropDownStyle = ComboBoxStyle.Simple;
			}
			if ((m_Options & DialogOptions.SupportsDBList) == 0)
			{
				cboDBName.DropDownStyle = ComboBoxStyle.Simple;
			}
			lblStep3.Visible = (m_Options & DialogOptions.HideDB) == 0;
			cboDBName.Visible = (m_Options & DialogOptions.HideDB) == 0;

			// The create link shows only when creation is allowed and the database field is
			// visible.
			lnkNewDatabase.Visible = ((m_Options & DialogOptions.DBCreation) != 0 && (m_Options & DialogOptions.HideDB) == 0);
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Escape closes the dialog. Enter runs the connection test with null arguments instead
			// of triggering the OK AcceptButton.
			if (keyData == Keys.Escape)
			{
				this.Close();
				return true;
			}
			else if (keyData == Keys.Enter)
			{
				testConnection_Click(null, null);
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		private void DBConnectionDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Cancels pending work; the worker notices at its next token check.
			if (cancelLoadServers != null && !cancelLoadServers.IsCancellationRequested)
			{
				cancelLoadServers.Cancel();
			}
			if (cancelTest != null && !cancelTest.IsCancellationRequested)
			{
				cancelTest.Cancel();
			}
		}

		//\events

		//aux methods
		public static void GetJavaDependencies(ConnectionInfo connInf)
		{
			// Chooses a Gradle folder and a classpath for the connection, maps the DBMS name to a
			// Gradle property, then runs a clean and a dependency fetch.
			string startupPath = System.Windows.Forms.Application.StartupPath;
			string gxjavaFolderPath = Path.Combine(startupPath, "gxjava");
			BeldeLia trgMdl = UIServices.KB.CurrentModel.Environment.TargetModel.GetAs<BeldeLia>();
			string destinationFolder = trgMdl.WebTargetFullPath;
			string gradlewPath = Path.Combine(destinationFolder, "gradlew.bat");
			bool gam = true;
			// If gradlew.bat exists in the target's web folder, that folder runs Gradle and
			// supplies the classpath. Otherwise the "gxjava" folder under the startup path is
			// used, the classpath points at the KB's lib folder, and gam stays true.
			if (File.Exists(gradlewPath))
			{
				gam = false;
				gxjavaFolderPath = destinationFolder;
				connInf.JavaClasspath = Path.Combine(gxjavaFolderPath, "dependencies", "*");
			}
			else
			{
				connInf.JavaClasspath = Path.Combine(UIServices.KB.CurrentKB.Location, "lib", "*");
			}
			string DBMS_VALUE = "";
			// Any name not listed maps to OTHER.
			switch (connInf.ConnectionDBMS)
			{
				case "SQL Server":
					DBMS_VALUE = "SQLSERVER";
					break;
				case "Oracle":
					DBMS_VALUE = "ORACLE";
					break;
				case "PostgreSQL":
					DBMS_VALUE = "POSTGRESQL";
					break;
				case "MySQL":
					DBMS_VALUE = "MYSQL";
					break;
				case "DB2 UDB for iSeries":
					DBMS_VALUE = "DB2ISERIES";
					break;
				default:
					DBMS_VALUE = "OTHER";
					break;
			}

			// The working directory is process-wide, so it is switched for the Gradle calls and
			// restored afterwards.
			string wkDirectory = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(gxjavaFolderPath);
			string arguments = "--no-daemon cleanDeps";
			GeneratorHelper.CallGradle(gxjavaFolderPath, arguments, false);

			// The model path argument is added only on the fallback path, when gam is still true.
			arguments = "--no-daemon getReorgDeps -PGENEXUS_VERSION=" + JAVA.GetStandardClassesSpecificVersion(trgMdl.Generator.Properties) + " -P" + DBMS_VALUE;
			if (gam)
			{
				arguments += " -PGAM_MODEL_PATH=" + UIServices.KB.CurrentKB.Location;
			}
			GeneratorHelper.CallGradle(gxjavaFolderPath, arguments, false);

			Directory.SetCurrentDirectory(wkDirectory);
		}
		/// <summary>
		/// Releases the designer components before the base form disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates the controls, applies localized resources, places them in the table layouts and
		/// wires every event handler used above, including Load and FormClosing.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBConnectionDialog));
			this.btnTestConnection = new System.Windows.Forms.Button();
			this.cboDBName = new BugFixComboBox();
			this.chkBlankPwd = new System.Windows.Forms.CheckBox();
			this.lblStep2 = new System.Windows.Forms.Label();
			this.lblUserPsw = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblStep1 = new System.Windows.Forms.Label();
			this.cboServers = new BugFixComboBox();
			this.pictServer = new System.Windows.Forms.PictureBox();
			this.txtUserPsw = new System.Windows.Forms.TextBox();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.lblStep3 = new System.Windows.Forms.Label();
			this.lnkNewDatabase = new System.Windows.Forms.LinkLabel();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.grpAuthentication = new System.Windows.Forms.GroupBox();
			this.tblAuthentication = new System.Windows.Forms.TableLayoutPanel();
			this.tblStep1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblServerInstance = new System.Windows.Forms.Label();
			this.txtServerInstance = new System.Windows.Forms.TextBox();
			this.pnlActions = new System.Windows.Forms.Panel();
			this.tblStep3 = new System.Windows.Forms.TableLayoutPanel();
			this.pnlTestConnection = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.pictServer)).BeginInit();
			this.tblLayout.SuspendLayout();
			this.grpAuthentication.SuspendLayout();
			this.tblAuthentication.SuspendLayout();
			this.tblStep1.SuspendLayout();
			this.pnlActions.SuspendLayout();
			this.tblStep3.SuspendLayout();
			this.pnlTestConnection.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnTestConnection
			// 
			resources.ApplyResources(this.btnTestConnection, "btnTestConnection");
			this.btnTestConnection.Name = "btnTestConnection";
			this.btnTestConnection.Click += new System.EventHandler(this.testConnection_Click);
			// 
			// cboDBName
			// 
			resources.ApplyResources(this.cboDBName, "cboDBName");
			this.cboDBName.Name = "cboDBName";
			this.cboDBName.DropDown += new System.EventHandler(this.cboDatabase_DropDown);
			// 
			// chkBlankPwd
			// 
			resources.ApplyResources(this.chkBlankPwd, "chkBlankPwd");
			this.tblAuthentication.SetColumnSpan(this.chkBlankPwd, 2);
			this.chkBlankPwd.Name = "chkBlankPwd";
			this.chkBlankPwd.CheckedChanged += new System.EventHandler(this.checkBoxBlankPwd_CheckedChanged);
			// 
			// lblStep2
			// 
			resources.ApplyResources(this.lblStep2, "lblStep2");
			this.lblStep2.Name = "lblStep2";
			// 
			// lblUserPsw
			// 
			resources.ApplyResources(this.lblUserPsw, "lblUserPsw");
			this.lblUserPsw.Name = "lblUserPsw";
			// 
			// lblUserName
			// 
			resources.ApplyResources(this.lblUserName, "lblUserName");
			this.lblUserName.Name = "lblUserName";
			// 
			// lblStep1
			// 
			resources.ApplyResources(this.lblStep1, "lblStep1");
			this.lblStep1.Name = "lblStep1";
			// 
			// cboServers
			// 
			resources.ApplyResources(this.cboServers, "cboServers");
			this.cboServers.Name = "cboServers";
			this.cboServers.DropDown += new System.EventHandler(this.cboServers_DropDown);
			// 
			// pictServer
			// 
			resources.ApplyResources(this.pictServer, "pictServer");
			this.pictServer.Image = Images.ServerConnection;
			this.pictServer.Name = "pictServer";
			this.tblStep1.SetRowSpan(this.pictServer, 2);
			this.pictServer.TabStop = false;
			// 
			// txtUserPsw
			// 
			resources.ApplyResources(this.txtUserPsw, "txtUserPsw");
			this.txtUserPsw.Name = "txtUserPsw";
			// 
			// txtUserName
			// 
			resources.ApplyResources(this.txtUserName, "txtUserName");
			this.txtUserName.Name = "txtUserName";
			// 
			// lblStep3
			// 
			resources.ApplyResources(this.lblStep3, "lblStep3");
			this.lblStep3.Name = "lblStep3";
			// 
			// lnkNewDatabase
			// 
			resources.ApplyResources(this.lnkNewDatabase, "lnkNewDatabase");
			this.lnkNewDatabase.Name = "lnkNewDatabase";
			this.lnkNewDatabase.TabStop = true;
			this.lnkNewDatabase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.newDatabase_LinkClicked);
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.grpAuthentication, 0, 2);
			this.tblLayout.Controls.Add(this.tblStep1, 0, 0);
			this.tblLayout.Controls.Add(this.lblStep2, 0, 1);
			this.tblLayout.Controls.Add(this.lblStep3, 0, 3);
			this.tblLayout.Controls.Add(this.pnlActions, 0, 6);
			this.tblLayout.Controls.Add(this.tblStep3, 0, 4);
			this.tblLayout.Controls.Add(this.pnlTestConnection, 0, 5);
			this.tblLayout.Name = "tblLayout";
			// 
			// grpAuthentication
			// 
			resources.ApplyResources(this.grpAuthentication, "grpAuthentication");
			this.grpAuthentication.Controls.Add(this.tblAuthentication);
			this.grpAuthentication.Name = "grpAuthentication";
			this.grpAuthentication.TabStop = false;
			// 
			// tblAuthentication
			// 
			resources.ApplyResources(this.tblAuthentication, "tblAuthentication");
			this.tblAuthentication.Controls.Add(this.chkBlankPwd, 0, 2);
			this.tblAuthentication.Controls.Add(this.txtUserPsw, 1, 1);
			this.tblAuthentication.Controls.Add(this.lblUserName, 0, 0);
			this.tblAuthentication.Controls.Add(this.txtUserName, 1, 0);
			this.tblAuthentication.Controls.Add(this.lblUserPsw, 0, 1);
			this.tblAuthentication.Name = "tblAuthentication";
			// 
			// tblStep1
			// 
			resources.ApplyResources(this.tblStep1, "tblStep1");
			this.tblStep1.Controls.Add(this.lblStep1, 0, 0);
			this.tblStep1.Controls.Add(this.pictServer, 1, 0);
			this.tblStep1.Controls.Add(this.cboServers, 0, 1);
			this.tblStep1.Controls.Add(this.lblServerInstance, 0, 2);
			this.tblStep1.Controls.Add(this.txtServerInstance, 0, 3);
			this.tblStep1.Name = "tblStep1";
			// 
			// lblServerInstance
			// 
			resources.ApplyResources(this.lblServerInstance, "lblServerInstance");
			this.lblServerInstance.Name = "lblServerInstance";
			// 
			// txtServerInstance
			// 
			resources.ApplyResources(this.txtServerInstance, "txtServerInstance");
			this.txtServerInstance.Name = "txtServerInstance";
			// 
			// pnlActions
			// 
			resources.ApplyResources(this.pnlActions, "pnlActions");
			this.pnlActions.Controls.Add(this.btnOK);
			this.pnlActions.Controls.Add(this.btnCancel);
			this.pnlActions.Name = "pnlActions";
			// 
			// tblStep3
			// 
			resources.ApplyResources(this.tblStep3, "tblStep3");
			this.tblStep3.Controls.Add(this.cboDBName, 0, 0);
			this.tblStep3.Controls.Add(this.lnkNewDatabase, 1, 0);
			this.tblStep3.Name = "tblStep3";
			// 
			// pnlTestConnection
			// 
			resources.ApplyResources(this.pnlTestConnection, "pnlTestConnection");
			this.pnlTestConnection.Controls.Add(this.btnTestConnection);
			this.pnlTestConnection.Name = "pnlTestConnection";
			// 
			// DBConnectionDialog
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tblLayout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DBConnectionDialog";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.SQLConnectionDialog_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DBConnectionDialog_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictServer)).EndInit();
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.grpAuthentication.ResumeLayout(false);
			this.grpAuthentication.PerformLayout();
			this.tblAuthentication.ResumeLayout(false);
			this.tblAuthentication.PerformLayout();
			this.tblStep1.ResumeLayout(false);
			this.tblStep1.PerformLayout();
			this.pnlActions.ResumeLayout(false);
			this.tblStep3.ResumeLayout(false);
			this.pnlTestConnection.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
