using System;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities.Data;
using Jalnora.Elderen.Common.Parts.SDT;

using Jalnora.Packages.Elderen.UI.Dialogs.Controllers;
using Jalnora.Packages.Elderen.UI.Resources;

using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Connectivity;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	partial class ExportReorgDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportReorgDialog));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtJDBCUrl = new System.Windows.Forms.TextBox();
			this.txtJDBCDriver = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.chkIncludeInJar = new System.Windows.Forms.CheckBox();
			this.labelText = new System.Windows.Forms.Label();
			this.cmbJDK = new System.Windows.Forms.ComboBox();
			this.btnCreate = new System.Windows.Forms.Button();
			this.lblJDK = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.label3, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtFileName, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.txtJDBCUrl, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.txtJDBCDriver, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.label4, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.txtUser, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.label5, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.txtPassword, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.chkIncludeInJar, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.labelText, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.cmbJDK, 3, 7);
			this.tableLayoutPanel1.Controls.Add(this.btnCreate, 3, 8);
			this.tableLayoutPanel1.Controls.Add(this.lblJDK, 2, 7);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// txtFileName
			// 
			resources.ApplyResources(this.txtFileName, "txtFileName");
			this.tableLayoutPanel1.SetColumnSpan(this.txtFileName, 3);
			this.txtFileName.Name = "txtFileName";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// txtJDBCUrl
			// 
			resources.ApplyResources(this.txtJDBCUrl, "txtJDBCUrl");
			this.tableLayoutPanel1.SetColumnSpan(this.txtJDBCUrl, 3);
			this.txtJDBCUrl.Name = "txtJDBCUrl";
			// 
			// txtJDBCDriver
			// 
			resources.ApplyResources(this.txtJDBCDriver, "txtJDBCDriver");
			this.tableLayoutPanel1.SetColumnSpan(this.txtJDBCDriver, 3);
			this.txtJDBCDriver.Name = "txtJDBCDriver";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// txtUser
			// 
			resources.ApplyResources(this.txtUser, "txtUser");
			this.tableLayoutPanel1.SetColumnSpan(this.txtUser, 3);
			this.txtUser.Name = "txtUser";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// txtPassword
			// 
			resources.ApplyResources(this.txtPassword, "txtPassword");
			this.tableLayoutPanel1.SetColumnSpan(this.txtPassword, 3);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.UseSystemPasswordChar = true;
			// 
			// chkIncludeInJar
			// 
			resources.ApplyResources(this.chkIncludeInJar, "chkIncludeInJar");
			this.tableLayoutPanel1.SetColumnSpan(this.chkIncludeInJar, 2);
			this.chkIncludeInJar.Name = "chkIncludeInJar";
			this.chkIncludeInJar.UseVisualStyleBackColor = true;
			this.chkIncludeInJar.CheckedChanged += new System.EventHandler(this.chkIncludeInJar_CheckedChanged);
			// 
			// labelText
			// 
			resources.ApplyResources(this.labelText, "labelText");
			this.tableLayoutPanel1.SetColumnSpan(this.labelText, 4);
			this.labelText.Name = "labelText";
			// 
			// cmbJDK
			// 
			this.cmbJDK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbJDK.FormattingEnabled = true;
			resources.ApplyResources(this.cmbJDK, "cmbJDK");
			this.cmbJDK.Name = "cmbJDK";
			// 
			// btnCreate
			// 
			resources.ApplyResources(this.btnCreate, "btnCreate");
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.UseVisualStyleBackColor = true;
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// lblJDK
			// 
			resources.ApplyResources(this.lblJDK, "lblJDK");
			this.lblJDK.Name = "lblJDK";
			// 
			// ExportReorgDialog
			// 
			this.AcceptButton = this.btnCreate;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "ExportReorgDialog";
			this.Load += new System.EventHandler(this.ExportReorgDialog_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private TableLayoutPanel tableLayoutPanel1;
		private Label label1;
		private TextBox txtFileName;
		private Label label2;
		private TextBox txtJDBCUrl;
		private Label label3;
		private TextBox txtJDBCDriver;
		private Label label4;
		private TextBox txtUser;
		private Label label5;
		private TextBox txtPassword;
		private CheckBox chkIncludeInJar;
		private Button btnCreate;
		private Label labelText;
		private ComboBox cmbJDK;
		private Label lblJDK;
	}
}
