/*
 * Modal form that asks for a new project's name and folder and exposes them through ProjectName
 * and ProjectPath after OK. On load it uses the preset folder if that folder exists, otherwise
 * GxThemes under the user's documents. It proposes a name that no .xpz file in that folder already
 * uses, and every edit of the folder text proposes a fresh free name. OK copies the text boxes
 * into the properties; Cancel leaves the properties as they were set before the form was shown.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace Jalnora.ThemeEditor.Core.UI.Dialogs
{
	public class CreateProjectDialog : Form
	{
		private FolderBrowserDialog m_Dialog;
		private string m_Name;
		private string m_Path;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblProjectName;
		private System.Windows.Forms.Label lblProjectPath;
		private System.Windows.Forms.TextBox txtProjectName;
		private System.Windows.Forms.TextBox txtProjectPath;
		private System.Windows.Forms.Button btnSearchDirectory;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;

		public CreateProjectDialog()
		{
			InitializeComponent();
		}

		private FolderBrowserDialog Dialog
		{
			get
			{
				if (m_Dialog == null)
				{
					m_Dialog = new FolderBrowserDialog();
					m_Dialog.ShowNewFolderButton = true;
				}

				return m_Dialog;
			}
		}

		public string ProjectName
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public string ProjectPath
		{
			get { return m_Path; }
			set { m_Path = value; }
		}

		private void btnSearchDirectory_Click(object sender, EventArgs e)
		{
			try
			{
				string defaultFolder = this.txtProjectPath.Text;

				// Starts the browser at the typed folder when it exists, otherwise at the default
				// folder.
				if ((string.IsNullOrEmpty(defaultFolder) == true) || (Directory.Exists(defaultFolder) == false))
					defaultFolder = this.GetDefaultDirectory();

				this.Dialog.SelectedPath = defaultFolder;

				if (this.Dialog.ShowDialog() == DialogResult.OK)
				{
					this.txtProjectPath.Text = this.Dialog.SelectedPath;
				}
			}
			finally
			{
				this.Dialog.Dispose();
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			ProjectName = this.txtProjectName.Text;
			ProjectPath = this.txtProjectPath.Text;

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		void CreateProjectDialog_Load(object sender, EventArgs e)
		{
			// The caller may preset ProjectName and ProjectPath before showing the form; here they
			// seed the proposed values.
			string path = (string.IsNullOrEmpty(ProjectPath) || (Directory.Exists(ProjectPath) == false)) ? this.GetDefaultDirectory() : ProjectPath;
			string name = this.GetDefaultName(path, null);

			this.txtProjectName.Text = name;
			this.txtProjectPath.Text = path;
		}

		private string GetDefaultDirectory()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "GxThemes");
		}

		private string GetDefaultName(string path, string defaultName)
		{
			int index = 0;
			// The counter suffix is appended to this base, not to defaultName. If "Blue.xpz"
			// exists and no name was preset, the next name tried is "NewProject1".
			string transitionName = (string.IsNullOrEmpty(ProjectName) ? "NewProject" : ProjectName);

			if (string.IsNullOrEmpty(path))
				path = this.GetDefaultDirectory();

			if (string.IsNullOrEmpty(defaultName))
				defaultName = transitionName;

			// Counts up until the file name is free: with NewProject.xpz and NewProject1.xpz
			// present, the result is "NewProject2".
			while (File.Exists(System.IO.Path.Combine(path, defaultName + ".xpz")))
			{
				index++;
				defaultName = transitionName + index;
			}

			return defaultName;
		}

		private void txtProjectPath_TextChanged(object sender, EventArgs e)
		{
			// Passing the current name keeps it when it is free in the new folder. This handler
			// also runs when Load fills the path box.
			this.txtProjectName.Text = this.GetDefaultName(this.txtProjectPath.Text, this.txtProjectName.Text);
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateProjectDialog));
			this.lblProjectName = new System.Windows.Forms.Label();
			this.lblProjectPath = new System.Windows.Forms.Label();
			this.txtProjectName = new System.Windows.Forms.TextBox();
			this.txtProjectPath = new System.Windows.Forms.TextBox();
			this.btnSearchDirectory = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProjectName
			// 
			this.lblProjectName.AccessibleDescription = null;
			this.lblProjectName.AccessibleName = null;
			resources.ApplyResources(this.lblProjectName, "lblProjectName");
			this.lblProjectName.Font = null;
			this.lblProjectName.Name = "lblProjectName";
			// 
			// lblProjectPath
			// 
			this.lblProjectPath.AccessibleDescription = null;
			this.lblProjectPath.AccessibleName = null;
			resources.ApplyResources(this.lblProjectPath, "lblProjectPath");
			this.lblProjectPath.Font = null;
			this.lblProjectPath.Name = "lblProjectPath";
			// 
			// txtProjectName
			// 
			this.txtProjectName.AccessibleDescription = null;
			this.txtProjectName.AccessibleName = null;
			resources.ApplyResources(this.txtProjectName, "txtProjectName");
			this.txtProjectName.BackgroundImage = null;
			this.txtProjectName.Font = null;
			this.txtProjectName.Name = "txtProjectName";
			// 
			// txtProjectPath
			// 
			this.txtProjectPath.AccessibleDescription = null;
			this.txtProjectPath.AccessibleName = null;
			resources.ApplyResources(this.txtProjectPath, "txtProjectPath");
			this.txtProjectPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtProjectPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
			this.txtProjectPath.BackgroundImage = null;
			this.txtProjectPath.Font = null;
			this.txtProjectPath.Name = "txtProjectPath";
			this.txtProjectPath.TextChanged += new System.EventHandler(this.txtProjectPath_TextChanged);
			// 
			// btnSearchDirectory
			// 
			this.btnSearchDirectory.AccessibleDescription = null;
			this.btnSearchDirectory.AccessibleName = null;
			resources.ApplyResources(this.btnSearchDirectory, "btnSearchDirectory");
			this.btnSearchDirectory.BackgroundImage = null;
			this.btnSearchDirectory.Font = null;
			this.btnSearchDirectory.Name = "btnSearchDirectory";
			this.btnSearchDirectory.UseVisualStyleBackColor = true;
			this.btnSearchDirectory.Click += new System.EventHandler(this.btnSearchDirectory_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleDescription = null;
			this.btnCancel.AccessibleName = null;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.BackgroundImage = null;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = null;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.AccessibleDescription = null;
			this.btnOk.AccessibleName = null;
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.BackgroundImage = null;
			this.btnOk.Font = null;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// CreateProjectDialog
			// 
			this.AcceptButton = this.btnOk;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSearchDirectory);
			this.Controls.Add(this.txtProjectPath);
			this.Controls.Add(this.txtProjectName);
			this.Controls.Add(this.lblProjectPath);
			this.Controls.Add(this.lblProjectName);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CreateProjectDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.CreateProjectDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
