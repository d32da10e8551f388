namespace Jalnora.Aldanix.BPDeployer.UI
{
	partial class PageJavaSpecificSettings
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalnora.Aldanix.BPDeployer.UI.PageJavaSpecificSettings));
			this.pnlCustomJdbcDriver = new System.Windows.Forms.Panel();
			this.txtDBSchema2 = new System.Windows.Forms.TextBox();
			this.lblDBSchema2 = new System.Windows.Forms.Label();
			this.lblCustomJdbcDriver = new System.Windows.Forms.Label();
			this.lblJdbcUrl = new System.Windows.Forms.Label();
			this.txtJdbcUrl = new System.Windows.Forms.TextBox();
			this.txtJdbcDriver = new System.Windows.Forms.TextBox();
			this.pnlPredefJdbcDriver = new System.Windows.Forms.Panel();
			this.txtDBSchema = new System.Windows.Forms.TextBox();
			this.lblDBSchema = new System.Windows.Forms.Label();
			this.txtPort = new System.Windows.Forms.MaskedTextBox();
			this.cbxJdbcDriver = new System.Windows.Forms.ComboBox();
			this.lblJdbcDriver = new System.Windows.Forms.Label();
			this.lblHost = new System.Windows.Forms.Label();
			this.txtHost = new System.Windows.Forms.TextBox();
			this.txtIfxServerInstance = new System.Windows.Forms.TextBox();
			this.txtDBName = new System.Windows.Forms.TextBox();
			this.lblIfxServerInstance = new System.Windows.Forms.Label();
			this.lblPort = new System.Windows.Forms.Label();
			this.lblDbName = new System.Windows.Forms.Label();
			this.chkUseCustomJdbcDriver = new System.Windows.Forms.CheckBox();
			this.grbDbConn = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnBrowsePath = new System.Windows.Forms.Button();
			this.btnBrowseClasspath = new System.Windows.Forms.Button();
			this.lblPath = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtClasspath = new System.Windows.Forms.TextBox();
			this.txtInterpreterPath = new System.Windows.Forms.TextBox();
			this.dlgSelectInterpreter = new System.Windows.Forms.OpenFileDialog();
			this.dlgSelectClasspath = new System.Windows.Forms.OpenFileDialog();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblUser = new System.Windows.Forms.Label();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.lblPwd = new System.Windows.Forms.Label();
			this.txtPwd = new System.Windows.Forms.TextBox();
			this.pnlCustomJdbcDriver.SuspendLayout();
			this.pnlPredefJdbcDriver.SuspendLayout();
			this.grbDbConn.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlCustomJdbcDriver
			// 
			resources.ApplyResources(this.pnlCustomJdbcDriver, "pnlCustomJdbcDriver");
			this.pnlCustomJdbcDriver.Controls.Add(this.txtDBSchema2);
			this.pnlCustomJdbcDriver.Controls.Add(this.lblDBSchema2);
			this.pnlCustomJdbcDriver.Controls.Add(this.lblCustomJdbcDriver);
			this.pnlCustomJdbcDriver.Controls.Add(this.lblJdbcUrl);
			this.pnlCustomJdbcDriver.Controls.Add(this.txtJdbcUrl);
			this.pnlCustomJdbcDriver.Controls.Add(this.txtJdbcDriver);
			this.pnlCustomJdbcDriver.Name = "pnlCustomJdbcDriver";
			// 
			// txtDBSchema2
			// 
			resources.ApplyResources(this.txtDBSchema2, "txtDBSchema2");
			this.txtDBSchema2.Name = "txtDBSchema2";
			// 
			// lblDBSchema2
			// 
			resources.ApplyResources(this.lblDBSchema2, "lblDBSchema2");
			this.lblDBSchema2.Name = "lblDBSchema2";
			// 
			// lblCustomJdbcDriver
			// 
			resources.ApplyResources(this.lblCustomJdbcDriver, "lblCustomJdbcDriver");
			this.lblCustomJdbcDriver.Name = "lblCustomJdbcDriver";
			// 
			// lblJdbcUrl
			// 
			resources.ApplyResources(this.lblJdbcUrl, "lblJdbcUrl");
			this.lblJdbcUrl.Name = "lblJdbcUrl";
			// 
			// txtJdbcUrl
			// 
			resources.ApplyResources(this.txtJdbcUrl, "txtJdbcUrl");
			this.txtJdbcUrl.Name = "txtJdbcUrl";
			// 
			// txtJdbcDriver
			// 
			resources.ApplyResources(this.txtJdbcDriver, "txtJdbcDriver");
			this.txtJdbcDriver.Name = "txtJdbcDriver";
			// 
			// pnlPredefJdbcDriver
			// 
			resources.ApplyResources(this.pnlPredefJdbcDriver, "pnlPredefJdbcDriver");
			this.pnlPredefJdbcDriver.Controls.Add(this.txtDBSchema);
			this.pnlPredefJdbcDriver.Controls.Add(this.lblDBSchema);
			this.pnlPredefJdbcDriver.Controls.Add(this.txtPort);
			this.pnlPredefJdbcDriver.Controls.Add(this.cbxJdbcDriver);
			this.pnlPredefJdbcDriver.Controls.Add(this.lblJdbcDriver);
			this.pnlPredefJdbcDriver.Controls.Add(this.lblHost);
			this.pnlPredefJdbcDriver.Controls.Add(this.txtHost);
			this.pnlPredefJdbcDriver.Controls.Add(this.txtIfxServerInstance);
			this.pnlPredefJdbcDriver.Controls.Add(this.txtDBName);
			this.pnlPredefJdbcDriver.Controls.Add(this.lblIfxServerInstance);
			this.pnlPredefJdbcDriver.Controls.Add(this.lblPort);
			this.pnlPredefJdbcDriver.Controls.Add(this.lblDbName);
			this.pnlPredefJdbcDriver.Name = "pnlPredefJdbcDriver";
			// 
			// txtDBSchema
			// 
			resources.ApplyResources(this.txtDBSchema, "txtDBSchema");
			this.txtDBSchema.Name = "txtDBSchema";
			// 
			// lblDBSchema
			// 
			resources.ApplyResources(this.lblDBSchema, "lblDBSchema");
			this.lblDBSchema.Name = "lblDBSchema";
			// 
			// txtPort
			// 
			resources.ApplyResources(this.txtPort, "txtPort");
			this.txtPort.Name = "txtPort";
			this.txtPort.ValidatingType = typeof(int);
			// 
			// cbxJdbcDriver
			// 
			resources.ApplyResources(this.cbxJdbcDriver, "cbxJdbcDriver");
			this.cbxJdbcDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxJdbcDriver.FormattingEnabled = true;
			this.cbxJdbcDriver.Name = "cbxJdbcDriver";
			// 
			// lblJdbcDriver
			// 
			resources.ApplyResources(this.lblJdbcDriver, "lblJdbcDriver");
			this.lblJdbcDriver.Name = "lblJdbcDriver";
			// 
			// lblHost
			// 
			resources.ApplyResources(this.lblHost, "lblHost");
			this.lblHost.Name = "lblHost";
			// 
			// txtHost
			// 
			resources.ApplyResources(this.txtHost, "txtHost");
			this.txtHost.Name = "txtHost";
			// 
			// txtIfxServerInstance
			// 
			resources.ApplyResources(this.txtIfxServerInstance, "txtIfxServerInstance");
			this.txtIfxServerInstance.Name = "txtIfxServerInstance";
			// 
			// txtDBName
			// 
			resources.ApplyResources(this.txtDBName, "txtDBName");
			this.txtDBName.Name = "txtDBName";
			// 
			// lblIfxServerInstance
			// 
			resources.ApplyResources(this.lblIfxServerInstance, "lblIfxServerInstance");
			this.lblIfxServerInstance.Name = "lblIfxServerInstance";
			// 
			// lblPort
			// 
			resources.ApplyResources(this.lblPort, "lblPort");
			this.lblPort.Name = "lblPort";
			// 
			// lblDbName
			// 
			resources.ApplyResources(this.lblDbName, "lblDbName");
			this.lblDbName.Name = "lblDbName";
			// 
			// chkUseCustomJdbcDriver
			// 
			resources.ApplyResources(this.chkUseCustomJdbcDriver, "chkUseCustomJdbcDriver");
			this.chkUseCustomJdbcDriver.Name = "chkUseCustomJdbcDriver";
			this.chkUseCustomJdbcDriver.UseVisualStyleBackColor = true;
			this.chkUseCustomJdbcDriver.CheckedChanged += new System.EventHandler(this.chkUseCustomJdbcDriver_CheckedChanged);
			// 
			// grbDbConn
			// 
			resources.ApplyResources(this.grbDbConn, "grbDbConn");
			this.grbDbConn.Controls.Add(this.groupBox1);
			this.grbDbConn.Controls.Add(this.pnlCustomJdbcDriver);
			this.grbDbConn.Controls.Add(this.pnlPredefJdbcDriver);
			this.grbDbConn.Controls.Add(this.chkUseCustomJdbcDriver);
			this.grbDbConn.Name = "grbDbConn";
			this.grbDbConn.TabStop = false;
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.btnBrowsePath);
			this.groupBox2.Controls.Add(this.btnBrowseClasspath);
			this.groupBox2.Controls.Add(this.lblPath);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.txtClasspath);
			this.groupBox2.Controls.Add(this.txtInterpreterPath);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// btnBrowsePath
			// 
			resources.ApplyResources(this.btnBrowsePath, "btnBrowsePath");
			this.btnBrowsePath.Name = "btnBrowsePath";
			this.btnBrowsePath.TabStop = false;
			this.btnBrowsePath.UseVisualStyleBackColor = true;
			this.btnBrowsePath.Click += new System.EventHandler(this.btnBrowsePath_Click);
			// 
			// btnBrowseClasspath
			// 
			resources.ApplyResources(this.btnBrowseClasspath, "btnBrowseClasspath");
			this.btnBrowseClasspath.Name = "btnBrowseClasspath";
			this.btnBrowseClasspath.TabStop = false;
			this.btnBrowseClasspath.UseVisualStyleBackColor = true;
			this.btnBrowseClasspath.Click += new System.EventHandler(this.btnBrowseClasspath_Click);
			// 
			// lblPath
			// 
			resources.ApplyResources(this.lblPath, "lblPath");
			this.lblPath.Name = "lblPath";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// txtClasspath
			// 
			resources.ApplyResources(this.txtClasspath, "txtClasspath");
			this.txtClasspath.Name = "txtClasspath";
			// 
			// txtInterpreterPath
			// 
			resources.ApplyResources(this.txtInterpreterPath, "txtInterpreterPath");
			this.txtInterpreterPath.Name = "txtInterpreterPath";
			// 
			// dlgSelectInterpreter
			// 
			resources.ApplyResources(this.dlgSelectInterpreter, "dlgSelectInterpreter");
			this.dlgSelectInterpreter.RestoreDirectory = true;
			this.dlgSelectInterpreter.SupportMultiDottedExtensions = true;
			// 
			// dlgSelectClasspath
			// 
			resources.ApplyResources(this.dlgSelectClasspath, "dlgSelectClasspath");
			this.dlgSelectClasspath.Multiselect = true;
			this.dlgSelectClasspath.RestoreDirectory = true;
			this.dlgSelectClasspath.SupportMultiDottedExtensions = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblUser);
			this.groupBox1.Controls.Add(this.txtUser);
			this.groupBox1.Controls.Add(this.lblPwd);
			this.groupBox1.Controls.Add(this.txtPwd);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// lblUser
			// 
			resources.ApplyResources(this.lblUser, "lblUser");
			this.lblUser.Name = "lblUser";
			// 
			// txtUser
			// 
			resources.ApplyResources(this.txtUser, "txtUser");
			this.txtUser.Name = "txtUser";
			// 
			// lblPwd
			// 
			resources.ApplyResources(this.lblPwd, "lblPwd");
			this.lblPwd.Name = "lblPwd";
			// 
			// txtPwd
			// 
			resources.ApplyResources(this.txtPwd, "txtPwd");
			this.txtPwd.Name = "txtPwd";
			// 
			// PageJavaSpecificSettings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.grbDbConn);
			this.Name = "PageJavaSpecificSettings";
			this.pnlCustomJdbcDriver.ResumeLayout(false);
			this.pnlCustomJdbcDriver.PerformLayout();
			this.pnlPredefJdbcDriver.ResumeLayout(false);
			this.pnlPredefJdbcDriver.PerformLayout();
			this.grbDbConn.ResumeLayout(false);
			this.grbDbConn.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pnlCustomJdbcDriver;
		private System.Windows.Forms.Label lblCustomJdbcDriver;
		private System.Windows.Forms.Label lblJdbcUrl;
		private System.Windows.Forms.TextBox txtJdbcUrl;
		private System.Windows.Forms.TextBox txtJdbcDriver;
		private System.Windows.Forms.Panel pnlPredefJdbcDriver;
		private System.Windows.Forms.ComboBox cbxJdbcDriver;
		private System.Windows.Forms.Label lblJdbcDriver;
		private System.Windows.Forms.Label lblHost;
		private System.Windows.Forms.TextBox txtHost;
		private System.Windows.Forms.TextBox txtDBName;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.Label lblDbName;
		private System.Windows.Forms.CheckBox chkUseCustomJdbcDriver;
        private System.Windows.Forms.GroupBox grbDbConn;
		private System.Windows.Forms.MaskedTextBox txtPort;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnBrowsePath;
		private System.Windows.Forms.Button btnBrowseClasspath;
		private System.Windows.Forms.Label lblPath;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtClasspath;
		private System.Windows.Forms.TextBox txtInterpreterPath;
		private System.Windows.Forms.OpenFileDialog dlgSelectInterpreter;
		private System.Windows.Forms.OpenFileDialog dlgSelectClasspath;
		private System.Windows.Forms.TextBox txtIfxServerInstance;
		private System.Windows.Forms.Label lblIfxServerInstance;
		private System.Windows.Forms.TextBox txtDBSchema2;
		private System.Windows.Forms.Label lblDBSchema2;
		private System.Windows.Forms.TextBox txtDBSchema;
		private System.Windows.Forms.Label lblDBSchema;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.TextBox txtUser;
		private System.Windows.Forms.Label lblPwd;
		private System.Windows.Forms.TextBox txtPwd;
	}
}
