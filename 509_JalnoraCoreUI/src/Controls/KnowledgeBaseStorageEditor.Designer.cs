namespace Jalnora.Core.UI.Controls
{
	partial class KnowledgeBaseStorageEditor
	{
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KnowledgeBaseStorageEditor));
			this.grpSqlConnection = new System.Windows.Forms.GroupBox();
			this.btnRefreshCollations = new System.Windows.Forms.Button();
			this.cmbCollation = new System.Windows.Forms.ComboBox();
			this.chkSaveCredentials = new System.Windows.Forms.CheckBox();
			this.cmbServers = new System.Windows.Forms.ComboBox();
			this.chkCreateDBInKBFolder = new System.Windows.Forms.CheckBox();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.tbUserId = new System.Windows.Forms.TextBox();
			this.tbDatabaseName = new System.Windows.Forms.TextBox();
			this.lblSrvName = new System.Windows.Forms.Label();
			this.rbtnCredentials = new System.Windows.Forms.RadioButton();
			this.lblDBName = new System.Windows.Forms.Label();
			this.rbtnIntegrated = new System.Windows.Forms.RadioButton();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblUserId = new System.Windows.Forms.Label();
			this.ttipKBStorage = new System.Windows.Forms.ToolTip(this.components);
			this.lblCollation = new System.Windows.Forms.Label();
			this.grpSqlConnection.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpSqlConnection
			// 
			resources.ApplyResources(this.grpSqlConnection, "grpSqlConnection");
			this.grpSqlConnection.Controls.Add(this.btnRefreshCollations);
			this.grpSqlConnection.Controls.Add(this.cmbCollation);
			this.grpSqlConnection.Controls.Add(this.lblCollation);
			this.grpSqlConnection.Controls.Add(this.chkSaveCredentials);
			this.grpSqlConnection.Controls.Add(this.cmbServers);
			this.grpSqlConnection.Controls.Add(this.chkCreateDBInKBFolder);
			this.grpSqlConnection.Controls.Add(this.tbPassword);
			this.grpSqlConnection.Controls.Add(this.tbUserId);
			this.grpSqlConnection.Controls.Add(this.tbDatabaseName);
			this.grpSqlConnection.Controls.Add(this.lblSrvName);
			this.grpSqlConnection.Controls.Add(this.rbtnCredentials);
			this.grpSqlConnection.Controls.Add(this.lblDBName);
			this.grpSqlConnection.Controls.Add(this.rbtnIntegrated);
			this.grpSqlConnection.Controls.Add(this.lblPassword);
			this.grpSqlConnection.Controls.Add(this.lblUserId);
			this.grpSqlConnection.Name = "grpSqlConnection";
			this.grpSqlConnection.TabStop = false;
			// 
			// btnRefreshCollations
			// 
			resources.ApplyResources(this.btnRefreshCollations, "btnRefreshCollations");
			this.btnRefreshCollations.Name = "btnRefreshCollations";
			this.ttipKBStorage.SetToolTip(this.btnRefreshCollations, resources.GetString("btnRefreshCollations.ToolTip"));
			this.btnRefreshCollations.UseVisualStyleBackColor = true;
			this.btnRefreshCollations.Click += new System.EventHandler(this.btnRefreshCollations_Click);
			// 
			// cmbCollation
			// 
			this.cmbCollation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCollation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			resources.ApplyResources(this.cmbCollation, "cmbCollation");
			this.cmbCollation.Name = "cmbCollation";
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
			// rbtnCredentials
			// 
			resources.ApplyResources(this.rbtnCredentials, "rbtnCredentials");
			this.rbtnCredentials.Name = "rbtnCredentials";
			this.rbtnCredentials.UseVisualStyleBackColor = true;
			// 
			// lblDBName
			// 
			resources.ApplyResources(this.lblDBName, "lblDBName");
			this.lblDBName.Name = "lblDBName";
			// 
			// rbtnIntegrated
			// 
			resources.ApplyResources(this.rbtnIntegrated, "rbtnIntegrated");
			this.rbtnIntegrated.Checked = true;
			this.rbtnIntegrated.Name = "rbtnIntegrated";
			this.rbtnIntegrated.TabStop = true;
			this.rbtnIntegrated.UseVisualStyleBackColor = true;
			this.rbtnIntegrated.CheckedChanged += new System.EventHandler(this.rbtnIntegrated_CheckedChanged);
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
			// lblCollation
			// 
			resources.ApplyResources(this.lblCollation, "lblCollation");
			this.lblCollation.Name = "lblCollation";
			// 
			// KnowledgeBaseStorageEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpSqlConnection);
			this.Name = "KnowledgeBaseStorageEditor";
			this.grpSqlConnection.ResumeLayout(false);
			this.grpSqlConnection.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.GroupBox grpSqlConnection;
		private System.Windows.Forms.CheckBox chkCreateDBInKBFolder;
		private System.Windows.Forms.TextBox tbPassword;
		private System.Windows.Forms.TextBox tbUserId;
		private System.Windows.Forms.TextBox tbDatabaseName;
		private System.Windows.Forms.Label lblSrvName;
		private System.Windows.Forms.RadioButton rbtnCredentials;
		private System.Windows.Forms.Label lblDBName;
		private System.Windows.Forms.RadioButton rbtnIntegrated;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblUserId;
		private System.Windows.Forms.ComboBox cmbServers;
		private System.Windows.Forms.CheckBox chkSaveCredentials;
		private System.Windows.Forms.ComboBox cmbCollation;
		private System.Windows.Forms.Button btnRefreshCollations;
		private System.Windows.Forms.ToolTip ttipKBStorage;
		private System.Windows.Forms.Label lblCollation;
	}
}
