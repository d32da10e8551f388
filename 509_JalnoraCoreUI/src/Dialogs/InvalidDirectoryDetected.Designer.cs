using System.Windows.Forms;
namespace Jalnora.Core.UI.Dialogs
{
	partial class InvalidDirectoryDetected
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PictureBox pictureBox1;
		private System.Windows.Forms.Label lblInformation;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private TableLayoutPanel tblInformation;
		private System.Windows.Forms.Panel pnlActions;
		private Jalnora.Core.UI.Controls.KnowledgeBaseStorageEditor connectionEditor;
		private System.Windows.Forms.TableLayoutPanel tblLayout;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblInformation = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlActions = new System.Windows.Forms.Panel();
			this.tblInformation = new System.Windows.Forms.TableLayoutPanel();
			this.connectionEditor = new Jalnora.Core.UI.Controls.KnowledgeBaseStorageEditor();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.pnlActions.SuspendLayout();
			this.tblInformation.SuspendLayout();
			this.tblLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvalidDirectoryDetected));
			this.pictureBox1.ErrorImage = ((System.Drawing.Image)(Jalnora.Common.Helpers.GDI.GdiHelper.ResizeImage(Jalnora.Core.UI.Properties.Resources.StatusError, Jalnora.Common.Helpers.GDI.ScreenDPI.GetSize(new System.Drawing.Size(32, 32)))));
			this.pictureBox1.Image = ((System.Drawing.Image)(Jalnora.Common.Helpers.GDI.GdiHelper.ResizeImage(Jalnora.Core.UI.Properties.Resources.StatusWarning, Jalnora.Common.Helpers.GDI.ScreenDPI.GetSize(new System.Drawing.Size(32, 32)))));
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.InitialImage = ((System.Drawing.Image)(Jalnora.Common.Helpers.GDI.GdiHelper.ResizeImage(Jalnora.Core.UI.Properties.Resources.StatusWarning, Jalnora.Common.Helpers.GDI.ScreenDPI.GetSize(new System.Drawing.Size(32, 32)))));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// lblInformation
			// 
			resources.ApplyResources(this.lblInformation, "lblInformation");
			this.tblInformation.SetColumnSpan(this.lblInformation, 2);
			this.lblInformation.Name = "lblInformation";
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.Name = "lblTitle";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Name = "btnOk";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// pnlActions
			// 
			this.pnlActions.Controls.Add(this.btnOk);
			this.pnlActions.Controls.Add(this.btnCancel);
			resources.ApplyResources(this.pnlActions, "pnlActions");
			this.pnlActions.Name = "pnlActions";
			// 
			// tblInformation
			// 
			resources.ApplyResources(this.tblInformation, "tblInformation");
			this.tblInformation.Controls.Add(this.lblTitle, 1, 0);
			this.tblInformation.Controls.Add(this.pictureBox1, 0, 0);
			this.tblInformation.Controls.Add(this.lblInformation, 0, 1);
			this.tblInformation.Name = "tblInformation";
			// 
			// connectionEditor
			// 
			resources.ApplyResources(this.connectionEditor, "connectionEditor");
			this.connectionEditor.Collation = null;
			this.connectionEditor.DBInServerEnabled = false;
			this.connectionEditor.DBName = "GX_KB_";
			this.connectionEditor.Directory = "";
			this.connectionEditor.DisableCollation = false;
			this.connectionEditor.ForAttach = true;
			this.connectionEditor.IntegratedSecurity = true;
			this.connectionEditor.Name = "connectionEditor";
			this.connectionEditor.Password = null;
			this.connectionEditor.ServerName = null;
			this.connectionEditor.UserId = null;
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.pnlActions, 0, 2);
			this.tblLayout.Controls.Add(this.tblInformation, 0, 0);
			this.tblLayout.Controls.Add(this.connectionEditor, 0, 1);
			this.tblLayout.Name = "tblLayout";
			// 
			// InvalidDirectoryDetected
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.AcceptButton = this.btnOk;
			this.Controls.Add(this.tblLayout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InvalidDirectoryDetected";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.InvalidDirectoryDetected_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.pnlActions.ResumeLayout(false);
			this.tblInformation.ResumeLayout(false);
			this.tblInformation.PerformLayout();
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
