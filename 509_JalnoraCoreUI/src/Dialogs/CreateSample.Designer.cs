namespace Jalnora.Core.UI.Dialogs
{
	partial class CreateSample
	{
		private System.ComponentModel.IContainer components;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateSample));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.dlgBrowse = new System.Windows.Forms.FolderBrowserDialog();
			this.txtName = new System.Windows.Forms.TextBox();
			this.txtLocation = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.lblLocation = new System.Windows.Forms.Label();
			this.btnLocation = new System.Windows.Forms.Button();
			this.btnAdvanced = new System.Windows.Forms.Button();
			this.nameError = new System.Windows.Forms.ErrorProvider(this.components);
			this.lblSample = new System.Windows.Forms.Label();
			this.lblSampleName = new System.Windows.Forms.Label();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.nameError)).BeginInit();
			this.tblLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.tblLayout.SetColumnSpan(this.txtName, 2);
			this.txtName.Name = "txtName";
			this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
			// 
			// txtLocation
			// 
			resources.ApplyResources(this.txtLocation, "txtLocation");
			this.txtLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.TextChanged += new System.EventHandler(this.txtLocation_TextChanged);
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// lblLocation
			// 
			resources.ApplyResources(this.lblLocation, "lblLocation");
			this.lblLocation.Name = "lblLocation";
			// 
			// btnLocation
			// 
			resources.ApplyResources(this.btnLocation, "btnLocation");
			this.btnLocation.Name = "btnLocation";
			this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
			// 
			// btnAdvanced
			// 
			resources.ApplyResources(this.btnAdvanced, "btnAdvanced");
			this.btnAdvanced.Name = "btnAdvanced";
			this.btnAdvanced.UseVisualStyleBackColor = true;
			this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
			// 
			// nameError
			// 
			this.nameError.ContainerControl = this;
			// 
			// lblSample
			// 
			resources.ApplyResources(this.lblSample, "lblSample");
			this.lblSample.Name = "lblSample";
			// 
			// lblSampleName
			// 
			resources.ApplyResources(this.lblSampleName, "lblSampleName");
			this.tblLayout.SetColumnSpan(this.lblSampleName, 2);
			this.lblSampleName.Name = "lblSampleName";
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.txtLocation, 1, 2);
			this.tblLayout.Controls.Add(this.txtName, 1, 1);
			this.tblLayout.Controls.Add(this.btnLocation, 2, 2);
			this.tblLayout.Controls.Add(this.lblSample, 0, 0);
			this.tblLayout.Controls.Add(this.lblSampleName, 1, 0);
			this.tblLayout.Controls.Add(this.lblName, 0, 1);
			this.tblLayout.Controls.Add(this.lblLocation, 0, 2);
			this.tblLayout.Name = "tblLayout";
			// 
			// CreateSample
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tblLayout);
			this.Controls.Add(this.btnAdvanced);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CreateSample";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			((System.ComponentModel.ISupportInitialize)(this.nameError)).EndInit();
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.FolderBrowserDialog dlgBrowse;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtLocation;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblLocation;
		private System.Windows.Forms.Button btnLocation;
		private System.Windows.Forms.Button btnAdvanced;
		private System.Windows.Forms.ErrorProvider nameError;
		private System.Windows.Forms.Label lblSampleName;
		private System.Windows.Forms.Label lblSample;
		private System.Windows.Forms.TableLayoutPanel tblLayout;
	}
}
