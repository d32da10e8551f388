namespace EldeRen.Server.InstanceManager
{
	partial class UpdateData
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#region Componentes de Windows Forms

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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateData));
			this.labelPath = new System.Windows.Forms.Label();
			this.labelSecurityDBName = new System.Windows.Forms.Label();
			this.labelDBName = new System.Windows.Forms.Label();
			this.labelVirtualDir = new System.Windows.Forms.Label();
			this.labelUserName = new System.Windows.Forms.Label();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.cbAuthentication = new System.Windows.Forms.ComboBox();
			this.labelAuthentication = new System.Windows.Forms.Label();
			this.Host = new System.Windows.Forms.TextBox();
			this.labelHost = new System.Windows.Forms.Label();
			this.Password = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.UserName = new System.Windows.Forms.TextBox();
			this.error = new System.Windows.Forms.ErrorProvider(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.Path = new System.Windows.Forms.Label();
			this.SecurityDBName = new System.Windows.Forms.Label();
			this.DBName = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnCheck = new System.Windows.Forms.Button();
			this.VirtualDir = new System.Windows.Forms.Label();
			this.SetupVersion = new System.Windows.Forms.Label();
			this.headerImage = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.headerImage)).BeginInit();
			this.SuspendLayout();
			//
			// labelPath
			//
			resources.ApplyResources(this.labelPath, "labelPath");
			this.labelPath.Name = "labelPath";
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
			// labelVirtualDir
			//
			resources.ApplyResources(this.labelVirtualDir, "labelVirtualDir");
			this.labelVirtualDir.Name = "labelVirtualDir";
			//
			// labelUserName
			//
			resources.ApplyResources(this.labelUserName, "labelUserName");
			this.labelUserName.Name = "labelUserName";
			//
			// btnUpdate
			//
			resources.ApplyResources(this.btnUpdate, "btnUpdate");
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.Install_Click);
			//
			// cbAuthentication
			//
			this.cbAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAuthentication.FormattingEnabled = true;
			resources.ApplyResources(this.cbAuthentication, "cbAuthentication");
			this.cbAuthentication.Name = "cbAuthentication";
			this.cbAuthentication.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			//
			// labelAuthentication
			//
			resources.ApplyResources(this.labelAuthentication, "labelAuthentication");
			this.labelAuthentication.Name = "labelAuthentication";
			//
			// Host
			//
			resources.ApplyResources(this.Host, "Host");
			this.Host.Name = "Host";
			//
			// labelHost
			//
			resources.ApplyResources(this.labelHost, "labelHost");
			this.labelHost.Name = "labelHost";
			//
			// Password
			//
			resources.ApplyResources(this.Password, "Password");
			this.Password.Name = "Password";
			//
			// labelPassword
			//
			resources.ApplyResources(this.labelPassword, "labelPassword");
			this.labelPassword.Name = "labelPassword";
			//
			// UserName
			//
			resources.ApplyResources(this.UserName, "UserName");
			this.UserName.Name = "UserName";
			//
			// error
			//
			this.error.ContainerControl = this;
			//
			// label1
			//
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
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
			// DBName
			//
			resources.ApplyResources(this.DBName, "DBName");
			this.DBName.Name = "DBName";
			//
			// label2
			//
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			//
			// btnCheck
			//
			resources.ApplyResources(this.btnCheck, "btnCheck");
			this.btnCheck.Name = "btnCheck";
			this.btnCheck.UseVisualStyleBackColor = true;
			this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
			//
			// VirtualDir
			//
			this.VirtualDir.AutoEllipsis = true;
			resources.ApplyResources(this.VirtualDir, "VirtualDir");
			this.VirtualDir.Name = "VirtualDir";
			//
			// SetupVersion
			//
			resources.ApplyResources(this.SetupVersion, "SetupVersion");
			this.SetupVersion.BackColor = System.Drawing.Color.Transparent;
			this.SetupVersion.ForeColor = System.Drawing.Color.White;
			this.SetupVersion.Name = "SetupVersion";
			//
			// headerImage
			//
			resources.ApplyResources(this.headerImage, "headerImage");
			this.headerImage.ErrorImage = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLiaHeader;
			this.headerImage.Image = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLiaHeader;
			this.headerImage.InitialImage = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLiaHeader;
			this.headerImage.Name = "headerImage";
			this.headerImage.TabStop = false;
			//
			// $this
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SetupVersion);
			this.Controls.Add(this.btnCheck);
			this.Controls.Add(this.cbAuthentication);
			this.Controls.Add(this.Path);
			this.Controls.Add(this.labelAuthentication);
			this.Controls.Add(this.SecurityDBName);
			this.Controls.Add(this.Host);
			this.Controls.Add(this.labelHost);
			this.Controls.Add(this.VirtualDir);
			this.Controls.Add(this.Password);
			this.Controls.Add(this.DBName);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.UserName);
			this.Controls.Add(this.labelVirtualDir);
			this.Controls.Add(this.labelUserName);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.labelDBName);
			this.Controls.Add(this.headerImage);
			this.Controls.Add(this.labelSecurityDBName);
			this.Controls.Add(this.labelPath);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "UpdateData";
			((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headerImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelPath;
		private System.Windows.Forms.Label labelSecurityDBName;
		private System.Windows.Forms.Label labelDBName;
		private System.Windows.Forms.Label labelVirtualDir;
		private System.Windows.Forms.PictureBox headerImage;
		private System.Windows.Forms.Label labelUserName;
		private System.Windows.Forms.TextBox Password;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.TextBox UserName;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.ErrorProvider error;
		private System.Windows.Forms.TextBox Host;
		private System.Windows.Forms.ComboBox cbAuthentication;
		private System.Windows.Forms.Label labelAuthentication;
		private System.Windows.Forms.Label labelHost;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label Path;
		private System.Windows.Forms.Label SecurityDBName;
		private System.Windows.Forms.Label DBName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnCheck;
		private System.Windows.Forms.Label VirtualDir;
		private System.Windows.Forms.Label SetupVersion;
	}
}
