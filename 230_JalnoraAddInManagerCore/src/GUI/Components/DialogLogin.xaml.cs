/*
 * Runs the login dialog: it prefills the form from LoggedUserManager.Manager, starts a login and
 * shows the outcome. MyInitializeComponent creates the ModelDialogLogin used as DataContext,
 * restores the remembered user, password placeholder and checkbox states, and subscribes to
 * LoginCompleted. DoLogin checks the fields and calls BeginLogin. The result comes back through
 * Login_LoginCompleted, which sets _ErrorCode, and ShowResult then either hides the dialog or
 * shows the error. The checkbox handlers keep a chain: auto-login requires remembering the
 * password, which requires remembering the user.
 */
using System;

using System.Windows;
using System.Windows.Input;
using System.Net;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.Model;
using System.Windows.Controls;

namespace Jalnora.AddInManager.Core.GUI.Components
{
    public partial class DialogLogin
    {
        #region Constants

        /// <summary>
        /// Placeholder put in the password box when a password is remembered; DoLogin substitutes
        /// RememberedPass while the box still holds exactly this text.
        /// </summary>
        private const string FALSE_PASS = "      ";

        #endregion

        #region Members

        private ModelDialogLogin _Model;
        /// <summary>
        /// When true, Escape, Cancel and the login button cancel the pending login instead of
        /// hiding the dialog or starting a new login.
        /// </summary>
        private bool _IsLogin;
        /// <summary>
        /// The first TextChanged is ignored so that prefilling the remembered user does not wipe
        /// the prefilled password; every later change clears the password.
        /// </summary>
        private bool _FirstUserNameChange;
        /// <summary>
        /// 0 means success or cancel, 1 a login error, 2 a network error, 3 an
        /// AddinManagerException and 4 an empty user or password; ShowResult reads it.
        /// </summary>
        private int _ErrorCode;

        #endregion

        #region Properties

        public ModelDialogLogin Model { get => (ModelDialogLogin)DataContext; private set => DataContext = value; }

        #endregion

        #region Constructor

        public DialogLogin()
        {
            LoadStyles();
            InitializeComponent();

            //InitializeComponent va a cambiar el original resource loader por un nuevo ResourceDictionary
            //y eso hace que se pierdan las referencias a los recursos seteados en el XML
            //por lo que nos quejamos y lo hacemos en codigo.
            MyInitializeComponent();
        }

        #endregion

        #region Events

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            TxtUser.Focus();
        }

        private void ChkRememberUser_Click(object sender, RoutedEventArgs e)
        {
            // Unchecking "remember user" clears both dependent options.
            if (!ChkRememberUser.IsChecked.Value)
            {
                ChkRememberPass.IsChecked = false;
                ChkAutoLogin.IsChecked = false;
            }
        }

        private void ChkRememberPass_Click(object sender, RoutedEventArgs e)
        {
            if (!ChkRememberPass.IsChecked.Value)
            {
                ChkAutoLogin.IsChecked = false;
                return;
            }
            // Remembering the password implies remembering the user.
            ChkRememberUser.IsChecked = true;
        }

        private void ChkAutoLogin_Click(object sender, RoutedEventArgs e)
        {
            if (ChkAutoLogin.IsChecked.Value)
            {
                // Auto-login needs both the password and the user to be remembered.
                ChkRememberPass.IsChecked = true;
                ChkRememberUser.IsChecked = true;
            }
        }

        private void Login_LoginCompleted(object sender, LoginCompletedEventArgs e)
        {
            switch (e.Result)
            {
                case LoginResults.Sucessfully:
                    _ErrorCode = 0;
                    break;
                case LoginResults.LogError:
                    _ErrorCode = 1;
                    break;
                case LoginResults.NetError:
                    _ErrorCode = 2;
                    break;
                // Cancelled maps to 0 like success, so ShowResult hides the dialog; a result not
                // listed keeps the previous code.
                case LoginResults.Cancelled:
                    _ErrorCode = 0;
                    break;
                default:
                    break;
            }

            ShowResult();
        }

        private void Object_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter logs in and marks the key as handled. Exceptions from DoLogin are swallowed,
            // so the dialog stays open.
            if (e.Key == Key.Return)
            {
                try
                {
                    DoLogin();
                }
                catch (Exception)
                {
                    
                }
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                if (_IsLogin)
                    LoggedUserManager.Manager.CancelLogin();
                else
                    Visibility = Visibility.Hidden;
            }
        }

        private void TxtUser_TextChanged(object sender, RoutedEventArgs e)
        {
            // Changing the user name clears the password, so a remembered password is never sent
            // for a different user.
            if (_FirstUserNameChange)
                TxtPass.Password = string.Empty;
            else
                _FirstUserNameChange = true;
        }

        private void TxtPass_GotFocus(object sender, RoutedEventArgs e)
        {
            TxtPass.SelectAll();
        }

        private void BrdCancel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (_IsLogin)
                LoggedUserManager.Manager.CancelLogin();
            else
                Visibility = Visibility.Hidden;
        }

        private void BrdLogin_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (_IsLogin)
                LoggedUserManager.Manager.CancelLogin();
            else
                DoLogin();
        }

        #endregion

        #region Private
        void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        void MyInitializeComponent()
        {
            _Model = new ModelDialogLogin();
            Model = _Model;
            _IsLogin = false;
            _FirstUserNameChange = false;
            TxtErrorMsg.Visibility = Visibility.Hidden;
            if (LoggedUserManager.Manager.RememberUser)
            {
                TxtUser.Text = LoggedUserManager.Manager.RememberedUser;
                ChkRememberUser.IsChecked = true;
            }
            if (LoggedUserManager.Manager.RememberPass)
            {
                TxtPass.Password = FALSE_PASS;
                ChkRememberPass.IsChecked = true;
            }
            if (LoggedUserManager.Manager.AutoLogin)
            {
                ChkAutoLogin.IsChecked = true;
            }

            TxtUser.ItemsSource = Model.UserList;

            LoggedUserManager.Manager.LoginCompleted += Login_LoginCompleted;
        }

        void ShowResult()
        {
            // The model picks the message text from the code.
            Model.ChangeErrorMsg(_ErrorCode);
            TxtErrorMsg.Visibility = _ErrorCode == 0 ? Visibility.Hidden : Visibility.Visible;
            PrgLogin.Visibility = Visibility.Hidden;

            // On success the dialog simply hides, without resetting the form.
            if (_ErrorCode == 0)
            {
                Visibility = Visibility.Hidden;
                return;
            }
            // On failure the button goes back to the login label, the password is cleared and the
            // user suggestions switch to IngresedUser.
            Model.BtnLoginContent = Model.TxtLogin;
            TxtPass.Password = "";

            TxtUser.ItemsSource = LoggedUserManager.Manager.IngresedUser;

            ImgLoginError.Visibility = Visibility.Visible;
            // A height of NaN means Auto, so the error area grows to fit the message.
            ContainerError.Height = double.NaN;
        }

        void DoLogin()
        {
            // The progress bar and cancel label appear first; if validation fails, ShowResult
            // hides the progress bar and resets the label.
            PrgLogin.Visibility = Visibility.Visible;
            Model.BtnLoginContent = Model.TxtCancel;
            try
            {
                if (string.IsNullOrEmpty(TxtPass.Password) || string.IsNullOrEmpty(TxtUser.Text))
                {
                    _ErrorCode = 4;
                    ShowResult();
                    return;
                }

                // When the box still holds the placeholder, the remembered password is used
                // instead of what is typed.
                string pass = TxtPass.Password == FALSE_PASS ? LoggedUserManager.Manager.RememberedPass : TxtPass.Password;

                // The outcome arrives in Login_LoginCompleted, which this dialog subscribed to at
                // construction.
                LoggedUserManager.Manager.BeginLogin();
                AddinsManagerStatus.Status.HasConnection = true;
                _ErrorCode = 0;
            }
            catch (AddinManagerException)
            {
                // Code 3 covers failures the manager reports as AddinManagerException.
                _ErrorCode = 3;
                ShowResult();
            }
            catch (WebException)
            {
                // A WebException also marks the manager status as having no connection before the
                // error is shown.
                _ErrorCode = 2;
                AddinsManagerStatus.Status.HasConnection = false;
                ShowResult();
            }
        }

        #endregion
    }
}
