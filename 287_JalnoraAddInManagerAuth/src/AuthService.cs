/*
 * Exposes the process-wide SessionManager through IAuthService: every property and method forwards
 * to SessionManager.Manager, so all AuthService instances share one session state. Its only logic
 * of its own re-raises the manager's LoginCompleted event with itself as sender, so subscribers
 * see the service and not the manager.
 */
using System.Collections.Generic;

namespace Jalnora.AddInManager.Auth
{
    public class AuthService : IAuthService
    {
        public AuthService()
        {
            // The singleton keeps this subscription for its lifetime, so each AuthService that is
            // created forwards every later login completion.
            SessionManager.Manager.LoginCompleted += new LoginCompletedEventHandler(SessionManager_LoginCompleted);
        }

        #region IAuthService Members

        public event LoginCompletedEventHandler LoginCompleted;

        #endregion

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
            // Returns a fresh copy, so callers can change the list without affecting stored data;
            // the manager itself already builds a new list from LoginInfo on each read.
            get { return new List<string>(SessionManager.Manager.IngresedUser); }
        }

        public LoginResults RefreshLogin()
        {
            return SessionManager.Manager.RefreshLogin();
        }

        public void BeginLogin()
        {
            SessionManager.Manager.BeginLogin();
        }

        public void CancelLogin()
        {
            SessionManager.Manager.CancelLogin();
        }

        public void Logout()
        {
            SessionManager.Manager.Logout();
        }

        void SessionManager_LoginCompleted(object sender, LoginCompletedEventArgs e)
        {
            // Forwards the manager's event args unchanged; when nothing is subscribed, the
            // completion is dropped.
            if (LoginCompleted != null)
                LoginCompleted(this, e);
        }
    }
}
