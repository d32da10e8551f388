namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	partial class GMMExport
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GMMExport));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.tabLayout = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tblLayoutMain = new System.Windows.Forms.TableLayoutPanel();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblVersion = new System.Windows.Forms.Label();
			this.txtVersion = new System.Windows.Forms.TextBox();
			this.lblAuthor = new System.Windows.Forms.Label();
			this.txtAuthor = new System.Windows.Forms.TextBox();
			this.lblOwner = new System.Windows.Forms.Label();
			this.txtOwner = new System.Windows.Forms.TextBox();
			this.lblURL = new System.Windows.Forms.Label();
			this.projectUrl = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.lblLicense = new System.Windows.Forms.Label();
			this.serverUrl = new System.Windows.Forms.TextBox();
			this.licenseUrl = new System.Windows.Forms.TextBox();
			this.lblServerURL = new System.Windows.Forms.Label();
			this.tags = new System.Windows.Forms.TextBox();
			this.lblTags = new System.Windows.Forms.Label();
			this.grpPublish = new System.Windows.Forms.GroupBox();
			this.tblLayoutPublish = new System.Windows.Forms.TableLayoutPanel();
			this.checkPublish = new System.Windows.Forms.CheckBox();
			this.comboServerToPublish = new System.Windows.Forms.ComboBox();
			this.grpPackage = new System.Windows.Forms.GroupBox();
			this.tblLayoutPack = new System.Windows.Forms.TableLayoutPanel();
			this.listEnvironments = new System.Windows.Forms.CheckedListBox();
			this.tpageResources = new System.Windows.Forms.TabPage();
			this.tblLayoutResources = new System.Windows.Forms.TableLayoutPanel();
			this.btnAddDep = new System.Windows.Forms.Button();
			this.listViewResources = new Jalnora.Common.Controls.Editors.CustomListView.ListViewEx();
			this.colResourceName = new System.Windows.Forms.ColumnHeader();
			this.btnRemoveDep = new System.Windows.Forms.Button();
			this.tpageDependencies = new System.Windows.Forms.TabPage();
			this.txtDepVersion = new System.Windows.Forms.TextBox();
			this.listViewDependencies = new Jalnora.Common.Controls.Editors.CustomListView.ListViewEx();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnMin = new System.Windows.Forms.ColumnHeader();
			this.columnMax = new System.Windows.Forms.ColumnHeader();
			this.columnExpose = new System.Windows.Forms.ColumnHeader();
			this.tblActions = new System.Windows.Forms.TableLayoutPanel();
			this.tblLayout.SuspendLayout();
			this.tabLayout.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tblLayoutMain.SuspendLayout();
			this.grpPublish.SuspendLayout();
			this.tblLayoutPublish.SuspendLayout();
			this.grpPackage.SuspendLayout();
			this.tblLayoutPack.SuspendLayout();
			this.tpageResources.SuspendLayout();
			this.tblLayoutResources.SuspendLayout();
			this.tpageDependencies.SuspendLayout();
			this.tblActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.tabLayout, 0, 0);
			this.tblLayout.Controls.Add(this.tblActions, 0, 1);
			this.tblLayout.Name = "tblLayout";
			// 
			// tabLayout
			// 
			resources.ApplyResources(this.tabLayout, "tabLayout");
			this.tabLayout.Controls.Add(this.tabPage1);
			this.tabLayout.Controls.Add(this.tpageResources);
			this.tabLayout.Controls.Add(this.tpageDependencies);
			this.tabLayout.Name = "tabLayout";
			this.tabLayout.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.tblLayoutMain);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tblLayoutMain
			// 
			resources.ApplyResources(this.tblLayoutMain, "tblLayoutMain");
			this.tblLayoutMain.Controls.Add(this.lblName, 0, 0);
			this.tblLayoutMain.Controls.Add(this.txtName, 1, 0);
			this.tblLayoutMain.Controls.Add(this.lblVersion, 0, 1);
			this.tblLayoutMain.Controls.Add(this.txtVersion, 1, 1);
			this.tblLayoutMain.Controls.Add(this.lblAuthor, 0, 2);
			this.tblLayoutMain.Controls.Add(this.txtAuthor, 1, 2);
			this.tblLayoutMain.Controls.Add(this.lblOwner, 0, 3);
			this.tblLayoutMain.Controls.Add(this.txtOwner, 1, 3);
			this.tblLayoutMain.Controls.Add(this.lblURL, 0, 4);
			this.tblLayoutMain.Controls.Add(this.projectUrl, 1, 4);
			this.tblLayoutMain.Controls.Add(this.lblDescription, 0, 5);
			this.tblLayoutMain.Controls.Add(this.txtDescription, 1, 5);
			this.tblLayoutMain.Controls.Add(this.lblLicense, 0, 6);
			this.tblLayoutMain.Controls.Add(this.serverUrl, 1, 7);
			this.tblLayoutMain.Controls.Add(this.licenseUrl, 1, 6);
			this.tblLayoutMain.Controls.Add(this.lblServerURL, 0, 7);
			this.tblLayoutMain.Controls.Add(this.tags, 1, 8);
			this.tblLayoutMain.Controls.Add(this.lblTags, 0, 8);
			this.tblLayoutMain.Controls.Add(this.grpPublish, 1, 10);
			this.tblLayoutMain.Controls.Add(this.grpPackage, 0, 10);
			this.tblLayoutMain.Name = "tblLayoutMain";
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
			// 
			// lblVersion
			// 
			resources.ApplyResources(this.lblVersion, "lblVersion");
			this.lblVersion.Name = "lblVersion";
			// 
			// txtVersion
			// 
			resources.ApplyResources(this.txtVersion, "txtVersion");
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.TextChanged += new System.EventHandler(this.txtVersion_TextChanged);
			// 
			// lblAuthor
			// 
			resources.ApplyResources(this.lblAuthor, "lblAuthor");
			this.lblAuthor.Name = "lblAuthor";
			// 
			// txtAuthor
			// 
			resources.ApplyResources(this.txtAuthor, "txtAuthor");
			this.txtAuthor.Name = "txtAuthor";
			this.txtAuthor.TextChanged += new System.EventHandler(this.txtAuthor_TextChanged);
			// 
			// lblOwner
			// 
			resources.ApplyResources(this.lblOwner, "lblOwner");
			this.lblOwner.Name = "lblOwner";
			// 
			// txtOwner
			// 
			resources.ApplyResources(this.txtOwner, "txtOwner");
			this.txtOwner.Name = "txtOwner";
			// 
			// lblURL
			// 
			resources.ApplyResources(this.lblURL, "lblURL");
			this.lblURL.Name = "lblURL";
			// 
			// projectUrl
			// 
			resources.ApplyResources(this.projectUrl, "projectUrl");
			this.projectUrl.Name = "projectUrl";
			// 
			// lblDescription
			// 
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.Name = "txtDescription";
			// 
			// lblLicense
			// 
			resources.ApplyResources(this.lblLicense, "lblLicense");
			this.lblLicense.Name = "lblLicense";
			// 
			// serverUrl
			// 
			resources.ApplyResources(this.serverUrl, "serverUrl");
			this.serverUrl.Name = "serverUrl";
			// 
			// licenseUrl
			// 
			resources.ApplyResources(this.licenseUrl, "licenseUrl");
			this.licenseUrl.Name = "licenseUrl";
			// 
			// lblServerURL
			// 
			resources.ApplyResources(this.lblServerURL, "lblServerURL");
			this.lblServerURL.Name = "lblServerURL";
			// 
			// tags
			// 
			resources.ApplyResources(this.tags, "tags");
			this.tags.Name = "tags";
			// 
			// lblTags
			// 
			resources.ApplyResources(this.lblTags, "lblTags");
			this.lblTags.Name = "lblTags";
			// 
			// grpPublish
			// 
			resources.ApplyResources(this.grpPublish, "grpPublish");
			this.tblLayoutMain.SetColumnSpan(this.grpPublish, 2);
			this.grpPublish.Controls.Add(this.tblLayoutPublish);
			this.grpPublish.Name = "grpPublish";
			this.grpPublish.TabStop = false;
			// 
			// tblLayoutPublish
			// 
			resources.ApplyResources(this.tblLayoutPublish, "tblLayoutPublish");
			this.tblLayoutPublish.Controls.Add(this.checkPublish, 0, 0);
			this.tblLayoutPublish.Controls.Add(this.comboServerToPublish, 1, 0);
			this.tblLayoutPublish.Name = "tblLayoutPublish";
			// 
			// checkPublish
			// 
			resources.ApplyResources(this.checkPublish, "checkPublish");
			this.checkPublish.Checked = true;
			this.checkPublish.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkPublish.Name = "checkPublish";
			this.checkPublish.UseVisualStyleBackColor = true;
			this.checkPublish.CheckedChanged += new System.EventHandler(this.checkPublish_CheckedChanged);
			// 
			// comboServerToPublish
			// 
			resources.ApplyResources(this.comboServerToPublish, "comboServerToPublish");
			this.comboServerToPublish.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboServerToPublish.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboServerToPublish.FormattingEnabled = true;
			this.comboServerToPublish.Name = "comboServerToPublish";
			// 
			// grpPackage
			// 
			resources.ApplyResources(this.grpPackage, "grpPackage");
			this.tblLayoutMain.SetColumnSpan(this.grpPackage, 2);
			this.grpPackage.Controls.Add(this.tblLayoutPack);
			this.grpPackage.Name = "grpPackage";
			this.grpPackage.TabStop = false;
			// 
			// tblLayoutPack
			// 
			resources.ApplyResources(this.tblLayoutPack, "tblLayoutPack");
			this.tblLayoutPack.Controls.Add(this.listEnvironments, 0, 0);
			this.tblLayoutPack.Name = "tblLayoutPack";
			// 
			// listEnvironments
			// 
			resources.ApplyResources(this.listEnvironments, "listEnvironments");
			this.listEnvironments.CheckOnClick = true;
			this.listEnvironments.FormattingEnabled = true;
			this.listEnvironments.Name = "listEnvironments";
			// 
			// tpageResources
			// 
			this.tpageResources.Controls.Add(this.tblLayoutResources);
			resources.ApplyResources(this.tpageResources, "tpageResources");
			this.tpageResources.Name = "tpageResources";
			this.tpageResources.UseVisualStyleBackColor = true;
			// 
			// tblLayoutResources
			// 
			resources.ApplyResources(this.tblLayoutResources, "tblLayoutResources");
			this.tblLayoutResources.Controls.Add(this.btnAddDep, 0, 0);
			this.tblLayoutResources.Controls.Add(this.listViewResources, 0, 1);
			this.tblLayoutResources.Controls.Add(this.btnRemoveDep, 1, 0);
			this.tblLayoutResources.Name = "tblLayoutResources";
			// 
			// btnAddDep
			// 
			resources.ApplyResources(this.btnAddDep, "btnAddDep");
			this.btnAddDep.Name = "btnAddDep";
			this.btnAddDep.UseVisualStyleBackColor = true;
			this.btnAddDep.Click += new System.EventHandler(this.btnAddDep_Click);
			// 
			// listViewResources
			// 
			this.listViewResources.AllowColumnReorder = true;
			this.listViewResources.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colResourceName});
			this.tblLayoutResources.SetColumnSpan(this.listViewResources, 3);
			resources.ApplyResources(this.listViewResources, "listViewResources");
			this.listViewResources.DoubleClickActivation = false;
			this.listViewResources.FullRowSelect = true;
			this.listViewResources.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewResources.HideSelection = false;
			this.listViewResources.Name = "listViewResources";
			this.listViewResources.UseCompatibleStateImageBehavior = false;
			this.listViewResources.UseDefaultSorting = true;
			this.listViewResources.View = System.Windows.Forms.View.List;
			// 
			// colResourceName
			// 
			resources.ApplyResources(this.colResourceName, "colResourceName");
			// 
			// btnRemoveDep
			// 
			resources.ApplyResources(this.btnRemoveDep, "btnRemoveDep");
			this.btnRemoveDep.Name = "btnRemoveDep";
			this.btnRemoveDep.UseVisualStyleBackColor = true;
			this.btnRemoveDep.Click += new System.EventHandler(this.btnRemoveDep_Click);
			// 
			// tpageDependencies
			// 
			this.tpageDependencies.Controls.Add(this.txtDepVersion);
			this.tpageDependencies.Controls.Add(this.listViewDependencies);
			resources.ApplyResources(this.tpageDependencies, "tpageDependencies");
			this.tpageDependencies.Name = "tpageDependencies";
			this.tpageDependencies.UseVisualStyleBackColor = true;
			// 
			// txtDepVersion
			// 
			resources.ApplyResources(this.txtDepVersion, "txtDepVersion");
			this.txtDepVersion.Name = "txtDepVersion";
			// 
			// listViewDependencies
			// 
			this.listViewDependencies.AllowColumnReorder = true;
			this.listViewDependencies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnName,
			this.columnMin,
			this.columnMax,
			this.columnExpose});
			resources.ApplyResources(this.listViewDependencies, "listViewDependencies");
			this.listViewDependencies.DoubleClickActivation = false;
			this.listViewDependencies.FullRowSelect = true;
			this.listViewDependencies.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewDependencies.HideSelection = false;
			this.listViewDependencies.Name = "listViewDependencies";
			this.listViewDependencies.UseCompatibleStateImageBehavior = false;
			this.listViewDependencies.UseDefaultSorting = true;
			this.listViewDependencies.View = System.Windows.Forms.View.Details;
			this.listViewDependencies.SubItemClicked += new Jalnora.Common.Controls.Editors.CustomListView.SubItemEventHandler(this.listViewDependencies_SubItemClicked);
			this.listViewDependencies.SubItemBeginEditing += new Jalnora.Common.Controls.Editors.CustomListView.SubItemEventHandler(this.listViewDependencies_SubItemBeginEditing);
			this.listViewDependencies.SubItemEndEditing += new Jalnora.Common.Controls.Editors.CustomListView.SubItemEndEditingEventHandler(this.listViewDependencies_SubItemEndEditing);
			// 
			// columnName
			// 
			resources.ApplyResources(this.columnName, "columnName");
			// 
			// columnMin
			// 
			resources.ApplyResources(this.columnMin, "columnMin");
			// 
			// columnMax
			// 
			resources.ApplyResources(this.columnMax, "columnMax");
			// 
			// columnExpose
			// 
			resources.ApplyResources(this.columnExpose, "columnExpose");
			// 
			// tblActions
			// 
			resources.ApplyResources(this.tblActions, "tblActions");
			this.tblActions.Controls.Add(this.btnCancel, 2, 0);
			this.tblActions.Controls.Add(this.btnOK, 1, 0);
			this.tblActions.Name = "tblActions";
			// 
			// GMMExport
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tblLayout);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GMMExport";
			this.ShowIcon = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GMMPrototyper_FormClosing);
			this.Load += new System.EventHandler(this.GMMPrototyper_Load);
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.tabLayout.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tblLayoutMain.ResumeLayout(false);
			this.tblLayoutMain.PerformLayout();
			this.grpPublish.ResumeLayout(false);
			this.tblLayoutPublish.ResumeLayout(false);
			this.tblLayoutPublish.PerformLayout();
			this.grpPackage.ResumeLayout(false);
			this.grpPackage.PerformLayout();
			this.tblLayoutPack.ResumeLayout(false);
			this.tpageResources.ResumeLayout(false);
			this.tblLayoutResources.ResumeLayout(false);
			this.tpageDependencies.ResumeLayout(false);
			this.tpageDependencies.PerformLayout();
			this.tblActions.ResumeLayout(false);
			this.tblActions.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TableLayoutPanel tblLayout;
		private System.Windows.Forms.TabControl tabLayout;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TableLayoutPanel tblLayoutMain;
		private System.Windows.Forms.Label lblAuthor;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtVersion;
		private System.Windows.Forms.TextBox txtAuthor;
		private System.Windows.Forms.TextBox txtOwner;
		private System.Windows.Forms.Label lblOwner;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.TabPage tpageDependencies;
		private Jalnora.Common.Controls.Editors.CustomListView.ListViewEx listViewDependencies;
		private System.Windows.Forms.ColumnHeader columnName;
		private System.Windows.Forms.ColumnHeader columnMin;
		private System.Windows.Forms.ColumnHeader columnMax;
		private System.Windows.Forms.TextBox txtDepVersion;
		private System.Windows.Forms.TextBox projectUrl;
		private System.Windows.Forms.Label lblURL;
		private System.Windows.Forms.Label lblLicense;
		private System.Windows.Forms.Label lblServerURL;
		private System.Windows.Forms.TextBox tags;
		private System.Windows.Forms.Label lblTags;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.TabPage tpageResources;
		private System.Windows.Forms.TableLayoutPanel tblLayoutResources;
		private System.Windows.Forms.Button btnAddDep;
		private Jalnora.Common.Controls.Editors.CustomListView.ListViewEx listViewResources;
		private System.Windows.Forms.Button btnRemoveDep;
		private System.Windows.Forms.ColumnHeader colResourceName;
		private System.Windows.Forms.TextBox serverUrl;
		private System.Windows.Forms.TextBox licenseUrl;
		private System.Windows.Forms.GroupBox grpPublish;
		private System.Windows.Forms.TableLayoutPanel tblLayoutPublish;
		private System.Windows.Forms.CheckBox checkPublish;
		private System.Windows.Forms.ComboBox comboServerToPublish;
		private System.Windows.Forms.TableLayoutPanel tblActions;
		private System.Windows.Forms.GroupBox grpPackage;
		private System.Windows.Forms.TableLayoutPanel tblLayoutPack;
		private System.Windows.Forms.CheckedListBox listEnvironments;
		private System.Windows.Forms.ColumnHeader columnExpose;
	}
}
