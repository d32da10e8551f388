/*
 * A Windows Forms dialog type for a user name, password and persist choice, exposed through
 * ICredentialsDialog. Its constructors, setters, event handlers and Dispose override have empty
 * bodies, so no argument or assigned value is stored. Its getters return fixed values, and
 * AskCredential shows nothing and returns a default result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.Common.Security
{
    using Credentials;

    public sealed class CredentialsDialog : Form, ICredentialsDialog
    {
        private CredentialsDialogSettings _settings;
        private string _userPasswordLabelText;
        private string _userNameLabelText;
        private bool _isPortable;
        private IContainer components;
        private Label userNameLabel;
        private Label userPasswordLabel;
        private TextBox userNameTextBox;
        private TextBox userPasswordTextBox;
        private PictureBox iconPictureBox;
        private LinkLabel firstLinkLabel;
        private CheckBox persistCheckBox;
        private Panel topPanel;
        private Panel contentPanel;
        private Label messageLabel;
        private LinkLabel secondLinkLabel;
        private Button okButton;
        private Button cancelButton;
        private Panel bottomPanel;

        public CredentialsDialog()
        {
        }

        public CredentialsDialog(string userName, string userPassword)
        {
        }

        public CredentialsDialog(string userName, string userPassword, CredentialsDialogSettings settings)
        {
        }

        /// <summary>
        /// The getter always returns null and the setter discards its value, so the settings
        /// argument of the third constructor is not kept.
        /// </summary>
        private CredentialsDialogSettings Settings
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns null whatever was passed to a constructor or assigned here.
        /// </summary>
        public string UserName
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string UserPassword
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads as true whatever value was set.
        /// </summary>
        public bool Persist
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// new DialogResult() is the enum's zero value, DialogResult.None, so callers testing for
        /// OK or Cancel match neither; owner is not used.
        /// </summary>
        public DialogResult AskCredential(IWin32Window owner)
        {
            return new DialogResult();
        }

        private void HandleFirstEvent(object sender, EventArgs e)
        {
        }

        private void HandleSecondEvent(object sender, EventArgs e)
        {
        }

        private void HandleFirstLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void HandleSecondLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void HandleThirdEvent(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// The body is empty, so no controls are created and the control fields stay null.
        /// </summary>
        private void InitializeComponent()
        {
        }
    }
}
