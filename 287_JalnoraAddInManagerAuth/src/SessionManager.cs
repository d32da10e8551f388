/*
 * Tracks the single login session of the process and runs the login on a BackgroundWorker.
 * BeginLogin starts the worker, whose DoWork calls DoLogin to authenticate and fill the
 * logged-user fields. RunWorkerCompleted then maps the result to a message, raises PropertyChanged
 * for "LoggedUser", and raises LoginCompleted. RefreshLogin runs DoLogin synchronously on the
 * caller's thread, and the remembered-login properties read straight from LoginInfo.Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.AddInManager.Helpers;


namespace Jalnora.AddInManager.Auth
{
    public class LoginCompletedEventArgs : EventArgs
    {
        public LoginResults Result { get; set; }
        public String Message { get; set; }
    }

    public class SessionManager : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        public event LoginCompletedEventHandler LoginCompleted;

        #region Attributes

        /// <summary>
        /// Created on first access through Manager; AuthService and every other caller share this
        /// one instance.
        /// </summary>
        private static SessionManager _Manager;
        /// <summary>
        /// One worker reused for every login, so only one login runs at a time; BeginLogin returns
        /// silently while it is busy.
        /// </summary>
        private BackgroundWorker _LoginWorker;

        private string _SessionKey;
        private string _LoggedLoginName;
        private String _LoggedUserName;
        private String _LoggedUserId;
        private Boolean _IsLoggedUser;

        #endregion

        #region Public methods

        public static SessionManager Manager
        {
            get
            {
                if (_Manager != null)
                    return _Manager;

                return _Manager = new SessionManager();
            }
        }

        public String LoggedUserId
        {
            get { return _LoggedUserId; }
        }

        public String LoggedUserName
        {
            get { return _LoggedUserName; }
        }

        public String LoggedLoginName
        {
            get { return _LoggedLoginName; }
        }

        public string SessionKey
        {
            get { return _SessionKey; }
        }

        public Boolean IsLoggedUser
        {
            get { return _IsLoggedUser; }
        }

        public string RememberedPass
        {
            get { return LoginInfo.Instance.Password; }
        }

        public String RememberedUser
        {
            get { return LoginInfo.Instance.User; }
        }

        public Boolean RememberUser
        {
            get { return LoginInfo.Instance.RememberUser; }
        }

        public Boolean RememberPass
        {
            get { return LoginInfo.Instance.RememberPass; }
        }

        public Boolean AutoLogin
        {
            get { return LoginInfo.Instance.AutoLogin; }
        }

        public List<string> IngresedUser
        {
            get { return LoginInfo.Instance.IngresedUsers; }
        }


        /// <summary>
        /// Needs an open session and reruns authentication synchronously, raising no event. On
        /// success the session fields are overwritten; if authentication throws they are cleared;
        /// after an unsuccessful reply they stay as they were.
        /// </summary>
        public LoginResults RefreshLogin()
        {
            if (!_IsLoggedUser)
                throw new Exception("There is no logged user for refresh loggin.");

            return this.DoLogin();
        }

        /// <summary>
        /// The busy check comes first, so a call during a running login returns quietly even when
        /// it would otherwise throw for an open session.
        /// </summary>
        public void BeginLogin()
        {
            if (_LoginWorker.IsBusy)
                return;

            if (_IsLoggedUser)
                throw new Exception("Can not login now, there is an open session.");

            object[] parameters = new object[]{
            };

            this._LoginWorker.RunWorkerAsync(parameters);
        }

        public void CancelLogin()
        {
            if (!_LoginWorker.IsBusy)
                throw new Exception("Cannot cancel login, there is not login now.");

            _LoginWorker.CancelAsync();
        }

        /// <summary>
        /// Raises the same "LoggedUser" notification that a completed login raises.
        /// </summary>
        public void Logout()
        {
            if (!_IsLoggedUser)
                throw new Exception("There is no logged user. You cannot logout him.");

            _IsLoggedUser = false;
            _LoggedLoginName = null;
            _LoggedUserName = null;

            Notify("LoggedUser");
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Private, so Manager is the only way to obtain an instance; the worker handlers are
        /// attached once and fire for every login it runs.
        /// </summary>
        private SessionManager()
        {
            _IsLoggedUser = false;
            _LoggedUserName = "";
            _LoggedLoginName = "";

            _LoginWorker = new BackgroundWorker();
            _LoginWorker.DoWork += new DoWorkEventHandler(LoginWorker_DoWork);
            _LoginWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoginWorker_RunWorkerCompleted);

        }

        void LoginWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a background thread, so DoLogin writes the session fields off the caller's
            // thread; its value reaches RunWorkerCompleted through e.Result.
            e.Result = DoLogin();
        }

        /// <summary>
        /// Runs in the synchronization context captured when the worker started, if there was one.
        /// When nothing handles LoginCompleted, everything is skipped, the PropertyChanged
        /// notification included.
        /// </summary>
        void LoginWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.LoginCompleted != null)
            {
                string message = "";
                LoginResults loginResult = (LoginResults)e.Result;
                if (e.Cancelled)
                {
                    loginResult = LoginResults.Cancelled;
                    message = "Login was canceled by user.";
                }
                else
                {
                    // LoginResults values not listed here leave the message empty.
                    switch (loginResult)
                    {
                        case LoginResults.Cancelled:
                            message = "Login was canceled by user.";
                            break;

                        case LoginResults.LogError:
                            message = "Username/password not valid.";
                            break;

                        case LoginResults.NetError:
                            message = "Unable connect with EldeRen Marketplace";
                            break;

                        case LoginResults.Success:
                            message = "Login successfully executed.";
                            break;
                    }
                }

                Notify("LoggedUser");

                this.LoginCompleted(this, new LoginCompletedEventArgs() { Message = message, Result = loginResult });
            }
        }

        private void Notify(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Error code 0 first means Success and any other code LogError. Cancellation and the
        /// negative transport codes then override that; for example, -101 becomes NetError, and
        /// -103 becomes NetError plus a warning log. A WebException gives NetError and any other
        /// exception LogError, and both clear the session fields.
        /// </summary>
        private LoginResults DoLogin()
        {
            AuthResult result = null;
            LoginResults loginResults = LoginResults.LogError;
            MKPAuthServices authServices = new MKPAuthServices();

            try
            {
                result = authServices.Authenticate();
            }
            catch (System.Net.WebException ex)
            {
                result = null;
                loginResults = LoginResults.NetError;
                Logger.LoggerInstance.LogException(ex, "Jalnora.AddInManager.Auth.SessionManager.DoLogin()");
            }
            catch (Exception ex)
            {
                result = null;
                loginResults = LoginResults.LogError;
                Logger.LoggerInstance.LogException(ex, "Jalnora.AddInManager.Auth.SessionManager.DoLogin()");
            }
            
            if (result != null)
            {
                loginResults = (result.ErrorCode == 0) ? LoginResults.Success : LoginResults.LogError;
                if (result.AuthCancelled)
                {
                    loginResults = LoginResults.Cancelled;
                }
                else if (result.ErrorCode == (int)AuthResult.SomeResults.NoInternetConnection)
                {
                    loginResults = LoginResults.NetError;
                }
                else if (result.ErrorCode == (int)AuthResult.SomeResults.CantResolveAuthServiceUrl || result.ErrorCode == (int)AuthResult.SomeResults.OtherWebException)
                {
                    loginResults = LoginResults.NetError;
                    Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddInManager.Auth.SessionManager.DoLogin()", String.Format("Could not connect to Marketplace authentication service."));
                }

                // Session fields are written only when the reply reports success, regardless of
                // loginResults; an unsuccessful reply leaves any earlier session values in place.
                if (result.AuthSuccessfully)
                {
                    _IsLoggedUser = true;
                    _LoggedUserId = result.UserId;
                    _LoggedUserName = result.UserName;
                    _SessionKey = result.LoginKey;
                }
            }
            else
            {
                _IsLoggedUser = false;
                _LoggedUserId = "";
                _LoggedLoginName = "";
                _LoggedUserName = "";
                _SessionKey = "";
            }

            return loginResults;
        }

        #endregion
    }
}
