/*
 * Edits the server and login part of the shared connection configuration for the .NET platform,
 * taking defaults from a DBConnectionHelper chosen by DBMS type. Activate reloads the controls
 * only when the DBMS type or version in ImpactConfig differs from the last one loaded. Returning
 * after choosing another DBMS therefore refreshes the defaults, while unchanged visits keep the
 * user's edits. DoNextActions copies the controls back into ConnectionConfig, and
 * UpdateControlsStates shows the Informix field and enables the credential boxes to match the
 * current choices.
 */
namespace Jalnora.Aldanix.BPDeployer.UI
{
    using Jalnora.Aldanix.BPDeployer.BL;
    using Jalnora.Aldanix.BPDeployer.UI.Resources;
    using Jalnora.Aldanix.Utils;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    internal class PageNetSpecificSettings : WizardPage
    {
        /// <summary>
        /// Code and version of the DBMS last loaded into the controls. They start as 0 and null, so
        /// the first Activate reloads unless the config holds exactly those values.
        /// </summary>
        private int m_CurrentDbmsCode;
        private string m_CurrentDbmsVersion;
        private IContainer components;
        /// <summary>
        /// Supplies the default port, the default extra attributes and integrated-security support
        /// for the current DBMS.
        /// </summary>
        private DBConnectionHelper _mDbConnectionHelper;
        private GroupBox grbLoginInfo;
        private RadioButton rdbSpecificUser;
        private TextBox txtUser;
        private Label lblUser;
        private TextBox txtPwd;
        private Label lblPwd;
        private RadioButton rdbIntSecurity;
        private Label lblHost;
        private Label lblPort;
        private TextBox txtAdditionalConAttrs;
        private Label lblAdditionalConAttrs;
        private TextBox txtDBName;
        private Label lblDbName;
        private TextBox txtHost;
        private MaskedTextBox txtPort;
        private TextBox txtIfxServer;
        private Label lblIfxServer;
        private TextBox txtDBSchema;
        private Label lblDBSchema;
        private GroupBox groupBox1;

        public PageNetSpecificSettings()
        {
            this.InitializeComponent();
        }

        public override void Activate()
        {
            if ((this.m_CurrentDbmsCode != this.Wizard.ImpactConfig.ConnectionConfig.DbmsType) || (this.m_CurrentDbmsVersion != this.Wizard.ImpactConfig.ConnectionConfig.DbmsVersion))
            {
                this.m_CurrentDbmsCode = this.Wizard.ImpactConfig.ConnectionConfig.DbmsType;
                this.m_CurrentDbmsVersion = this.Wizard.ImpactConfig.ConnectionConfig.DbmsVersion;
                this._mDbConnectionHelper = DBConnectionHelperFactory.GetHelper(this.m_CurrentDbmsCode);
                BPDeployConfig impactConfig = this.Wizard.ImpactConfig;
                // A config value fills its field only when it is non-null; otherwise the control
                // keeps its current text, including text left from an earlier DBMS.
                if (impactConfig.ConnectionConfig.ServerHost != null)
                {
                    this.txtHost.Text = impactConfig.ConnectionConfig.ServerHost;
                }
                // A positive DefaultTcpPort means the DBMS uses a TCP port, so the stored port is
                // shown, or the default if none is stored. Otherwise the port box is emptied and
                // disabled.
                if (this._mDbConnectionHelper.DefaultTcpPort > 0)
                {
                    if (impactConfig.ConnectionConfig.ServerPort != null)
                    {
                        this.txtPort.Text = impactConfig.ConnectionConfig.ServerPort.ToString();
                    }
                    else
                    {
                        this.txtPort.Text = this._mDbConnectionHelper.DefaultTcpPort.ToString();
                    }
                }
                else
                {
                    this.txtPort.Text = "";
                    this.txtPort.Enabled = false;
                }
                if (impactConfig.ConnectionConfig.InformixServerInstance != null)
                {
                    this.txtIfxServer.Text = impactConfig.ConnectionConfig.InformixServerInstance;
                }
                if (impactConfig.ConnectionConfig.DBName != null)
                {
                    this.txtDBName.Text = impactConfig.ConnectionConfig.DBName;
                }
                if (impactConfig.ConnectionConfig.DBSchema != null)
                {
                    this.txtDBSchema.Text = impactConfig.ConnectionConfig.DBSchema;
                }
                // Null extra attributes fall back to the helper's default string.
                if (impactConfig.ConnectionConfig.AdditionalConnectionAttrs != null)
                {
                    this.txtAdditionalConAttrs.Text = impactConfig.ConnectionConfig.AdditionalConnectionAttrs;
                }
                else
                {
                    this.txtAdditionalConAttrs.Text = this._mDbConnectionHelper.DefaultAdditionalConnectionAttrs;
                }
                this.rdbIntSecurity.Enabled = this._mDbConnectionHelper.SupportsIntegratedSecurity;
                // Without a stored user, the credential boxes are cleared and integrated security
                // is preselected when the helper supports it. The two radios share a group box, so
                // checking one unchecks the specific-user radio.
                if (impactConfig.ConnectionConfig.UserId == null)
                {
                    this.txtUser.Text = "";
                    this.txtPwd.Text = "";
                    this.rdbIntSecurity.Checked = this._mDbConnectionHelper.SupportsIntegratedSecurity;
                }
                else
                {
                    // The boxes show DecUserId and DecUserPassword; the password box is left as it
                    // is when no password is stored.
                    this.txtUser.Text = impactConfig.ConnectionConfig.DecUserId;
                    if (impactConfig.ConnectionConfig.UserPassword != null)
                    {
                        this.txtPwd.Text = impactConfig.ConnectionConfig.DecUserPassword;
                    }
                }
                this.UpdateControlsStates();
            }
        }


        public override bool DoNextActions()
        {
            BPDeployConfig impactConfig = this.Wizard.ImpactConfig;
            // Host, port, extra attributes and credentials are reset to null first. If the
            // database name is blank or whitespace, they stay null, and DBName, DBSchema and
            // InformixServerInstance keep their previous values. Otherwise every field is copied
            // exactly as typed, without trimming, and credentials are stored only under the
            // specific-user radio. The method always returns true.
            impactConfig.ConnectionConfig.ServerHost = null;
            impactConfig.ConnectionConfig.ServerPort = null;
            impactConfig.ConnectionConfig.AdditionalConnectionAttrs = null;
            impactConfig.ConnectionConfig.UserId = null;
            impactConfig.ConnectionConfig.UserPassword = null;
            if (this.txtDBName.Text.Trim() != string.Empty)
            {
                impactConfig.ConnectionConfig.ServerHost = this.txtHost.Text;
                // The port is stored as the text of the masked box.
                impactConfig.ConnectionConfig.ServerPort = this.txtPort.Text;
                impactConfig.ConnectionConfig.DBName = this.txtDBName.Text;
                impactConfig.ConnectionConfig.DBSchema = this.txtDBSchema.Text;
                impactConfig.ConnectionConfig.AdditionalConnectionAttrs = this.txtAdditionalConAttrs.Text;
                impactConfig.ConnectionConfig.InformixServerInstance = this.txtIfxServer.Text;
                if (this.rdbSpecificUser.Checked)
                {
                    impactConfig.ConnectionConfig.DecUserId = this.txtUser.Text;
                    impactConfig.ConnectionConfig.DecUserPassword = this.txtPwd.Text;
                }
            }
            return true;
        }

        private void UpdateControlsStates()
        {
            // The Informix server label and box are shown only for DbmsTypes.INFORMIX; user and
            // password are editable only with the specific-user radio.
            this.lblIfxServer.Visible = this.Wizard.ImpactConfig.ConnectionConfig.DbmsType == DbmsTypes.INFORMIX;
            this.txtIfxServer.Visible = this.lblIfxServer.Visible;
            this.txtUser.Enabled = this.rdbSpecificUser.Checked;
            this.txtPwd.Enabled = this.rdbSpecificUser.Checked;
        }

        /// <summary>
        /// Both radio handlers rerun UpdateControlsStates, because checking either radio changes
        /// the other.
        /// </summary>
        private void rdbSpecificUser_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateControlsStates();
        }

        private void rdbIntSecurity_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateControlsStates();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalnora.Aldanix.BPDeployer.UI.PageNetSpecificSettings));
            this.grbLoginInfo = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbSpecificUser = new System.Windows.Forms.RadioButton();
            this.rdbIntSecurity = new System.Windows.Forms.RadioButton();
            this.lblPwd = new System.Windows.Forms.Label();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.txtDBSchema = new System.Windows.Forms.TextBox();
            this.lblDBSchema = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.MaskedTextBox();
            this.lblHost = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtAdditionalConAttrs = new System.Windows.Forms.TextBox();
            this.lblAdditionalConAttrs = new System.Windows.Forms.Label();
            this.txtIfxServer = new System.Windows.Forms.TextBox();
            this.txtDBName = new System.Windows.Forms.TextBox();
            this.lblIfxServer = new System.Windows.Forms.Label();
            this.lblDbName = new System.Windows.Forms.Label();
            this.txtHost = new System.Windows.Forms.TextBox();
            this.grbLoginInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbLoginInfo
            // 
            resources.ApplyResources(this.grbLoginInfo, "grbLoginInfo");
            this.grbLoginInfo.Controls.Add(this.groupBox1);
            this.grbLoginInfo.Controls.Add(this.txtDBSchema);
            this.grbLoginInfo.Controls.Add(this.lblDBSchema);
            this.grbLoginInfo.Controls.Add(this.txtPort);
            this.grbLoginInfo.Controls.Add(this.lblHost);
            this.grbLoginInfo.Controls.Add(this.lblPort);
            this.grbLoginInfo.Controls.Add(this.txtAdditionalConAttrs);
            this.grbLoginInfo.Controls.Add(this.lblAdditionalConAttrs);
            this.grbLoginInfo.Controls.Add(this.txtIfxServer);
            this.grbLoginInfo.Controls.Add(this.txtDBName);
            this.grbLoginInfo.Controls.Add(this.lblIfxServer);
            this.grbLoginInfo.Controls.Add(this.lblDbName);
            this.grbLoginInfo.Controls.Add(this.txtHost);
            this.grbLoginInfo.Name = "grbLoginInfo";
            this.grbLoginInfo.TabStop = false;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.rdbSpecificUser);
            this.groupBox1.Controls.Add(this.rdbIntSecurity);
            this.groupBox1.Controls.Add(this.lblPwd);
            this.groupBox1.Controls.Add(this.txtPwd);
            this.groupBox1.Controls.Add(this.lblUser);
            this.groupBox1.Controls.Add(this.txtUser);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rdbSpecificUser
            // 
            resources.ApplyResources(this.rdbSpecificUser, "rdbSpecificUser");
            this.rdbSpecificUser.Checked = true;
            this.rdbSpecificUser.Name = "rdbSpecificUser";
            this.rdbSpecificUser.TabStop = true;
            this.rdbSpecificUser.UseVisualStyleBackColor = true;
            this.rdbSpecificUser.CheckedChanged += new System.EventHandler(this.rdbSpecificUser_CheckedChanged);
            // 
            // rdbIntSecurity
            // 
            resources.ApplyResources(this.rdbIntSecurity, "rdbIntSecurity");
            this.rdbIntSecurity.Name = "rdbIntSecurity";
            this.rdbIntSecurity.TabStop = true;
            this.rdbIntSecurity.UseVisualStyleBackColor = true;
            this.rdbIntSecurity.CheckedChanged += new System.EventHandler(this.rdbIntSecurity_CheckedChanged);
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
            // lblHost
            // 
            resources.ApplyResources(this.lblHost, "lblHost");
            this.lblHost.Name = "lblHost";
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.Name = "lblPort";
            // 
            // txtAdditionalConAttrs
            // 
            resources.ApplyResources(this.txtAdditionalConAttrs, "txtAdditionalConAttrs");
            this.txtAdditionalConAttrs.Name = "txtAdditionalConAttrs";
            // 
            // lblAdditionalConAttrs
            // 
            resources.ApplyResources(this.lblAdditionalConAttrs, "lblAdditionalConAttrs");
            this.lblAdditionalConAttrs.Name = "lblAdditionalConAttrs";
            // 
            // txtIfxServer
            // 
            resources.ApplyResources(this.txtIfxServer, "txtIfxServer");
            this.txtIfxServer.Name = "txtIfxServer";
            // 
            // txtDBName
            // 
            resources.ApplyResources(this.txtDBName, "txtDBName");
            this.txtDBName.Name = "txtDBName";
            // 
            // lblIfxServer
            // 
            resources.ApplyResources(this.lblIfxServer, "lblIfxServer");
            this.lblIfxServer.Name = "lblIfxServer";
            // 
            // lblDbName
            // 
            resources.ApplyResources(this.lblDbName, "lblDbName");
            this.lblDbName.Name = "lblDbName";
            // 
            // txtHost
            // 
            resources.ApplyResources(this.txtHost, "txtHost");
            this.txtHost.Name = "txtHost";
            // 
            // PageNetSpecificSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grbLoginInfo);
            this.Name = "PageNetSpecificSettings";
            this.grbLoginInfo.ResumeLayout(false);
            this.grbLoginInfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        public override string PageTitle
        {
            get
            {
                return string.Format(Messages.PageTitlePlatformSpecificSettings, Messages.NetPlatform);
            }
        }

        public override string PageDescription
        {
            get
            {
                // The description names the platform through GetLocalizedPlatformDescription,
                // passing C# as the language along with the configured DBMS type and version.
                string localizedPlatformDescription = GetLocalizedPlatformDescription(LanguageTypes.CSHARP, this.Wizard.ImpactConfig.ConnectionConfig.DbmsType, this.Wizard.ImpactConfig.ConnectionConfig.DbmsVersion);
                return string.Format(Messages.PageDescPlatformSpecificSettings, localizedPlatformDescription);
            }
        }
    }
}
