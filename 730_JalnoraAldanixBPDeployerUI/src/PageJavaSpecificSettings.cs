/*
 * Loads the Java interpreter path, the classpath and the JDBC connection settings from the
 * wizard's shared BPDeployConfig into this page's controls, and writes them back when the user
 * moves on. Activate refills the controls only when the DBMS type or version differs from the last
 * one loaded. For that DBMS it picks a connection helper that supplies the predefined drivers, the
 * default driver and the default port. DoNextActions copies trimmed control text back into the
 * config and turns blank fields into null. A counter mutes the checkbox handler while Activate
 * fills the controls, so the panel and enable states are computed once at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using Jalnora.Aldanix.BPDeployer.BL;
using Jalnora.Aldanix.BPDeployer.UI.Resources;
using Jalnora.Aldanix.Utils;

namespace Jalnora.Aldanix.BPDeployer.UI
{
    internal partial class PageJavaSpecificSettings : WizardPage
    {
		/// <summary>
		/// Helper for the current DBMS type, replaced in Activate whenever the type or version
		/// changes; UpdateControlsStates depends on it, so it must be set before that method runs.
		/// </summary>
		private DBConnectionHelper m_JdbcDbConnectionBuilder;
        /// <summary>
        /// Type and version last loaded into the controls; they start as 0 and null, so the first
        /// Activate reloads unless the config holds exactly those values.
        /// </summary>
        private int m_CurrentDbmsCode;
        private string m_CurrentDbmsVersion;
        /// <summary>
        /// Nesting counter, not a flag: the handlers act only at zero, so each increment needs a
        /// matching decrement.
        /// </summary>
        private int m_PauseEventHandlers;

		#region Constructors

        public PageJavaSpecificSettings()
            : base()
        {
            this.InitializeComponent();
        }
		#endregion Constructors

		#region Public Methods

		#region Overrides WizardPage

        public override string PageTitle
        {
            get
            {
                return String.Format(Messages.PageTitlePlatformSpecificSettings, Messages.JavaPlatform);
            }
        }

        public override string PageDescription
        {
            get
            {
                // The description names the DBMS currently chosen in the shared config, so it
                // follows changes made on earlier pages.
                string localizedDbmsType = GetLocalizedPlatformDescription(LanguageTypes.JAVA, Wizard.ImpactConfig.ConnectionConfig.DbmsType, Wizard.ImpactConfig.ConnectionConfig.DbmsVersion);
                return String.Format(Messages.PageDescPlatformSpecificSettings, localizedDbmsType);
            }
        }

		public override void Activate()
		{
            // Raised before chkUseCustomJdbcDriver.Checked is set below, so its CheckedChanged
            // handler does not lay out panels before the driver list is filled.
            m_PauseEventHandlers++;
		    // When the DBMS is unchanged, nothing is reloaded, so text typed on this page survives
		    // moving back and forth in the wizard.
		    if (m_CurrentDbmsCode != Wizard.ImpactConfig.ConnectionConfig.DbmsType
                || m_CurrentDbmsVersion != Wizard.ImpactConfig.ConnectionConfig.DbmsVersion)
		    {
                m_CurrentDbmsCode = Wizard.ImpactConfig.ConnectionConfig.DbmsType;
                m_CurrentDbmsVersion = Wizard.ImpactConfig.ConnectionConfig.DbmsVersion;

                m_JdbcDbConnectionBuilder = DBConnectionHelperFactory.GetHelper(Wizard.ImpactConfig.ConnectionConfig.DbmsType);

                BPDeployConfig config = Wizard.ImpactConfig;

			    #region Interpreter path

			    // A saved path wins; otherwise the detected JDK path is used; if neither exists,
			    // the box keeps its current text.
			    if (config.InterpreterPath != null)
			        txtInterpreterPath.Text = config.InterpreterPath;
			    else
			    {
                    string interpreterPath = JdkInfoHelper.GetJdkInterpreterPath();
			        if (interpreterPath != null)
			            txtInterpreterPath.Text = interpreterPath;
			    }

			    #endregion Interpreter path

			    #region Classpath

			    if (config.Classpath != null)
			        txtClasspath.Text = config.Classpath;

			    #endregion Classpath

			    #region JDBC Driver

                chkUseCustomJdbcDriver.Checked = config.ConnectionConfig.UseCustomJdbcDriver;

			    cbxJdbcDriver.Items.Clear();
			    cbxJdbcDriver.Items.AddRange(new List<JdbcDriverDescriptor>(m_JdbcDbConnectionBuilder.PredefinedJdbcDrivers).ToArray());

                if (config.ConnectionConfig.JdbcUrl != null)
                    txtJdbcUrl.Text = config.ConnectionConfig.JdbcUrl;

                if (config.ConnectionConfig.JdbcDriver != null)
                {
                    txtJdbcDriver.Text = config.ConnectionConfig.JdbcDriver;

                    // Maps the stored driver name to a predefined descriptor; an unknown name
                    // falls back to the helper's default, so the combo still has a selection.
                    JdbcDriverDescriptor driver = m_JdbcDbConnectionBuilder.GetJdbcDriverDescriptor(config.ConnectionConfig.JdbcDriver);
                    if (driver != null)
                        cbxJdbcDriver.SelectedItem = driver;
                    else
                        cbxJdbcDriver.SelectedItem = m_JdbcDbConnectionBuilder.DefaultJdbcDriver;
                }
                else if (m_JdbcDbConnectionBuilder != null)
                {
                    cbxJdbcDriver.SelectedItem = m_JdbcDbConnectionBuilder.DefaultJdbcDriver;
                }

			    #endregion JDBC Driver

                #region Db Instance Connection Config

                if (config.ConnectionConfig.ServerHost != null)
                    txtHost.Text = config.ConnectionConfig.ServerHost;

                // Port order: saved value, else the helper's default when it is positive (for
                // example 0 leaves the box as it is).
                if (config.ConnectionConfig.ServerPort != null)
                    txtPort.Text = config.ConnectionConfig.ServerPort;
                else if (m_JdbcDbConnectionBuilder.DefaultTcpPort > 0)
                    txtPort.Text = m_JdbcDbConnectionBuilder.DefaultTcpPort.ToString();

                if (config.ConnectionConfig.DBName != null)
                    txtDBName.Text = config.ConnectionConfig.DBName;

                // The one saved schema fills both panels' schema boxes, so whichever panel is
                // visible shows it.
                if (config.ConnectionConfig.DBSchema != null)
                {
                    txtDBSchema.Text = config.ConnectionConfig.DBSchema;
                    txtDBSchema2.Text = config.ConnectionConfig.DBSchema;
                }

                // Presence is tested on the stored fields, but the boxes show the values read
                // through the Dec properties.
                if (config.ConnectionConfig.UserId != null)
                    txtUser.Text = config.ConnectionConfig.DecUserId;

                if (config.ConnectionConfig.UserPassword != null)
                    txtPwd.Text = config.ConnectionConfig.DecUserPassword;

                #endregion Db Instance Connection Config

                // Runs once, while handlers are still paused, after every field has its value.
                UpdateControlsStates();
            }
            m_PauseEventHandlers--;
			txtInterpreterPath.Focus();
		}

		public override bool DoNextActions()
		{
		    BPDeployConfig config = Wizard.ImpactConfig;

            #region Interpreter path

            // Blank or whitespace-only text is stored as null rather than as an empty string; the
            // same rule applies to the other text fields.
            config.InterpreterPath = (txtInterpreterPath.Text.Trim() != String.Empty) ? txtInterpreterPath.Text.Trim() : null;

            #endregion Interpreter path

            #region Classpath

            config.Classpath = (txtClasspath.Text.Trim() != String.Empty) ? txtClasspath.Text.Trim() : null;

            #endregion Classpath

            #region Db Connection Config

            config.ConnectionConfig.ServerHost = (txtHost.Text.Trim() != String.Empty) ? txtHost.Text.Trim() : null;
            config.ConnectionConfig.ServerPort = (txtPort.Text.Trim() != String.Empty) ? txtPort.Text.Trim() : null;
            config.ConnectionConfig.DBName = (txtDBName.Text.Trim() != String.Empty) ? txtDBName.Text.Trim() : null;

            config.ConnectionConfig.UseCustomJdbcDriver = chkUseCustomJdbcDriver.Checked;
            config.ConnectionConfig.JdbcUrl = (txtJdbcUrl.Text.Trim() != String.Empty) ? txtJdbcUrl.Text.Trim() : null;
            config.ConnectionConfig.JdbcDriver = (txtJdbcDriver.Text.Trim() != String.Empty) ? txtJdbcDriver.Text.Trim() : null;
            // Stored untrimmed from the custom panel first; replaced below when a predefined
            // driver is in use.
            config.ConnectionConfig.DBSchema = txtDBSchema2.Text;

            // In predefined mode the driver name comes from the combo's selection and overrides
            // txtJdbcDriver, and the schema comes from txtDBSchema; the JDBC URL text is still
            // saved.
            if (!chkUseCustomJdbcDriver.Checked)
            {
                config.ConnectionConfig.JdbcDriver = ((JdbcDriverDescriptor)cbxJdbcDriver.SelectedItem).Name;
                config.ConnectionConfig.DBSchema = txtDBSchema.Text;
            }

            // Written through the Dec properties, the counterparts of the ones Activate reads.
            config.ConnectionConfig.DecUserId = (txtUser.Text.Trim() != String.Empty) ? txtUser.Text.Trim() : null;
            config.ConnectionConfig.DecUserPassword = (txtPwd.Text.Trim() != String.Empty) ? txtPwd.Text.Trim() : null;

			#endregion Db Connection Config

            return true;
		}
		#endregion Overrides WizardPage

		#endregion Public Methods

		#region Private Methods

		private void UpdateControlsStates()
		{
            SuspendLayout();

            // Port is editable only when the DBMS has a positive default port.
            txtPort.Enabled = m_JdbcDbConnectionBuilder.DefaultTcpPort > 0;

			bool ifx = Wizard.ImpactConfig.ConnectionConfig.DbmsType == DbmsTypes.INFORMIX;
			lblIfxServerInstance.Visible = ifx;
			txtIfxServerInstance.Visible = ifx;

		    // With no predefined drivers, custom mode is forced and locked; setting Checked raises
		    // CheckedChanged, which re-enters this method only when the counter is zero.
		    if (cbxJdbcDriver.Items.Count == 0)
		    {
                chkUseCustomJdbcDriver.Checked = true;
                chkUseCustomJdbcDriver.Enabled = false;
		    }
            else
            {
                chkUseCustomJdbcDriver.Enabled = true;
            }
            // Exactly one of the two driver panels is visible, chosen by the checkbox.
            pnlCustomJdbcDriver.Visible = chkUseCustomJdbcDriver.Checked;
            pnlPredefJdbcDriver.Visible = !chkUseCustomJdbcDriver.Checked;

            ResumeLayout();
		}

		private void chkUseConfigFile_CheckedChanged(object sender, EventArgs e)
		{
			if (m_PauseEventHandlers == 0)
				UpdateControlsStates();
		}

        private void chkUseCustomJdbcDriver_CheckedChanged(object sender, EventArgs e)
        {
			if (m_PauseEventHandlers == 0)
				UpdateControlsStates();
        }

		/// <summary>
		/// Appends the chosen files with semicolons, adding one separator only when needed: "a.jar"
		/// plus b.jar and c.jar gives "a.jar;b.jar;c.jar", and "a.jar;" gets no second semicolon.
		/// </summary>
		private void btnBrowseClasspath_Click(object sender, EventArgs e)
		{
            if (dlgSelectClasspath.ShowDialog(this) == DialogResult.OK)
			{
				string cp = txtClasspath.Text.Trim();
				if (cp != String.Empty && !cp.EndsWith(";"))
					cp += ";";
				txtClasspath.Text = cp + String.Join(";", dlgSelectClasspath.FileNames);
			}
		}

		private void btnBrowsePath_Click(object sender, EventArgs e)
		{
			// Preselects the current interpreter only when that file exists, so the dialog opens
			// at its location.
			if (File.Exists(txtInterpreterPath.Text))
				dlgSelectInterpreter.FileName = txtInterpreterPath.Text;
			if (dlgSelectInterpreter.ShowDialog(this) == DialogResult.OK)
				txtInterpreterPath.Text = dlgSelectInterpreter.FileName;
		}

		#endregion Private Methods
	}
}
