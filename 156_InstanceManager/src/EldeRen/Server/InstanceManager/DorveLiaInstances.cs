/*
 * A Windows Forms window lists installed instances loaded through ProgramHelper, shows details of
 * the selected one, and starts add, update and uninstall runs through the static Program methods.
 * Each list row carries its Instance in Tag, which selection handling, double-click and the action
 * buttons read back. After an add, update or uninstall, the window hides itself, waits for the
 * run, reloads the list with force set, and shows itself again. The setup file path lives in
 * ProgramHelper.SetupFile, and changing it refreshes the shown setup version. A nested comparer
 * orders rows by the instance's GxVersion when sorting on the first column.
 */
using EldeRen.Server.InstanceManager.Core;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace EldeRen.Server.InstanceManager
{
	public class DorveLiaInstances : Form
	{
		private BindingSource bindingSource1 = new BindingSource();
		/// <summary>
		/// TextChanged is hooked before the text is set, so the final assignment of
		/// ProgramHelper.SetupFile fills SetupVersion at once. With the parent set to pictureBox1
		/// and a Transparent BackColor, SetupVersion draws over the header image. Detail labels
		/// stay hidden and update/uninstall stay disabled until a row is selected.
		/// </summary>
		public DorveLiaInstances()
		{
			InitializeComponent();
			TXT_SetupPath.TextChanged += TXT_SetupPath_TextChanged;
			SetupVersion.Parent = pictureBox1;
			VersionDescriptor.Visible = false;
			Path.Visible = false;
			DBName.Visible = false;
			SecurityDBName.Visible = false;
			VirtualDir.Visible = false;
			buttonUninstall.Enabled = false;
			buttonUpdate.Enabled = false;
			TXT_SetupPath.ReadOnly = true;
			TXT_SetupPath.Text = ProgramHelper.SetupFile;
		}
		/// <summary>
		/// On the first run the add-new setup is started instead, and the window closes without
		/// loading the list.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (ProgramHelper.isFirstTime())
			{
				Program.runAddNew();
				Close();
				return;
			}
			LoadGrid();
		}
		/// <summary>
		/// Rebuilds the list from scratch. force is passed on to ProgramHelper.LoadInstances, and
		/// callers pass true after a setup run.
		/// </summary>
		public void LoadGrid(bool force = false)
		{
			lviewInstances.Items.Clear();
			try
			{
				var instances = ProgramHelper.LoadInstances(force, false, true);
				foreach (Instance instance in instances)
				{
					// Column 0 is the Dummy column, whose resizing the handler below blocks. Its
					// text repeats VersionName, but the comparer sorts it by GxVersion rather than
					// by text.
					ListViewItem item = new ListViewItem(instance.VersionName);
					item.SubItems.Add(instance.VersionName);
					item.SubItems.Add(instance.VirtualDir);
					item.SubItems.Add(instance.InstallPath);
					item.Tag = instance;
					lviewInstances.Items.Add(item);
				}
			}
			catch (Exception)
			{
			}			
			// Sorting only when rows exist keeps Items[0] valid. The highest GxVersion comes first
			// because the comparer swaps its arguments for Descending, and selecting that top row
			// fires SelectedIndexChanged to fill in the details.
			if (lviewInstances.Items.Count > 0)
			{
				lviewInstances.ListViewItemSorter = new ListViewItemComparer(0, SortOrder.Descending);
				lviewInstances.Sorting = SortOrder.Descending;
				lviewInstances.Sort();
				lviewInstances.Items[0].Selected = true;
			}
		}
		private void listView1_DoubleClick(object sender, EventArgs e)
		{
			Instance instance = SelectedInstance();
			if (instance != null)
			{
				ProgramHelper.openInDefaultBrowser("http://localhost/" + instance.VirtualDir + "/Home.aspx");
			}
		}
		/// <summary>
		/// Runs on every selection change, so the four detail labels hide and both buttons disable
		/// whenever nothing is selected. Whether updating and uninstalling are allowed comes from
		/// the Instance itself, and DBName is greyed out when the instance has no database name.
		/// </summary>
		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool haveSelection = lviewInstances.SelectedIndices.Count > 0;
			VirtualDir.Visible = DBName.Visible = Path.Visible = SecurityDBName.Visible = haveSelection;
			bool updatable = false;
			bool uninstallable = false;
			if (haveSelection)
			{
				Instance instance = lviewInstances.SelectedItems[0].Tag as Instance;
				if (instance != null)
				{
					VersionDescriptor.Text = $"{instance.VersionName} ({instance.GxVersion.VersionNumbers})";
					VersionDescriptor.Visible = true;
					VirtualDir.SetTextAsCompactedPath(instance.VirtualDir);
					DBName.SetTextAsCompactedPath(instance.DBName);
					Path.SetTextAsCompactedPath(instance.InstallPath);
					SecurityDBName.SetTextAsCompactedPath(instance.GamDBName);
					DBName.Enabled = !string.IsNullOrEmpty(instance.DBName);
					updatable = instance.IsUpdatable();
					uninstallable = instance.IsUninstallable();
				}
			}
			buttonUpdate.Enabled = updatable;
			buttonUninstall.Enabled = uninstallable;
		}
		/// <summary>
		/// Returns the Instance in the first selected row's Tag, or null when nothing is selected
		/// or the Tag is not an Instance. MultiSelect is off, so there is at most one selected row.
		/// </summary>
		private Instance SelectedInstance()
		{
			if (lviewInstances.SelectedItems.Count > 0)
			{
				return lviewInstances.SelectedItems[0].Tag as Instance;
			}
			return null;
		}
		/// <summary>
		/// The window stays hidden while the credentials dialog and the awaited update run. It is
		/// shown again whether or not the dialog returned OK.
		/// </summary>
		private async void buttonUpdate_Click(object sender, EventArgs e)
		{
			Instance instance = SelectedInstance();
			if (instance != null)
			{
				// The uninstall path is checked here before the dialog opens, and runUpdate checks
				// it again before running setup.
				if (Program.VerifyUninstalPath(instance.UninstallPath, Properties.Resource.updateErrorTitle))
				{
					Visible = false;
					using (UpdateData updateDialog = new UpdateData(instance, ProgramHelper.SetupFile))
					{
						if (updateDialog.ShowDialog() == DialogResult.OK)
						{
							await Program.runUpdate(instance, updateDialog.SqlCredentials);
							// The grid is reloaded only when the dialog returned OK.
							LoadGrid(true);						
						}
					}
					Visible = true;
					lviewInstances.Select();
				}
			}
		}
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			// The window is hidden while runAddNew runs, then the list is reloaded with force.
			Visible = false;
			Program.runAddNew();
			LoadGrid(true);
			Visible = true;
			lviewInstances.Select();
		}
		/// <summary>
		/// Uninstall opens no dialog: a new, unfilled SqlCredentials goes straight to runUninstall,
		/// and the list is reloaded whatever result comes back.
		/// </summary>
		private async void buttonUninstall_Click(object sender, EventArgs e)
		{
			Instance instance = SelectedInstance();
			if (instance != null)
			{
				Visible = false;
				SqlCredentials sqlCredentials = new SqlCredentials();				
				await Program.runUninstall(instance, sqlCredentials);
				LoadGrid(true);							
				Visible = true;
				lviewInstances.Select();
			}
		}
		private void documentationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ProgramHelper.openInDefaultBrowser(Properties.Resource.LinkHelpDorveLiaSetup);
		}
		/// <summary>
		/// Only an OK choice changes ProgramHelper.SetupFile. Writing the text box then fires
		/// TXT_SetupPath_TextChanged when the path differs, which rereads the setup version.
		/// </summary>
		private void BTN_SearchSetupPath_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				ProgramHelper.SetupFile = openFileDialog1.FileName;
				TXT_SetupPath.Text = ProgramHelper.SetupFile;
			}
		}
		/// <summary>
		/// Reads the version from ProgramHelper rather than from the text box, so SetupFile must be
		/// set before the text changes, as the constructor and BTN_SearchSetupPath_Click do.
		/// </summary>
		private void TXT_SetupPath_TextChanged(object sender, EventArgs e)
		{
			GxVersion setupVersion = ProgramHelper.GetSetupVersion();
			SetupVersion.Text = string.Format(Properties.Resource.SetupVersionValue, setupVersion.GetVersionName(false), setupVersion.VersionNumbers);
		}
		private void viewLogToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ProgramHelper.openLog();
		}
		/// <summary>
		/// Cancels any user resize of column 0 and pins its width at 0, keeping the Dummy column
		/// out of view.
		/// </summary>
		private void lviewInstances_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
		{
			if (e.ColumnIndex == 0)
			{
				e.Cancel = true;
				e.NewWidth = 0;
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DorveLiaInstances));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.lviewInstances = new System.Windows.Forms.ListView();
			this.Dummy = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.Version = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.VirtualDirectory = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.InstallationPath = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.VersionDescriptor = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelSecurityDBName = new System.Windows.Forms.Label();
			this.labelDBName = new System.Windows.Forms.Label();
			this.labelPath = new System.Windows.Forms.Label();
			this.labelVirtualDir = new System.Windows.Forms.Label();
			this.Path = new System.Windows.Forms.Label();
			this.SecurityDBName = new System.Windows.Forms.Label();
			this.VirtualDir = new System.Windows.Forms.Label();
			this.DBName = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.TXT_SetupPath = new System.Windows.Forms.TextBox();
			this.buttonUpdate = new System.Windows.Forms.Button();
			this.BTN_SearchSetupPath = new System.Windows.Forms.Button();
			this.buttonUninstall = new System.Windows.Forms.Button();
			this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SetupVersion = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.lviewInstances);
			this.splitContainer1.Panel1.Controls.Add(this.label4);
			this.splitContainer1.Panel1.Controls.Add(this.label3);
			this.splitContainer1.Panel1.Controls.Add(this.buttonAdd);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.VersionDescriptor);
			this.splitContainer1.Panel2.Controls.Add(this.labelVersion);
			this.splitContainer1.Panel2.Controls.Add(this.labelSecurityDBName);
			this.splitContainer1.Panel2.Controls.Add(this.labelDBName);
			this.splitContainer1.Panel2.Controls.Add(this.labelPath);
			this.splitContainer1.Panel2.Controls.Add(this.labelVirtualDir);
			this.splitContainer1.Panel2.Controls.Add(this.Path);
			this.splitContainer1.Panel2.Controls.Add(this.SecurityDBName);
			this.splitContainer1.Panel2.Controls.Add(this.VirtualDir);
			this.splitContainer1.Panel2.Controls.Add(this.DBName);
			this.splitContainer1.Panel2.Controls.Add(this.label1);
			this.splitContainer1.Panel2.Controls.Add(this.TXT_SetupPath);
			this.splitContainer1.Panel2.Controls.Add(this.buttonUpdate);
			this.splitContainer1.Panel2.Controls.Add(this.BTN_SearchSetupPath);
			this.splitContainer1.Panel2.Controls.Add(this.buttonUninstall);
			// 
			// lviewInstances
			// 
			resources.ApplyResources(this.lviewInstances, "lviewInstances");
			this.lviewInstances.CausesValidation = false;
			this.lviewInstances.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Dummy,
            this.Version,
            this.VirtualDirectory,
            this.InstallationPath});
			this.lviewInstances.FullRowSelect = true;
			this.lviewInstances.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lviewInstances.HideSelection = false;
			this.lviewInstances.MultiSelect = false;
			this.lviewInstances.Name = "lviewInstances";
			this.lviewInstances.ShowItemToolTips = true;
			this.lviewInstances.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lviewInstances.UseCompatibleStateImageBehavior = false;
			this.lviewInstances.View = System.Windows.Forms.View.Details;
			this.lviewInstances.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lviewInstances_ColumnWidthChanging);
			this.lviewInstances.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			this.lviewInstances.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
			// 
			// Dummy
			// 
			resources.ApplyResources(this.Dummy, "Dummy");
			// 
			// Version
			// 
			resources.ApplyResources(this.Version, "Version");
			// 
			// VirtualDirectory
			// 
			resources.ApplyResources(this.VirtualDirectory, "VirtualDirectory");
			// 
			// InstallationPath
			// 
			resources.ApplyResources(this.InstallationPath, "InstallationPath");
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// buttonAdd
			// 
			resources.ApplyResources(this.buttonAdd, "buttonAdd");
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// VersionDescriptor
			// 
			this.VersionDescriptor.AutoEllipsis = true;
			resources.ApplyResources(this.VersionDescriptor, "VersionDescriptor");
			this.VersionDescriptor.Name = "VersionDescriptor";
			// 
			// labelVersion
			// 
			resources.ApplyResources(this.labelVersion, "labelVersion");
			this.labelVersion.Name = "labelVersion";
			// 
			// labelSecurityDBName
			// 
			resources.ApplyResources(this.labelSecurityDBName, "labelSecurityDBName");
			this.labelSecurityDBName.Name = "labelSecurityDBName";
			// 
			// labelDBName
			// 
			resources.ApplyResources(this.labelDBName, "labelDBName");
			this.labelDBName.Name = "labelDBName";
			// 
			// labelPath
			// 
			resources.ApplyResources(this.labelPath, "labelPath");
			this.labelPath.Name = "labelPath";
			// 
			// labelVirtualDir
			// 
			resources.ApplyResources(this.labelVirtualDir, "labelVirtualDir");
			this.labelVirtualDir.Name = "labelVirtualDir";
			// 
			// Path
			// 
			this.Path.AutoEllipsis = true;
			resources.ApplyResources(this.Path, "Path");
			this.Path.Name = "Path";
			// 
			// SecurityDBName
			// 
			resources.ApplyResources(this.SecurityDBName, "SecurityDBName");
			this.SecurityDBName.Name = "SecurityDBName";
			// 
			// VirtualDir
			// 
			this.VirtualDir.AutoEllipsis = true;
			resources.ApplyResources(this.VirtualDir, "VirtualDir");
			this.VirtualDir.Name = "VirtualDir";
			// 
			// DBName
			// 
			resources.ApplyResources(this.DBName, "DBName");
			this.DBName.Name = "DBName";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// TXT_SetupPath
			// 
			resources.ApplyResources(this.TXT_SetupPath, "TXT_SetupPath");
			this.TXT_SetupPath.Name = "TXT_SetupPath";
			// 
			// buttonUpdate
			// 
			resources.ApplyResources(this.buttonUpdate, "buttonUpdate");
			this.buttonUpdate.Name = "buttonUpdate";
			this.buttonUpdate.UseVisualStyleBackColor = true;
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			// 
			// BTN_SearchSetupPath
			// 
			resources.ApplyResources(this.BTN_SearchSetupPath, "BTN_SearchSetupPath");
			this.BTN_SearchSetupPath.Name = "BTN_SearchSetupPath";
			this.BTN_SearchSetupPath.UseVisualStyleBackColor = true;
			this.BTN_SearchSetupPath.Click += new System.EventHandler(this.BTN_SearchSetupPath_Click);
			// 
			// buttonUninstall
			// 
			resources.ApplyResources(this.buttonUninstall, "buttonUninstall");
			this.buttonUninstall.Name = "buttonUninstall";
			this.buttonUninstall.UseVisualStyleBackColor = true;
			this.buttonUninstall.Click += new System.EventHandler(this.buttonUninstall_Click);
			// 
			// directorySearcher1
			// 
			this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
			this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
			this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "*.exe";
			this.openFileDialog1.FileName = "dorveliasetup";
			resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
			// 
			// SetupVersion
			// 
			this.SetupVersion.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.SetupVersion, "SetupVersion");
			this.SetupVersion.ForeColor = System.Drawing.Color.White;
			this.SetupVersion.Name = "SetupVersion";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.ErrorImage = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLiaHeader;
			this.pictureBox1.Image = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLiaHeader;
			this.pictureBox1.InitialImage = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLiaHeader;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// DorveLiaInstances
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SetupVersion);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "DorveLiaInstances";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListView lviewInstances;
		private System.Windows.Forms.ColumnHeader InstallationPath;
		private System.Windows.Forms.ColumnHeader VirtualDirectory;
		private System.Windows.Forms.ColumnHeader Version;
		private System.Windows.Forms.ColumnHeader Dummy;
		private System.Windows.Forms.Label labelVirtualDir;
		private System.Windows.Forms.Label VirtualDir;
		private System.Windows.Forms.Label DBName;
		private System.Windows.Forms.Label labelDBName;
		private System.Windows.Forms.Label SecurityDBName;
		private System.Windows.Forms.Label labelSecurityDBName;
		private System.Windows.Forms.Button buttonUpdate;
		private System.Windows.Forms.Button buttonUninstall;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Label Path;
		private System.Windows.Forms.Label labelPath;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.DirectoryServices.DirectorySearcher directorySearcher1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button BTN_SearchSetupPath;
		private System.Windows.Forms.TextBox TXT_SetupPath;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Label VersionDescriptor;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label SetupVersion;

		#endregion
		/// <summary>
		/// Descending order is done by swapping x and y before comparing, and None makes every pair
		/// equal. Column 0 compares the Tag instances by GxVersion; otherwise, or when either Tag
		/// is not an Instance, the sub-item texts are compared. For example, with Descending and
		/// versions 16 and 17, the swap makes 17 sort ahead.
		/// </summary>
		private class ListViewItemComparer : IComparer
		{
			int sortingColumn;			
			SortOrder sortingOrder;

			public ListViewItemComparer(int column, SortOrder order)
			{
				this.sortingColumn = column;				
				this.sortingOrder = order;
			}
			public ListViewItemComparer(int column) : this(column, SortOrder.Ascending) { }
			public ListViewItemComparer() : this(0) { }

			public int Compare(object x, object y)
			{
				if (sortingOrder == SortOrder.None)
					return 0;

				if (sortingOrder == SortOrder.Descending)
				{
					//Reverse the values
					object tmp = x;	x = y;y = tmp;
				}
				if (sortingColumn == 0)
				{
					Instance first = ((ListViewItem)x).Tag as Instance;
					Instance second = ((ListViewItem)y).Tag as Instance;
					if (first != null && second != null)
						return first.GxVersion.CompareTo(second.GxVersion);
				}
				// The SubItems index equals the column index; SubItems[0] holds the row's own
				// text.
				return String.Compare(((ListViewItem)x).SubItems[sortingColumn].Text, ((ListViewItem)y).SubItems[sortingColumn].Text);
			}
		}
	}
}
