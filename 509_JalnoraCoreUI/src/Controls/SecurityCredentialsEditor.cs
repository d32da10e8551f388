/*
 * Edits a user name, password and authentication type in a Windows Forms control, and stores them
 * per server in an XML file under the user's application data folder. The control keeps one live
 * TeamDevConfig, m_connectionInfo. The text box and combo handlers write into it as the user
 * types, and GetValue and the IBoundControl properties read it. Initialize must run before typing
 * is tracked, because it attaches the text handlers. SaveToConfigFromControl and
 * LoadFromConfigToControl move values between the controls and a file named by GetFileName. On the
 * way to disk the password goes through Encrypter, and on the way back through Decrypter.
 * StoreUserPassword and ResetUserPassword publish or clear the current credentials as AppDomain
 * data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Principal;
using System.Xml.Serialization;
using System.Xml;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Security.Data;


namespace Jalnora.Core.UI.Controls
{
    /// <summary>
    /// Plain settings object written and read by XmlSerializer through its public properties. A new
    /// instance has empty strings and RememberPassword set to true, so a file missing an element
    /// keeps these defaults after deserializing.
    /// </summary>
    [Serializable]
    public class TeamDevConfig
    {
        private string m_UserName = "";
        private string m_Password = "";
        private string m_ConnectionType = "";
        private bool m_RememberPassword = true;

        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
            }
        }

        public string Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }

        public string ConnectionType
        {
            get
            {
                return m_ConnectionType;
            }
            set
            {
                m_ConnectionType = value;
            }
        }

        public bool RememberPassword
        {
            get
            {
                return m_RememberPassword;
            }
            set
            {
                m_RememberPassword = value;
            }
        }
    }

    public class SecurityCredentialsEditor : System.Windows.Forms.UserControl, IBoundControl
    {
        /// <summary>
        /// Null until assigned; LoadComboTypes then falls back to AuthenticationTypesFixed.
        /// </summary>
        private List<string> m_AuthenticationTypes;

        /// <summary>
        /// The live settings object behind GetValue and the IBoundControl properties.
        /// Initialize(config) replaces it with the caller's own object, so later edits in the
        /// control change that object directly.
        /// </summary>
        private TeamDevConfig m_connectionInfo = new TeamDevConfig();

        public SecurityCredentialsEditor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The parameterless Initialize runs first and attaches the text handlers. The config is
        /// only stored, not copied into the text boxes, so the boxes keep whatever they already
        /// show.
        /// </summary>
        public void Initialize(TeamDevConfig config)
        {
            this.Initialize();
            m_connectionInfo = config;
        }

        [Browsable(false)]
        public List<string> AuthenticationTypes
        {
            get
            {
                return m_AuthenticationTypes;
            }
            set
            {
                // Assigning the list rebuilds the combo at once; assigning null loads the fixed
                // two-entry list.
                m_AuthenticationTypes = value;
                LoadComboTypes();
            }
        }

        private void LoadComboTypes()
        {
            if (m_AuthenticationTypes == null)
            {
                m_AuthenticationTypes = AuthenticationTypesFixed();
            }

            cmbAutType.Items.Clear();
            // With two or more types the combo is filled and shown. Selecting index 0 raises
            // SelectedIndexChanged, which copies the first type into m_connectionInfo. With
            // exactly one type the combo stays empty and the type is written straight into the
            // settings. With zero types only the clearing happens.
            if (m_AuthenticationTypes.Count > 1)
            {
                foreach (string type in m_AuthenticationTypes)
                {
                    cmbAutType.Items.Add(type);
                }
                labelAutType.Visible = true;
                cmbAutType.Visible = true;

                if (cmbAutType.SelectedItem == null && cmbAutType.Items.Count > 0)
                {
                    cmbAutType.SelectedIndex = 0;
                }
            }
            else if (m_AuthenticationTypes.Count == 1)
            {
                m_connectionInfo.ConnectionType = m_AuthenticationTypes[0];
            }
        }

        /// <summary>
        /// Each call attaches the TextChanged handlers again; LoadDefaults does nothing.
        /// </summary>
        public void Initialize()
        {
            this.LoadDefaults();
            textUserId.TextChanged += new EventHandler(textUserId_TextChanged);
            textPassword.TextChanged += new EventHandler(textPassword_TextChanged);
        }

        private void textPassword_TextChanged(object sender, EventArgs e)
        {
            m_connectionInfo.Password = textPassword.Text;
        }

        private void textUserId_TextChanged(object sender, EventArgs e)
        {
            m_connectionInfo.UserName = textUserId.Text;
        }

        private void cmbAutType_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_connectionInfo.ConnectionType = cmbAutType.SelectedItem.ToString();
        }

        private void LoadDefaults()
        {
        }
      
        private void SecurityCredentialsEditor_Load(object sender, EventArgs e)
        {
        }

        public void SaveToConfigFromControl(string serverUri)
        {
            // Builds a fresh object from the controls rather than saving m_connectionInfo. The
            // password is kept only when the save-credentials box is checked and is emptied
            // otherwise. ConnectionType stays "" when nothing is selected.
            TeamDevConfig config = new TeamDevConfig();
            config.UserName = this.textUserId.Text;
            config.RememberPassword = this.checkSaveCredentials.Checked;
            if (config.RememberPassword)
                config.Password = this.textPassword.Text;
            else
                config.Password = string.Empty;
            if (cmbAutType.SelectedItem != null)
                config.ConnectionType = this.cmbAutType.SelectedItem.ToString();

            SaveToConfig(config, serverUri);
        }

        public static void SaveToConfig(TeamDevConfig config, string serverUri)
        {
            string configFile = GetFileName(serverUri);
            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding(false);

            // This overwrites Password on the passed object, so after the call the caller's config
            // holds the encrypted value, not the plain one.
            config.Password = Encrypter.Encrypt(config.Password, true);

            try
            {
                using (XmlTextWriter xmlWriter = new XmlTextWriter(configFile, enc))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(TeamDevConfig));
                    serializer.Serialize(xmlWriter, config);
                }
            }
            catch (IOException)
            {
            }
        }

        public void LoadFromConfigToControl(string serverUri)
        {
            TeamDevConfig config = SecurityCredentialsEditor.LoadFromConfig(serverUri);

            // A missing file gives null, and then the controls are left untouched.
            if (config != null)
            {
                this.textUserId.Text = config.UserName;
                this.checkSaveCredentials.Checked = config.RememberPassword;

                if (config.RememberPassword)
                {
                    this.textPassword.Text = config.Password;
                }

                // If the stored type is not among the combo items, SelectedItem stays null and the
                // first item is chosen instead.
                this.cmbAutType.SelectedItem = config.ConnectionType;

                if (cmbAutType.SelectedItem == null && cmbAutType.Items.Count > 0)
                {
                    cmbAutType.SelectedIndex = 0;
                }

                // Copies the final control values into m_connectionInfo. This covers the case
                // where Initialize never attached the text handlers.
                this.ControlsToConfig();
            }
        }

        public static TeamDevConfig LoadFromConfig(string serverUri)
        {
            string fname = GetFileName(serverUri);
            // Returns null when no file exists for this server. Errors from deserializing are not
            // caught and reach the caller.
            if (File.Exists(fname) == false)
            {
                return null;
            }

            using (XmlTextReader tr = new XmlTextReader(fname))
            {
                // With a null resolver the reader does not resolve external resources named in the
                // file.
                tr.XmlResolver = null;
                XmlSerializer serializer = new XmlSerializer(typeof(TeamDevConfig));
                TeamDevConfig config = (TeamDevConfig)serializer.Deserialize(tr);

                // Reverses the Encrypter call made in SaveToConfig, so callers get the password
                // back in readable form.
                config.Password = Decrypter.Decrypt(config.Password, true);
                return config;
            }
        }

        private void ControlsToConfig()
        {
            this.m_connectionInfo.Password = this.textPassword.Text;
            this.m_connectionInfo.UserName = this.textUserId.Text;

            if (cmbAutType.SelectedItem != null)
            {
                m_connectionInfo.ConnectionType = this.cmbAutType.SelectedItem.ToString();
            }
        }

        public void StoreUserPassword()
        {
            AppDomain.CurrentDomain.SetData("Genexus.UserLogin", this.m_connectionInfo.ConnectionType + @"\" + this.textUserId.Text);
            AppDomain.CurrentDomain.SetData("Genexus.UserName", this.textUserId.Text);
            AppDomain.CurrentDomain.SetData("Genexus.Password", this.textPassword.Text);
        }

        public void ResetUserPassword()
        {
            AppDomain.CurrentDomain.SetData("Genexus.UserLogin", null);
            AppDomain.CurrentDomain.SetData("Genexus.UserName", null);
            AppDomain.CurrentDomain.SetData("Genexus.Password", null);
        }

        private static string GetFileName(string serverUri)
        {
            string serverName = "";
            string serverPort = "";
            try
            {
                Uri uri = new Uri(serverUri);
                serverName = uri.Host;
                serverPort = uri.LocalPath;

                char[] invalidChars = Path.GetInvalidFileNameChars();

                foreach (char c in invalidChars)
                {
                    serverName = serverName.Replace(c, '-');
                    string stringToReplace = c.ToString();
                    serverPort = serverPort.Replace(stringToReplace, "");
                }
            }
            catch
            {
            }
                
            return Path.Combine (PathHelper.UserAppDataPath, "server" + serverName + "-" + serverPort  + ".Data");
        }
        
        #region IBoundControl Members

        [Browsable(false)]
        public string Password
        {
            get
            {
                return this.m_connectionInfo.Password;
            }
            set
            {
                this.m_connectionInfo.Password = value;
            }
        }
        [Browsable(false)]
        public string UserName
        {
            get
            {
                return this.m_connectionInfo.UserName;
            }
            set
            {
                this.m_connectionInfo.UserName = value;
            }
        }

        [Browsable(false)]
        public string ConnectionType
        {
            get
            {
                return this.m_connectionInfo.ConnectionType;
            }
            set
            {
                this.m_connectionInfo.ConnectionType = value;
            }
        }

        [Browsable(false)]
        public string UserLogin
        {
            get
            {
                // Uses the same type-backslash-name format as StoreUserPassword, but reads from
                // m_connectionInfo.
                return this.ConnectionType + @"\" + this.UserName;
            }
        }

        [Browsable(false)]
        public GroupBox GroupSecurity
        {
            get
            {
                return this.grpSecurity;
            }
        }

        public static List<string> AuthenticationTypesFixed()
        {
            return new List<string> { "ObroLio", "Local" };
        }

        public void SetValue(object obj)
        {
            // Any other type, including null, is ignored.
            if(obj is TeamDevConfig)
            {
                this.Initialize(obj as TeamDevConfig);
            }
        }

        public object GetValue()
        {
            // Returns the live object, so later edits in the control keep changing what the caller
            // holds.
            return this.m_connectionInfo;
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grpSecurity;
        private System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.TextBox textUserId;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUserId;
        private System.Windows.Forms.CheckBox checkSaveCredentials;
        private System.Windows.Forms.Label labelAutType;
        private System.Windows.Forms.ComboBox cmbAutType;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalnora.Core.UI.Controls.SecurityCredentialsEditor));
            this.grpSecurity = new System.Windows.Forms.GroupBox();
            this.cmbAutType = new System.Windows.Forms.ComboBox();
            this.checkSaveCredentials = new System.Windows.Forms.CheckBox();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.textUserId = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUserId = new System.Windows.Forms.Label();
            this.labelAutType = new System.Windows.Forms.Label();
            this.grpSecurity.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSecurity
            // 
            resources.ApplyResources(this.grpSecurity, "grpSecurity");
            this.grpSecurity.Controls.Add(this.cmbAutType);
            this.grpSecurity.Controls.Add(this.checkSaveCredentials);
            this.grpSecurity.Controls.Add(this.textPassword);
            this.grpSecurity.Controls.Add(this.textUserId);
            this.grpSecurity.Controls.Add(this.lblPassword);
            this.grpSecurity.Controls.Add(this.lblUserId);
            this.grpSecurity.Controls.Add(this.labelAutType);
            this.grpSecurity.Name = "grpSecurity";
            this.grpSecurity.TabStop = false;
            // 
            // cmbAutType
            // 
            this.cmbAutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAutType, "cmbAutType");
            this.cmbAutType.Name = "cmbAutType";
            this.cmbAutType.SelectedIndexChanged += new System.EventHandler(this.cmbAutType_SelectedIndexChanged);
            // 
            // checkSaveCredentials
            // 
            resources.ApplyResources(this.checkSaveCredentials, "checkSaveCredentials");
            this.checkSaveCredentials.Checked = true;
            this.checkSaveCredentials.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSaveCredentials.Name = "checkSaveCredentials";
            this.checkSaveCredentials.UseVisualStyleBackColor = true;
            // 
            // textPassword
            // 
            resources.ApplyResources(this.textPassword, "textPassword");
            this.textPassword.Name = "textPassword";
            this.textPassword.UseSystemPasswordChar = true;
            // 
            // textUserId
            // 
            resources.ApplyResources(this.textUserId, "textUserId");
            this.textUserId.Name = "textUserId";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // lblUserId
            // 
            resources.ApplyResources(this.lblUserId, "lblUserId");
            this.lblUserId.Name = "lblUserId";
            // 
            // labelAutType
            // 
            resources.ApplyResources(this.labelAutType, "labelAutType");
            this.labelAutType.Name = "labelAutType";
            // 
            // SecurityCredentialsEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpSecurity);
            this.Name = "SecurityCredentialsEditor";
            this.Load += new System.EventHandler(this.SecurityCredentialsEditor_Load);
            this.grpSecurity.ResumeLayout(false);
            this.grpSecurity.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
