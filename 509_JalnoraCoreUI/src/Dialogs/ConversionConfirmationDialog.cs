/*
 * Asks for the database settings used to convert the knowledge base at a given folder path. The
 * constructor fixes the layout width, points the embedded connection editor at that folder and
 * takes the last path segment as the KB name. On Load, that name is used to fill in a default
 * database name. OK closes the dialog only when the editor's connection check passes, and callers
 * then read the chosen values through the read-only properties.
 */
using System;
using System.Windows.Forms;
using Jalnora.Core.UI.Properties;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Udm.Layers.Common;
using Jalnora.Common;
using Jalnora.Core.UI.Controls;
using Jalnora.Udm.Architecture.Common;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// Dialog to ask for parameters used to convert KB.
	/// </summary>
	public class ConversionConfirmationDialog : Form
	{
		private System.ComponentModel.IContainer components;
		private KnowledgeBaseStorageEditor connectionEditor;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TableLayoutPanel tblLayout;
		private System.Windows.Forms.Panel pnlActions;
		private System.Windows.Forms.TableLayoutPanel tblInformation;
		private System.Windows.Forms.Label lblInformation;

		string m_kbName = string.Empty;
		KBConnectionInfo m_connectionInfo = new KBConnectionInfo();

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ConversionConfirmationDialog(string kbPath)
		{
			InitializeComponent();
			// Adjust layout to avoid resizable tables.
			tblLayout.MaximumSize = new System.Drawing.Size(tblLayout.Size.Width, 0);
			// A MaximumSize height of 0 leaves height unbounded; the label may widen only by the
			// spare width between tblLayout and tblInformation, so long text wraps instead of
			// widening the form.
			lblInformation.MaximumSize = new System.Drawing.Size(lblInformation.Size.Width + (tblLayout.MaximumSize.Width - tblInformation.Size.Width), 0);

			// Adjust paths and names.
			string dir = kbPath;
			// Example: "C:\KBs\Sales\" becomes "C:\KBs\Sales", so the name is "Sales"; without
			// trimming, the name would be empty. A path with no backslash gives LastIndexOf -1, so
			// the whole string becomes the name.
			if (dir.EndsWith("\\"))
			{
				dir = dir.Substring(0, dir.Length - 1);
			}
			connectionEditor.Directory = dir.Substring(0, dir.Length);
			dir = dir.Substring(dir.LastIndexOf("\\") + 1);
			m_kbName = dir;

			lblInformation.Text = string.Format(lblInformation.Text, kbPath, ProductVersionHelper.Info.FullVersionName, ProductVersionHelper.Info.ProductName);
		}

		void ConversionConfirmationDialog_Load(object sender, EventArgs e)
		{
			connectionEditor.Initialize();
			// Runs after the constructor has set m_kbName, and after Initialize so the name is not
			// overwritten.
			connectionEditor.DBName = UdmConnectionManager.Connection.GetDefaultDbName(m_kbName);
		}


		/// <summary>
		/// Gets the KBConnectionInfo provided in the dialog.
		/// </summary>
		public KBConnectionInfo ConnectionInfo
		{
			get { return connectionEditor.ConnectionInfo; }
		}

		/// <summary>
		/// Gets the UdmDbName provided in the dialog.
		/// </summary>
		public string DbName
		{
			get { return connectionEditor.DBName; }
		}

		/// <summary>
		/// Gets the value for whether or not to use KB Folder for DB Data File.
		/// </summary>
		public bool UseKbFolder
		{
			get { return connectionEditor.CreateDataFilesInKBPath; }
		}

		#region UI Controls.
		void btnOk_Click(object sender, EventArgs e)
		{
			// DialogResult.None keeps the dialog open after errors are shown.
			this.DialogResult = connectionEditor.CheckConnectionAndShowErrors(false) ? DialogResult.OK : DialogResult.None;
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConversionConfirmationDialog));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.pnlActions = new System.Windows.Forms.Panel();
			this.tblInformation = new System.Windows.Forms.TableLayoutPanel();
			this.connectionEditor = new KnowledgeBaseStorageEditor();
			this.lblInformation = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tblLayout.SuspendLayout();
			this.pnlActions.SuspendLayout();
			this.tblInformation.SuspendLayout();
			this.SuspendLayout();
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
			// pictureBox1
			// 
			this.pictureBox1.ErrorImage = Properties.Resources.ErrorUnknownItem;
			this.pictureBox1.Image = GdiHelper.ResizeImage(Properties.Resources.StatusWarning, ScreenDPI.GetSize(new System.Drawing.Size(32, 32)));
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.InitialImage = GdiHelper.ResizeImage(Properties.Resources.StatusWarning, ScreenDPI.GetSize(new System.Drawing.Size(32, 32)));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.pnlActions, 0, 2);
			this.tblLayout.Controls.Add(this.tblInformation, 0, 0);
			this.tblLayout.Controls.Add(this.connectionEditor, 0, 1);
			this.tblLayout.Name = "tblLayout";
			// 
			// pnlActions
			// 
			resources.ApplyResources(this.pnlActions, "pnlActions");
			this.pnlActions.Controls.Add(this.btnOk);
			this.pnlActions.Controls.Add(this.btnCancel);
			this.pnlActions.Name = "pnlActions";
			// 
			// tblInformation
			// 
			resources.ApplyResources(this.tblInformation, "tblInformation");
			this.tblInformation.Controls.Add(this.lblInformation, 1, 0);
			this.tblInformation.Controls.Add(this.pictureBox1, 0, 0);
			this.tblInformation.Name = "tblInformation";
			// 
			// connectionEditor
			// 
			resources.ApplyResources(this.connectionEditor, "connectionEditor");
			this.connectionEditor.Collation = null;
			this.connectionEditor.DBInServerEnabled = true;
			this.connectionEditor.DBName = "GX_KB_";
			this.connectionEditor.Directory = "";
			this.connectionEditor.DisableCollation = false;
			this.connectionEditor.ForAttach = false;
			this.connectionEditor.IntegratedSecurity = true;
			this.connectionEditor.Name = "connectionEditor";
			this.connectionEditor.Password = null;
			this.connectionEditor.ServerName = null;
			this.connectionEditor.UserId = null;
			// 
			// lblInformation
			// 
			resources.ApplyResources(this.lblInformation, "lblInformation");
			this.lblInformation.Name = "lblInformation";
			// 
			// ConversionConfirmationDialog
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tblLayout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConversionConfirmationDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ConversionConfirmationDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.pnlActions.ResumeLayout(false);
			this.tblInformation.ResumeLayout(false);
			this.tblInformation.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
