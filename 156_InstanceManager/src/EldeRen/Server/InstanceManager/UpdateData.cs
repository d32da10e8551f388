/*
 * Modal dialog that shows an instance's install details and asks how to connect to its SQL host.
 * The user picks Windows or SQL authentication, and the user and password boxes are shown only for
 * SQL. On Update, the dialog builds credentials and tests the connection. It closes with OK only
 * when that test passes. After Run returns, the caller reads Instance and SqlCredentials.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using EldeRen.Server.InstanceManager.Core;
using EldeRen.Server.InstanceManager.Properties;

namespace EldeRen.Server.InstanceManager
{
    public partial class UpdateData : Form
    {
        public Instance Instance { get; private set; }
        public String Setupfile;
        /// <summary>
        /// Set only by Install_Click, so it stays null unless Update was pressed.
        /// </summary>
        public SqlCredentials SqlCredentials { get; private set; }

        public UpdateData(Instance instance, String setupfile)
        {
            InitializeComponent();
            // With the header image as its parent, the label's transparent background shows the
            // image instead of the form.
            SetupVersion.Parent = headerImage;
            // Later code compares the selected item's ToString with these same resource strings,
            // so they must stay the plain strings added here.
            cbAuthentication.Items.AddRange(new [] { Core.Properties.Resources.WinAuthentication, Core.Properties.Resources.SQLAuthentication });
            Instance = instance;
            Setupfile = setupfile;

            var version = ProgramHelper.GetSetupVersion();
            SetupVersion.Text = String.Format(Resource.SetupVersionValue, version.GetVersionName(false), version.VersionNumbers);
            
            ControlExtension.SetTextAsCompactedPath(Path, instance.InstallPath);
            ControlExtension.SetTextAsCompactedPath(SecurityDBName, instance.GamDBName);
            ControlExtension.SetTextAsCompactedPath(VirtualDir, instance.VirtualDir);

            Host.Text = instance.SQLInstance;
            // The host comes from the instance and cannot be edited here.
            Host.Enabled = false;
            // Selecting an item here raises SelectedIndexChanged, which hides the user and
            // password fields for Windows authentication.
            cbAuthentication.SelectedItem = Core.Properties.Resources.WinAuthentication;
            var initDBName = instance.DBName;
            // A real database name is shown and disabled. If the name is empty or is the token
            // "$SSDBNAME$", "DorveLia16" is shown instead.
            if (!String.IsNullOrEmpty(initDBName) && initDBName != "$SSDBNAME$")
            {
                DBName.Enabled = false;
            }
            else
            {
                initDBName = "DorveLia16";
            }

            ControlExtension.SetTextAsCompactedPath(DBName, initDBName);
        }

        /// <summary>
        /// The result is OK when the connection test passed. A form that is already disposed also
        /// yields OK through ShowDialogAsync.
        /// </summary>
        public async Task<DialogResult> Run(IWin32Window parent)
        {
            return await this.ShowDialogAsync(parent);
        }

        private void Install_Click(object sender, EventArgs e)
        {
            bool integratedsecurity = cbAuthentication.SelectedItem.ToString() == Core.Properties.Resources.WinAuthentication;
            // These checks only put error markers on the empty fields; the connection test still
            // runs.
            if (SecurityDBName.Text.Length == 0)
            {
                error.SetError(SecurityDBName, Resource.MsgErrorCannotBeEmpty);
            }
            if (UserName.Text.Length == 0)
            {
                error.SetError(UserName, Resource.MsgErrorCannotBeEmpty);
            }
            if (Password.Text.Length == 0)
            {
                error.SetError(Password, Resource.MsgErrorCannotBeEmpty);
            }

            SqlCredentials = new SqlCredentials(integratedsecurity, UserName.Text, Password.Text);

            // Setting DialogResult before Close ends the modal loop with OK; on failure the dialog
            // stays open with an error marker on the authentication box.
            if (ProgramHelper.checkConnection(Host.Text, SqlCredentials))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                error.SetError(cbAuthentication, Core.Properties.Resources.MsgErrorConnectionFailed);
            }

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Chained assignment: all four controls become visible only when SQL authentication is
            // selected.
            labelPassword.Visible = labelUserName.Visible = UserName.Visible = Password.Visible = cbAuthentication.SelectedItem.ToString() == Core.Properties.Resources.SQLAuthentication;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {

        }
    }

}
