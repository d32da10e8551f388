/*
 * Exposes the current login session to the rest of the add-in manager through one shared instance
 * that is created on first access. Every read-only property reads straight from
 * SessionManager.Manager, and the login actions pass through to it with extra checks or recovery.
 * The private constructor subscribes to the session's PropertyChanged and LoginCompleted events.
 * Property changes are passed on under the same name. A finished login updates the shared
 * AddinsManagerStatus (connection flag and error text) before this class raises its own
 * LoginCompleted for its listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.AddInManager.Auth;
using Jalnora.AddInManager.Core.GUI.Components;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.Controllers
{
    #region LoggedUserManager class

    public class LoggedUserManager : INotifyPropertyChanged
    {
        #region Vars

        /// <summary>
        /// Backing field for Manager; stays null until the getter first runs.
        /// </summary>
        private static LoggedUserManager _Manager;

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        public event LoginCompletedEventHandler LoginCompleted;

        #endregion

        #region Properties

        /// <summary>
        /// Built on first read, so SessionManager's events are only subscribed once something asks
        /// for this instance.
        /// </summary>
        public static LoggedUserManager Manager
        {
            get
            {
                if (_Manager == null)
                    _Manager = new LoggedUserManager();
                return _Manager;
            }
        }

        public string LoggedUserId
        {
            get { return SessionManager.Manager.LoggedUserId; }
        }

        public string LoggedUserName
        {
            get { return SessionManager.Manager.LoggedUserName; }
        }

        public string LoggedLoginName
        {
            get { return SessionManager.Manager.LoggedLoginName; }
        }

        public string SessionKey
        {
            get { return SessionManager.Manager.SessionKey; }
        }

        public bool IsLoggedUser
        {
            get { return SessionManager.Manager.IsLoggedUser; }
        }

        public string RememberedPass
        {
            get { return SessionManager.Manager.RememberedPass; }
        }

        public string RememberedUser
        {
            get { return SessionManager.Manager.RememberedUser; }
        }

        public bool RememberUser
        {
            get { return SessionManager.Manager.RememberUser; }
        }

        public bool RememberPass
        {
            get { return SessionManager.Manager.RememberPass; }
        }

        public bool AutoLogin
        {
            get { return SessionManager.Manager.AutoLogin; }
        }

        public List<string> IngresedUser
        {
            get { return SessionManager.Manager.IngresedUser; }
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Precondition: a user must be logged in, or an AddinManagerException is thrown before the
        /// session is touched.
        /// </summary>
        public LoginResults RefreshLogin()
        {
            if (!IsLoggedUser)
                throw new AddinManagerException("There is no logged user for refresh loggin.");

            return SessionManager.Manager.RefreshLogin();
        }

        /// <summary>
        /// If the first BeginLogin throws, the session is logged out and BeginLogin is called a
        /// second time. A failure while logging out is swallowed, but an exception from the second
        /// BeginLogin reaches the caller.
        /// </summary>
        public void BeginLogin()
        {
            try
            {
                SessionManager.Manager.BeginLogin();
            }
            catch (Exception)
            {
                try
                {
                    SessionManager.Manager.Logout();
                }
                catch (Exception) //Do not mind the exception of logging out if we already have one
                {
                }
                finally //No matter what we want to start logging at this point
                {
                    SessionManager.Manager.BeginLogin();
                }
            }
        }

        public void CancelLogin()
        {
            SessionManager.Manager.CancelLogin();
        }

        /// <summary>
        /// Throws when nobody is logged in. After a successful logout, listeners get a "LoggedUser"
        /// change notice so bound views can refresh.
        /// </summary>
        public void Logout()
        {
            if (!IsLoggedUser)
                throw new AddinManagerException("There is no logged user. You cannot logout.");
            SessionManager.Manager.Logout();
            Notify("LoggedUser");
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Private so that instances only come from Manager. The subscriptions made here are never
        /// removed, so the instance stays attached to the session for as long as the session lives.
        /// </summary>
        private LoggedUserManager()
        {
            SessionManager.Manager.PropertyChanged += SessionManager_PropertyChanged;
            SessionManager.Manager.LoginCompleted += SessionManager_LoginCompleted;
        }

        private void SessionManager_LoginCompleted(object sender, Jalnora.AddInManager.Auth.LoginCompletedEventArgs e)
        {
            // Any result other than NoServer counts as the server having been reached. The switch
            // below sets the flag again for a few results, and every other result keeps this
            // value.
            AddinsManagerStatus.Status.HasConnection = e.Result != LoginResults.NoServer;

            //Set errors-messages
            string errorMessage = string.Empty;
            string errorAction = string.Empty;
            // Successful is the only non-error result. On success the status fields are left
            // alone, so an earlier ErrorOcurred flag is not cleared here.
            bool error = e.Result != LoginResults.Successful;

            //verify whether the login resulted ok or wrong
            switch (e.Result)
            {
                //for each result type set whether there is an error and which must be the error message
                case LoginResults.Successful:
                    break;
                case LoginResults.NoServer://No conection
                    AddinsManagerStatus.Status.HasConnection = false;
                    errorMessage = TranslationManager.Manager["LOGGED_USER_MANAGER_STR_03"];
                    errorAction = TranslationManager.Manager["CONTROL_NOTIFICATION_BAR_STR_05"];
                    break;
                case LoginResults.AccountNotActive: //Server reached, but account is not activated.
                    AddinsManagerStatus.Status.HasConnection = true;
                    errorMessage = TranslationManager.Manager["LOGGED_USER_MANAGER_STR_02"];
                    errorAction = TranslationManager.Manager["CONTROL_NOTIFICATION_BAR_STR_05"];
                    break;
                case LoginResults.NotAvailable:
                    AddinsManagerStatus.Status.HasConnection = true; //The conection is there, but the server is not "active"
                    errorMessage = TranslationManager.Manager["LOGGED_USER_MANAGER_STR_01"];
                    break;
                // Example: InvalidCredentials leaves HasConnection true from above, sets message
                // STR_03, and leaves errorAction empty. The notification bar then shows the text
                // with no action caption.
                case LoginResults.InvalidCredentials:
                case LoginResults.EmptyCredential:
                case LoginResults.NotConfigured:
                case LoginResults.NotLogged:
                default:
                    errorMessage = TranslationManager.Manager["LOGGED_USER_MANAGER_STR_03"];
                    break;
            }

            // All four status fields are set together, with RepeatLogin as the offered action.
            // ErrorOcurred is set last, after the message and action are already in place.
            if (error)
            {
                AddinsManagerStatus.Status.ErrorAction = errorAction;
                AddinsManagerStatus.Status.ErrorMsg = errorMessage;
                AddinsManagerStatus.Status.NotificationAction = ControlNotificationBar.NotificationAction.RepeatLogin;
                AddinsManagerStatus.Status.ErrorOcurred = true;
            }

            if (LoginCompleted != null)
            {
                // Listeners get a fresh args object carrying the original Message and Result, with
                // this manager as the sender instead of the session.
                LoginCompletedEventArgs newArgs = new LoginCompletedEventArgs
                {
                    Message = e.Message,
                    Result = e.Result
                };
                LoginCompleted(this, newArgs);
            }
        }

        private void SessionManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Notify(e.PropertyName);
        }

        /// <summary>
        /// Takes a copy of nothing; does nothing when no handler is attached.
        /// </summary>
        private void Notify(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }

    #endregion
}
