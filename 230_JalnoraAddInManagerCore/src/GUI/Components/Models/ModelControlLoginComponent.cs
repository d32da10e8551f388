/*
 * Backs a login button that shows either a login prompt with a padlock icon or the logged user's
 * name with a user icon, and toggles a sign-up button's visibility. It listens to
 * LoggedUserManager's LoginCompleted and PropertyChanged events. Rather than refreshing at once,
 * it starts a worker that sleeps 50 ms and refreshes the bindable properties from its completion
 * handler. ExecuteLoginAction forwards a click to GUIManager as a logout or a login, depending on
 * the current state.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    internal class ModelControlLoginComponent : INotifyPropertyChanged
    {
        /// <summary>
        /// Pack URIs into this assembly's resources, assigned to TxtLoginIcoSrc for the bound
        /// image.
        /// </summary>
        private const string LOCK_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/padlock.png";
        private const string USER_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/login_btn_logged_user.png";

        private bool _BtnLoginEnabled;
        private string _TxtLogin;
        private string _TxtLoginIcoSrc;
        private string _TxtSignUp;
        /// <summary>
        /// Delays and merges refreshes triggered by the login manager's events.
        /// </summary>
        private BackgroundWorker _UpdateLoginButtonWorker;
        private Visibility _BtnSignupVisibility;

        public event PropertyChangedEventHandler PropertyChanged;

        #region Propiedades notificables

        public ModelControlLoginComponent()
        {
            this._UpdateLoginButtonWorker = new BackgroundWorker();
            this._UpdateLoginButtonWorker.DoWork += new DoWorkEventHandler(UpdateLoginButtonWorker_DoWork);
            this._UpdateLoginButtonWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateLoginButtonWorker_RunWorkerCompleted);

            Controllers.LoggedUserManager.Manager.LoginCompleted += new LoginCompletedEventHandler(LoginManager_LoginCompleted);
            Controllers.LoggedUserManager.Manager.PropertyChanged += new PropertyChangedEventHandler(LoginManager_PropertyChanged);

            // Visible when a user is logged in and Hidden otherwise; Hidden keeps the button's
            // layout space.
            BtnSignupVisibility = LoggedUserManager.Manager.IsLoggedUser ? Visibility.Visible : Visibility.Hidden;

            // Initial texts; UpdateLoginButton then applies the current login state and replaces
            // TxtLogin when a user is already logged in.
            TxtLogin = TranslationManager.Manager["CONTROL_HEADER_STR_09"];
            TxtSignUp = TranslationManager.Manager["CONTROL_HEADER_STR_10"];
            UpdateLoginButton();
        }

        /// <summary>
        /// The setters below raise PropertyChanged only when the value actually changes.
        /// </summary>
        public bool BtnLoginEnabled
        {
            get
            {
                return _BtnLoginEnabled;
            }

            set
            {
                if (_BtnLoginEnabled == value)
                {
                    return;
                }

                _BtnLoginEnabled = value;
                Notify("BtnLoginEnabled");
            }
        }

        public string TxtLoginIcoSrc
        {
            get
            {
                return _TxtLoginIcoSrc;
            }

            set
            {
                if (_TxtLoginIcoSrc == value)
                {
                    return;
                }

                _TxtLoginIcoSrc = value;
                Notify("TxtLoginIcoSrc");
            }
        }

        public string TxtSignUp
        {
            get
            {
                return _TxtSignUp;
            }

            set
            {
                if (_TxtSignUp == value)
                {
                    return;
                }

                _TxtSignUp = value;
                Notify("TxtSignUp");
            }
        }

        public string TxtLogin
        {
            get
            {
                return _TxtLogin;
            }

            set
            {
                if (_TxtLogin == value)
                {
                    return;
                }

                _TxtLogin = value;
                Notify("TxtLogin");
            }
        }

        public Visibility BtnSignupVisibility
        {
            get
            {
                return _BtnSignupVisibility;
            }

            set
            {
                if (_BtnSignupVisibility == value)
                {
                    return;
                }

                _BtnSignupVisibility = value;
                Notify("BtnSignupVisibility");
            }
        }

        #endregion

        #region Acciones

        /// <summary>
        /// Logout exceptions are swallowed so a failing logout does not surface from the click; the
        /// login call has no such wrapper.
        /// </summary>
        public void ExecuteLoginAction()
        {
            if (Controllers.LoggedUserManager.Manager.IsLoggedUser)
            {
                try
                {
                    GUIManager.Manager.Logout();
                }
                catch
                {

                }
            }
            else
            {
                GUIManager.Manager.Login();
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// IsBusy prevents the InvalidOperationException RunWorkerAsync throws while running.
        /// Events arriving during the 50 ms wait start no new run, and the pending refresh reads
        /// the state when the wait ends.
        /// </summary>
        private void LoginManager_LoginCompleted(object sender, LoginCompletedEventArgs e)
        {
            if (!this._UpdateLoginButtonWorker.IsBusy)
			{
				this._UpdateLoginButtonWorker.RunWorkerAsync();
            }
        }

        private void LoginManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!_UpdateLoginButtonWorker.IsBusy)
			{
				_UpdateLoginButtonWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Applies the login state as it stands once the wait has ended.
        /// </summary>
        private void UpdateLoginButtonWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
			UpdateLoginButton();
		}

        /// <summary>
        /// Only waits 50 ms; the refresh itself happens in the completion handler.
        /// </summary>
        private void UpdateLoginButtonWorker_DoWork(object sender, DoWorkEventArgs e)
        {
			System.Threading.Thread.Sleep(50);
        }

        #endregion        

        #region Internal Methods

        private void Notify(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Reads IsLoggedUser for each decision. A logged user gets their name in the button text,
        /// the user icon and a disabled button; otherwise the button shows the login text and the
        /// padlock and is enabled.
        /// </summary>
        private void UpdateLoginButton()
        {
            if (LoggedUserManager.Manager.IsLoggedUser)
            {
                TxtLogin = String.Format(TranslationManager.Manager["CONTROL_HEADER_STR_15"], LoggedUserManager.Manager.LoggedUserName);
                TxtLoginIcoSrc = USER_ICO_SRC;
                BtnLoginEnabled = false;
            }
            else
            {
                TxtLogin = TranslationManager.Manager["CONTROL_HEADER_STR_09"];
                TxtLoginIcoSrc = LOCK_ICO_SRC;
                BtnLoginEnabled = true;
            }
			BtnSignupVisibility = LoggedUserManager.Manager.IsLoggedUser ? Visibility.Visible : Visibility.Hidden;
        }

        #endregion
    }
}
