/*
 * A modal dialog collects a knowledge base name, a parent folder, a language and database
 * connection settings, then fills a template for the caller. Editing the name or the folder reruns
 * UpdateNameLocation. It validates both, derives the full target path shown in lblKBLocation,
 * passes that path to the connection editor and proposes a database name. Pressing OK checks, in
 * order, that the parent folder exists (offering to create it), creates the target folder, and
 * asks the connection editor whether the database can be created. Only when all three pass does it
 * copy the name and path into the template and close with OK.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using Jalnora.Core.UI.Templates;
using Jalnora.Core.UI.Controls;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Layers.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Core.UI.Resources;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI.Dialogs
{
	public class CreateKBTrial : Form
	{
		/// <summary>
		/// Template returned through SelectedTemplate; its Name and Path are filled in only on a
		/// successful OK.
		/// </summary>
		private KbTemplate m_trialTemplate = TemplateLoader.Get(TrialResources.@csharp);
		/// <summary>
		/// Starts empty and is replaced by the checked connection info once DatabaseNotExists
		/// succeeds.
		/// </summary>
		private KBConnectionInfo m_connectionInfo = new KBConnectionInfo();
		private string templatesPath;

		/// <summary>
		/// Maps each language name shown in cBoxLanguages to its template so SelectedLanguage can
		/// look up the chosen item; Dictionary.Add throws if two loaded templates share a name.
		/// </summary>
		private Dictionary<String, ObjectTemplate> m_objTemplates = new Dictionary<String, ObjectTemplate>();
		/// <summary>
		/// False until toggled, so the constructor starts in the collapsed layout.
		/// </summary>
		private bool m_advanced;

		private System.ComponentModel.IContainer components;
		private Panel welcomePanel;
		private Label label5;
		private LineControl lineControl1;
		private Label label6;
		private LineControl lineControl2;
		private Button btnCancel;
		private Button btnOk;
		private Button button3;
		private KnowledgeBaseStorageEditor connectionEditor;
		private Button btnLocation;
		private Label lblLocation;
		private TextBox txtLocation;
		private ComboBox cBoxLanguages;
		private Label label3;
		private TextBox txtName;
		private FolderBrowserDialog dlgBrowse;
		private Panel infoPanel;
		private Label lblKBDirectory;
		private Label lblKBLocation;
		private Label lblServer;
		private Label label1;
		private Label label4;
		private Label label2;
		private Label lblDatabase;
		private Label labelName;

		public CreateKBTrial()
		{
			InitializeComponent();

			// Subscribing before Initialize means any DataChanged raised during initialization
			// already updates the server and database labels.
			connectionEditor.DataChanged += new EventHandler(connectionEditor_DataChanged);
			connectionEditor.Initialize();
			connectionEditor.DBInServerEnabled = true;

			// Applies the collapsed layout, since m_advanced is still false here.
			OnAdvancedChanged();
			m_trialTemplate.TargetSpecified = true;
		}

		private void connectionEditor_DataChanged(object sender, EventArgs e)
		{
			lblServer.Text = connectionEditor.ServerName;
			lblDatabase.Text = connectionEditor.DBName;
		}

		public KbTemplate SelectedTemplate
		{
			get { return m_trialTemplate; }
		}

		public string TemplatesPath
		{
			get { return templatesPath; }
			set { templatesPath = value; }
		}

		public ObjectTemplate SelectedLanguage
		{
			// Relies on LoadLanguages having selected an item whose text is a key of
			// m_objTemplates.
			get { return m_objTemplates[cBoxLanguages.SelectedItem.ToString()]; }
		}

		public KBConnectionInfo ConnectionInfo
		{
			get { return m_connectionInfo; }
		}

		public String GetName()
		{
			return txtName.Text.Trim();
		}

		public String GetLocation()
		{
			// Holds the full target path only when validation passed; otherwise the label carries
			// an error message instead.
			return lblKBLocation.Text;
		}

		private void LoadLanguages()
		{
			foreach (ObjectTemplate objTemp in ObjectDefinitionHelper.LoadDefinitionsFor("Language"))
			{
				m_objTemplates.Add(objTemp.Name, objTemp);
				cBoxLanguages.Items.Add(objTemp.Name);
			}

			// The combo is Sorted, so index 0 is the alphabetically first name, not the first one
			// loaded.
			cBoxLanguages.SelectedIndex = 0;
			if (Thread.CurrentThread.CurrentUICulture.Equals(new CultureInfo("ja-JP")))
			{
				int index = cBoxLanguages.FindStringExact("Japanese");
				// A match already at index 0 is selected anyway, so only a later index needs
				// changing.
				if (index > 0)
					cBoxLanguages.SelectedIndex = index;
			}
		}

		private void CreateKBTrial_Load(object sender, EventArgs e)
		{
			Text = ProductVersionHelper.Info.FullVersionName;
			// label6's resource text is used as a format string, with the full version name
			// filling its placeholder.
			label6.Text = string.Format(label6.Text, ProductVersionHelper.Info.FullVersionName);
			LoadLanguages();
			// Setting the location fires txtLocation_TextChanged before the default name is set;
			// the explicit call after the name is set then makes that name unique in the folder.
			txtLocation.Text = DefaultDirectory;
			txtName.Text =  Messages.MMKBDefaultName;
			UpdateNameLocation(true);
			// Selecting the proposed name lets the user's first keystroke replace it.
			txtName.SelectAll();
		}

		#region Default directory
		private string DefaultDirectory
		{
			// Backed by shared knowledge base settings, so the folder saved on a successful OK
			// becomes the next dialog's default.
			get { return Configuration.KnowledgeBaseSettings.Settings.DefaultDirectory; }
			set { Configuration.KnowledgeBaseSettings.Settings.DefaultDirectory = value; }
		}
		#endregion

		private void btnLocation_Click(object sender, EventArgs e)
		{
			try
			{
				dlgBrowse.SelectedPath = txtLocation.Text.Trim();
				if (dlgBrowse.ShowDialog() == DialogResult.OK)
				{
					txtLocation.Text = dlgBrowse.SelectedPath;
					UpdateNameLocation(true);
				}
			}
			finally
			{
				dlgBrowse.Dispose();
			}
		}

		private void UpdateNameLocation(bool calculateName)
		{
			// OK is disabled and the server label cleared first, so any failed check below leaves
			// OK disabled.
			btnOk.Enabled = false;
			lblServer.Text = String.Empty;

			if (!PathHelper.IsValidFileName(GetName()))
				lblKBLocation.Text = Messages.MMInvalidCharacters;
			else
			{
				if (!PathHelper.IsValidPath(txtLocation.Text))
					lblKBLocation.Text = Messages.MMInvalidLocation;
				else
				{
					btnOk.Enabled = true;

					if (calculateName)
					{
						String baseName = GetName();
						int index = 1;

						// Each attempt appends a counter to the original name rather than to the
						// last attempt: with KB and KB1 already present, "KB" becomes "KB1", then
						// "KB2", and stops at KB2.
						while (Directory.Exists(Path.Combine(txtLocation.Text.Trim(), baseName)))
						{
							baseName = GetName() + index.ToString(CultureInfo.CurrentCulture);
							++index;
						}

						// Setting the text re-enters through txtName_TextChanged with
						// calculateName false, so the suffix search does not repeat.
						txtName.Text = baseName;
					}

					lblKBLocation.Text = Path.GetFullPath(Path.Combine(txtLocation.Text.Trim(), GetName()));
					connectionEditor.Directory = GetLocation();

					// An existing folder is accepted unless it already contains a *.gxw file.
					if (Directory.Exists(lblKBLocation.Text) && Directory.GetFiles(lblKBLocation.Text, "*.gxw").Length > 0)
					{
						btnOk.Enabled = false;
						lblKBLocation.Text = Messages.KnowledgeBaseAlreadyExists;
					}
				}
			}

			// Runs on every path, including invalid input, so the proposed database name always
			// follows the typed name.
			connectionEditor.DBName = UdmConnectionManager.Connection.GetDefaultDbName(GetName());
		}

		private void txtLocation_TextChanged(object sender, EventArgs e)
		{
			UpdateNameLocation(true);
		}

		private void txtName_TextChanged(object sender, EventArgs e)
		{
			// Passes false so typing a name is not overridden by a numeric suffix.
			UpdateNameLocation(false);
		}

		#region Advanced State
		public bool Advanced
		{
			get { return m_advanced; }
			set
			{
				m_advanced = value;
				OnAdvancedChanged();
			}
		}

		private void OnAdvancedChanged()
		{
			if (m_advanced)
				ExpandMode();
			else
				CollapseMode();
		}

		private void ExpandMode()
		{
			// Fixed pixel heights for the expanded and collapsed layouts.
			Height = 604;
			infoPanel.Visible = true;
			welcomePanel.Visible = true;
			button3.Text = TrialResources.Basic;
			label5.Text = TrialResources.FormatAdvancedInfo(ProductVersionHelper.Info.FullVersionName);
		}

		private void CollapseMode()
		{
			Height = 204;
			infoPanel.Visible = false;
			welcomePanel.Visible = false;
			button3.Text = TrialResources.Advanced;
			label5.Text = TrialResources.FormatBasicInfo(ProductVersionHelper.Info.FullVersionName);
		}

		private void button3_Click(object sender, EventArgs e)
		{
			Advanced = !this.Advanced;
		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Without a server and database the dialog shows an error, expands to reveal the
			// connection editor, and DialogResult None keeps it open.
			if (String.IsNullOrEmpty(connectionEditor.DBName) || String.IsNullOrEmpty(connectionEditor.ServerName))
			{
				StandardMessageBox.Error(Messages.PleaseSelectServerAndDatabase);
				Advanced = true;
				DialogResult = DialogResult.None;
			}
			else if (BaseDirectoryExists() && CreateFolder() && DatabaseNotExists())
			{
				// Reached only when the three checks pass; && short-circuits, so the folder is
				// created only if the parent exists, and the database is checked only after the
				// folder exists.
				try
				{
					SelectedTemplate.Name = GetName();
					SelectedTemplate.Path = GetLocation();

					DefaultDirectory = txtLocation.Text.Trim();

					DialogResult = DialogResult.OK;
					Close();
				}
				catch (Exception ex)
				{
					ExceptionManager.HandleException(ex);
				}
			}
			else
			{
				DialogResult = DialogResult.None;
			}

			Advanced = true;
		}

		private bool CreateFolder()
		{
			try
			{
				// CreateDirectory also succeeds when the folder already exists; any exception is
				// reported as access denied.
				Directory.CreateDirectory(Path.Combine(txtLocation.Text.Trim(), GetName()));
				return true;
			}
			catch
			{
				StandardMessageBox.Error(Messages.FormatAccessDeniedCreatingFolder(Path.Combine(txtLocation.Text.Trim(), GetName())));
				return false;
			}
		}

		private bool BaseDirectoryExists()
		{
			// A missing parent folder prompts the user; declining, or failing to create it,
			// returns false.
			if (!Directory.Exists(txtLocation.Text.Trim()))
			{
				if (StandardMessageBox.Confirm(Messages.FormatDirectoryDoesNotExist(txtLocation.Text)))
				{
					try
					{
						Directory.CreateDirectory(txtLocation.Text.Trim());
						return true;
					}
					catch (Exception ex)
					{
                        ExceptionManager.HandleException(ex);
					}
				}

				return false;
			}

			return true;
		}

		private bool DatabaseNotExists()
		{
			// Returns true only when the connection works, the database is absent and the server
			// version is supported, and then keeps the checked connection info; each failure shows
			// one message, and unlisted error codes show none.
			CheckConnectionResult result = connectionEditor.CheckConnection();
			if (result.ConnectionOk)
			{
				if (result.DbExists)
				{
					StandardMessageBox.Error(Messages.FormatDatabaseAlreadyExists(connectionEditor.DBName, connectionEditor.ServerName));
					return false;
				}

				if (!result.IsValidSQLVersion)
				{
					StandardMessageBox.Error(Messages.FormatServerIsNotValid(connectionEditor.ServerName, connectionEditor.MinimumSupportedVersion()));
					return false;
				}

				m_connectionInfo = result.ConnectionInfo as KBConnectionInfo;
				return true;
			}
			else
			{
				// For authentication, database and create permission errors, the message depends
				// on whether integrated security is used.
				switch (result.Exception.Error)
				{
					case ConnectionException.ErrorCode.AuthenticationFailed:
						if (connectionEditor.ConnectionInfo.IntegratedSecurity)
							StandardMessageBox.Error(Messages.FormatUnableConnectWithTrusted(connectionEditor.ConnectionInfo.ServerInstance));
						else
							StandardMessageBox.Error(Messages.UnableConnectWithUser);
						break;
					case ConnectionException.ErrorCode.NoPermisionsOnDB:
						if (connectionEditor.ConnectionInfo.IntegratedSecurity)
							StandardMessageBox.Error(Messages.FormatNoPermissionsInDb(connectionEditor.ConnectionInfo.ServerInstance, connectionEditor.DBName));
						else
							StandardMessageBox.Error(Messages.FormatNoPermissionsInDbWithUser(connectionEditor.ConnectionInfo.UserId, connectionEditor.ConnectionInfo.ServerInstance, 
								connectionEditor.ConnectionInfo.DBName));
						break;
					case ConnectionException.ErrorCode.ServerUnavailable:
						StandardMessageBox.Error(Messages.FormatUnableConnectToServer(connectionEditor.ConnectionInfo.ServerInstance));
						break;
					case ConnectionException.ErrorCode.NoCreateDatabasePermisions:
						if (connectionEditor.ConnectionInfo.IntegratedSecurity)
							StandardMessageBox.Error(Messages.FormatNoPermisionForCreateDBIntegrated(connectionEditor.ConnectionInfo.ServerInstance));
						else
							StandardMessageBox.Error(Messages.FormatNoPermissionForCreateDBForUser(connectionEditor.ConnectionInfo.UserId, connectionEditor.ConnectionInfo.ServerInstance));
						break;
					case ConnectionException.ErrorCode.FileSystemPermisionsDenied:
						StandardMessageBox.Error(Messages.FormatFileSystemError(connectionEditor.ConnectionInfo.Directory));
						break;
					case ConnectionException.ErrorCode.Unknown:
						StandardMessageBox.Error(result.Message, result.Exception);
						break;
				}
			}

			return false;
		}

		private void txtName_Leave(object sender, EventArgs e)
		{
			// When trimming changes the text, TextChanged fires and validation reruns.
			txtName.Text = txtName.Text.Trim();
		}

		private void txtLocation_Leave(object sender, EventArgs e)
		{
			txtLocation.Text = txtLocation.Text.Trim();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateKBTrial));
			this.welcomePanel = new Panel();
			this.txtName = new TextBox();
			this.cBoxLanguages = new ComboBox();
			this.label3 = new Label();
			this.connectionEditor = new KnowledgeBaseStorageEditor();
			this.btnLocation = new Button();
			this.labelName = new Label();
			this.lblLocation = new Label();
			this.txtLocation = new TextBox();
			this.label5 = new Label();
			this.label6 = new Label();
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.button3 = new Button();
			this.lineControl2 = new LineControl();
			this.lineControl1 = new LineControl();
			this.dlgBrowse = new FolderBrowserDialog();
			this.infoPanel = new Panel();
			this.lblKBDirectory = new Label();
			this.lblKBLocation = new Label();
			this.lblServer = new Label();
			this.label1 = new Label();
			this.label4 = new Label();
			this.label2 = new Label();
			this.lblDatabase = new Label();
			this.welcomePanel.SuspendLayout();
			this.infoPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// welcomePanel
			// 
			this.welcomePanel.Controls.Add(this.txtName);
			this.welcomePanel.Controls.Add(this.cBoxLanguages);
			this.welcomePanel.Controls.Add(this.label3);
			this.welcomePanel.Controls.Add(this.connectionEditor);
			this.welcomePanel.Controls.Add(this.btnLocation);
			this.welcomePanel.Controls.Add(this.labelName);
			this.welcomePanel.Controls.Add(this.lblLocation);
			this.welcomePanel.Controls.Add(this.txtLocation);
			resources.ApplyResources(this.welcomePanel, "welcomePanel");
			this.welcomePanel.Name = "welcomePanel";
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
			this.txtName.Leave += new EventHandler(this.txtName_Leave);
			// 
			// cBoxLanguages
			// 
			this.cBoxLanguages.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cBoxLanguages.FormattingEnabled = true;
			resources.ApplyResources(this.cBoxLanguages, "cBoxLanguages");
			this.cBoxLanguages.Name = "cBoxLanguages";
			this.cBoxLanguages.Sorted = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// connectionEditor
			// 
			resources.ApplyResources(this.connectionEditor, "connectionEditor");
			this.connectionEditor.Collation = null;
			this.connectionEditor.DBInServerEnabled = true;
			this.connectionEditor.DBName = null;
			this.connectionEditor.Directory = "";
			this.connectionEditor.DisableCollation = false;
			this.connectionEditor.ForAttach = false;
			this.connectionEditor.IntegratedSecurity = true;
			this.connectionEditor.Name = "connectionEditor";
			this.connectionEditor.Password = "";
			this.connectionEditor.ServerName = null;
			this.connectionEditor.UserId = "";
			// 
			// btnLocation
			// 
			resources.ApplyResources(this.btnLocation, "btnLocation");
			this.btnLocation.Name = "btnLocation";
			this.btnLocation.Click += new EventHandler(this.btnLocation_Click);
			// 
			// labelName
			// 
			resources.ApplyResources(this.labelName, "labelName");
			this.labelName.Name = "labelName";
			// 
			// lblLocation
			// 
			resources.ApplyResources(this.lblLocation, "lblLocation");
			this.lblLocation.Name = "lblLocation";
			// 
			// txtLocation
			// 
			resources.ApplyResources(this.txtLocation, "txtLocation");
			this.txtLocation.AutoCompleteMode = AutoCompleteMode.Suggest;
			this.txtLocation.AutoCompleteSource = AutoCompleteSource.FileSystemDirectories;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.TextChanged += new EventHandler(this.txtLocation_TextChanged);
			this.txtLocation.Leave += new EventHandler(this.txtLocation_Leave);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// button3
			// 
			resources.ApplyResources(this.button3, "button3");
			this.button3.Name = "button3";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new EventHandler(this.button3_Click);
			// 
			// lineControl2
			// 
			resources.ApplyResources(this.lineControl2, "lineControl2");
			this.lineControl2.Angle = 90;
			((Control)(this.lineControl2)).Name = "lineControl2";
			((Control)(this.lineControl2)).TabStop = false;
			this.lineControl2.TopLineColor = System.Drawing.SystemColors.GradientInactiveCaption;
			// 
			// lineControl1
			// 
			resources.ApplyResources(this.lineControl1, "lineControl1");
			this.lineControl1.Angle = 90;
			((Control)(this.lineControl1)).Name = "lineControl1";
			((Control)(this.lineControl1)).TabStop = false;
			this.lineControl1.TopLineColor = System.Drawing.SystemColors.GradientInactiveCaption;
			// 
			// infoPanel
			// 
			this.infoPanel.Controls.Add(this.lblKBDirectory);
			this.infoPanel.Controls.Add(this.lblKBLocation);
			this.infoPanel.Controls.Add(this.lblServer);
			this.infoPanel.Controls.Add(this.label1);
			this.infoPanel.Controls.Add(this.label4);
			this.infoPanel.Controls.Add(this.label2);
			this.infoPanel.Controls.Add(this.lblDatabase);
			resources.ApplyResources(this.infoPanel, "infoPanel");
			this.infoPanel.Name = "infoPanel";
			// 
			// lblKBDirectory
			// 
			resources.ApplyResources(this.lblKBDirectory, "lblKBDirectory");
			this.lblKBDirectory.Name = "lblKBDirectory";
			// 
			// lblKBLocation
			// 
			this.lblKBLocation.AutoEllipsis = true;
			resources.ApplyResources(this.lblKBLocation, "lblKBLocation");
			this.lblKBLocation.Name = "lblKBLocation";
			// 
			// lblServer
			// 
			this.lblServer.AutoEllipsis = true;
			resources.ApplyResources(this.lblServer, "lblServer");
			this.lblServer.Name = "lblServer";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// lblDatabase
			// 
			this.lblDatabase.AutoEllipsis = true;
			resources.ApplyResources(this.lblDatabase, "lblDatabase");
			this.lblDatabase.Name = "lblDatabase";
			// 
			// CreateKBTrial
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.infoPanel);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lineControl2);
			this.Controls.Add(this.welcomePanel);
			this.Controls.Add(this.lineControl1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CreateKBTrial";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new EventHandler(this.CreateKBTrial_Load);
			this.welcomePanel.ResumeLayout(false);
			this.welcomePanel.PerformLayout();
			this.infoPanel.ResumeLayout(false);
			this.infoPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
