namespace Jalnora.Aldanix.UI.Dialogs
{
	partial class ImportFromXpdlDialog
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportFromXpdlDialog));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.cbxAutomaticBackup = new System.Windows.Forms.CheckBox();
			this.lstPath = new System.Windows.Forms.ListBox();
			this.btnAddDir = new System.Windows.Forms.Button();
			this.btnAddFiles = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.lblPrjPath = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Multiselect = true;
			this.openFileDialog1.SupportMultiDottedExtensions = true;
			// 
			// cbxAutomaticBackup
			// 
			resources.ApplyResources(this.cbxAutomaticBackup, "cbxAutomaticBackup");
			this.cbxAutomaticBackup.Name = "cbxAutomaticBackup";
			this.cbxAutomaticBackup.UseVisualStyleBackColor = true;
			// 
			// lstPath
			// 
			resources.ApplyResources(this.lstPath, "lstPath");
			this.lstPath.FormattingEnabled = true;
			this.lstPath.Name = "lstPath";
			this.lstPath.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lstPath.SelectedIndexChanged += new System.EventHandler(this.lstPath_SelectedIndexChanged);
			// 
			// btnAddDir
			// 
			resources.ApplyResources(this.btnAddDir, "btnAddDir");
			this.btnAddDir.Name = "btnAddDir";
			this.btnAddDir.UseVisualStyleBackColor = true;
			this.btnAddDir.Click += new System.EventHandler(this.btnAddDir_Click);
			// 
			// btnAddFiles
			// 
			resources.ApplyResources(this.btnAddFiles, "btnAddFiles");
			this.btnAddFiles.Name = "btnAddFiles";
			this.btnAddFiles.UseVisualStyleBackColor = true;
			this.btnAddFiles.Click += new System.EventHandler(this.btnAddFiles_Click);
			// 
			// btnRemove
			// 
			resources.ApplyResources(this.btnRemove, "btnRemove");
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// lblPrjPath
			// 
			resources.ApplyResources(this.lblPrjPath, "lblPrjPath");
			this.lblPrjPath.Name = "lblPrjPath";
			// 
			// ImportFromXpdlDialog
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.lstPath);
			this.Controls.Add(this.cbxAutomaticBackup);
			this.Controls.Add(this.lblPrjPath);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnAddFiles);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAddDir);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportFromXpdlDialog";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Load += new System.EventHandler(this.ImportFromXpdlDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.CheckBox cbxAutomaticBackup;
		private System.Windows.Forms.ListBox lstPath;
		private System.Windows.Forms.Button btnAddDir;
		private System.Windows.Forms.Button btnAddFiles;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Label lblPrjPath;
	}
}
