/*
 * Keeps the single GXquery client session for the add-in and its list of metadatas, and tells
 * listeners about session start, session end and metadata changes through events. Signing in
 * applies the stored connection settings to the client and starts a session. It then reloads the
 * metadata list and selects either the last opened metadata or the first one. Each step returns
 * false and fills an error list instead of throwing. CurrentSession is the shared state that every
 * other operation checks through Started. Signing out ends the server session before clearing the
 * local state, and SignOutWithUI does this on a background task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using Jalnora.GXquery.API;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers.Crypto;
using Jalnora.GXquery.Clients.Excel.AddIn.Properties;
using Jalnora.GXquery.Clients.Excel.AddIn.Resources;
using Jalnora.GXquery.Clients.Excel.AddIn.UI.Dialogs;
using GeneXus.Application;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
    internal class SessionManager : IManager
    {
        #region Constructors

        /// <summary>
        /// Private so that Instance is the only way to get an instance; the context and client made
        /// here live as long as that instance.
        /// </summary>
        private SessionManager() {
            m_GXContext = new GxContext();
            m_GXquery = new API.GXquery(m_GXContext);
            m_Metadatas = new List<GXqueryMetadata>();
        }

        #endregion

        #region Events

        public event EventHandler SessionStarted;
        public event EventHandler SessionEnded;
        public event EventHandler<MetadataChangedEventArgs> CurrentMetadataChanged;

        #endregion

        #region Attributes

        private static SessionManager s_Instance;
        private IGxContext m_GXContext;
        private API.GXquery m_GXquery;
        private GXquerySession m_CurrentSession;
        private GXqueryMetadata m_CurrentMetadata;
        private List<GXqueryMetadata> m_Metadatas;

        #endregion

        #region Properties

        /// <summary>
        /// Created lazily on first access; there is no locking, so the first access decides which
        /// instance everyone shares.
        /// </summary>
        public static SessionManager Instance {
            get {
                if (s_Instance == null) {
                    s_Instance = new SessionManager();
                }

                return s_Instance;
            }
        }

        /// <summary>
        /// Derived only from CurrentSession being non-null, so setting CurrentSession to null is
        /// what marks the manager as signed out.
        /// </summary>
        public bool Started {
            get { return CurrentSession != null; }
        }

        public GXquerySession CurrentSession {
            get { return m_CurrentSession; }
            private set {
                if (value != m_CurrentSession) {
                    m_CurrentSession = value;
                }
            }
        }

        /// <summary>
        /// Setting this raises CurrentMetadataChanged every time, even for the same value or null,
        /// so clearing metadata also notifies listeners.
        /// </summary>
        public GXqueryMetadata CurrentMetadata {
            get { return m_CurrentMetadata; }
            private set {
                m_CurrentMetadata = value;

                if (CurrentMetadataChanged != null) {
                    CurrentMetadataChanged(this, new MetadataChangedEventArgs(value));
                }
            }
        }

        public IEnumerable<GXqueryMetadata> Metadatas {
            get { return m_Metadatas; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true only when the dialog is closed with OK; the dialog itself loads the
        /// settings before it is shown.
        /// </summary>
        public bool EditConnectionSettings() {
            using (ConnectionSettingsDialog dialog = new ConnectionSettingsDialog()) {
                dialog.LoadSettings();
                dialog.ShowDialog(GeneralHelper.GetExcelWindow());

                return dialog.DialogResult == DialogResult.OK;
            }
        }

        /// <summary>
        /// When the user asked to be remembered, the dialog is pre-filled by decrypting the stored
        /// base64 credentials into SecureStrings. The result is true only for an OK close.
        /// </summary>
        public bool SignInWithUI() {
            using (SignInDialog dialog = new SignInDialog()) {
                Settings settings = SettingsManager.Instance.Settings;

                if (settings.RememberUser) {
                    dialog.UserId = Crypto.Decrypt64(settings.UserId).ToSecure();
                    dialog.UserPwd = Crypto.Decrypt64(settings.UserPwd).ToSecure();
                    dialog.Repository = settings.Repository;
                    dialog.MultiRepository = settings.MultiRepository;
                    dialog.RememberUser = true;
                }

                return dialog.ShowDialog(GeneralHelper.GetExcelWindow()) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Signs in with the stored repository and credentials. rememberUser is false, so the
        /// settings are not written again.
        /// </summary>
        public bool SignIn(out IEnumerable<GXqueryError> errors) {
            Settings settings = SettingsManager.Instance.Settings;

            SecureString userId = Crypto.Decrypt64(settings.UserId).ToSecure();
            SecureString userPwd = Crypto.Decrypt64(settings.UserPwd).ToSecure();

            return SignIn(settings.Repository, userId, userPwd, false, out errors);
        }

        /// <summary>
        /// Runs the steps in order: apply connection info, start the session, optionally save the
        /// credentials, reload metadatas, pick a metadata, then raise SessionStarted. Each step
        /// runs only when the previous one succeeded, and errors holds the list from the last step
        /// that ran.
        /// </summary>
        public bool SignIn(string respository, SecureString userId, SecureString userPwd, bool rememberUser, out IEnumerable<GXqueryError> errors) {
            Settings settings = SettingsManager.Instance.Settings;
            SettingsManager.Instance.SetConnectionInfo(m_GXquery);

            List<GXqueryError> localErrors;
            // A null repository is sent as an empty string; the credentials are decrypted to plain
            // strings only for this call.
            CurrentSession = m_GXquery.StartSession(respository ?? String.Empty, userId.ToDecryptedString(), userPwd.ToDecryptedString(), out localErrors);

            // A null error list from the client counts as no errors, so success means the list is
            // empty, not that a session object came back.
            errors = localErrors ?? new List<GXqueryError>();

            bool success = !errors.Any();

            if (success) {
                if (rememberUser) {
                    settings.RememberUser = true;
                    settings.Repository = respository;
                    // Credentials are stored encrypted with Crypto.Encrypt64 and read back with
                    // Decrypt64 in SignInWithUI and SignIn().
                    settings.UserId = Crypto.Encrypt64(userId.ToDecryptedString());
                    settings.UserPwd = Crypto.Encrypt64(userPwd.ToDecryptedString());
                    settings.Save();
                }

                success = ReloadMetadatas(out errors);

                if (success) {
                    string metadataName = settings.LastOpenedMetadata;

                    // Falls back to the first metadata when no name was saved. If the list is
                    // empty too, no metadata is set, and success stays true.
                    if (String.IsNullOrEmpty(metadataName) && m_Metadatas.Count > 0) {
                        metadataName = m_Metadatas[0].Name;
                    }

                    if (!String.IsNullOrEmpty(metadataName)) {
                        success = SetCurrentMetadata(metadataName, out errors);
                    }

                    if (success) {
                        if (SessionStarted != null) {
                            SessionStarted(this, new EventArgs());
                        }
                    }
                }
            }
            else {
                // A failed start leaves no session, so Started reads false.
                CurrentSession = null;
            }

            return success;
        }

        /// <summary>
        /// Always empties the list and clears CurrentMetadata first, which raises
        /// CurrentMetadataChanged with null. Returns false when no session is started or the server
        /// reports errors, and in both cases the list stays empty.
        /// </summary>
        public bool ReloadMetadatas(out IEnumerable<GXqueryError> errors) {
            errors = new List<GXqueryError>();

            // Clear the current metadatas in any case.

            m_Metadatas.Clear();
            CurrentMetadata = null;

            if (Started) {
                List<GXqueryError> localErrors;
                List<GXqueryMetadata> metadatas = Instance.CurrentSession.GetMetadatas(out localErrors);

                errors = localErrors ?? new List<GXqueryError>();

                if (!errors.Any()) {
                    // Replaces the list with the one the server returned instead of copying its
                    // items into the old list.
                    m_Metadatas = metadatas;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Matches the name ignoring case and falls back to the first metadata when nothing
        /// matches. Returns false with an empty error list when there is no session or the list is
        /// empty.
        /// </summary>
        public bool SetCurrentMetadata(string name, out IEnumerable<GXqueryError> errors) {
            errors = new List<GXqueryError>();

            if (Started) {
                GXqueryMetadata metadata = m_Metadatas.FirstOrDefault(m => String.Equals(m.Name, name, StringComparison.InvariantCultureIgnoreCase));

                if (metadata == null)
                    metadata = m_Metadatas.FirstOrDefault();

                if (metadata != null) {
                    List<GXqueryError> localErrors;
                    // The server is told first; local state and settings change only if it reports
                    // no errors.
                    Instance.CurrentSession.SetMetadata(metadata.Name, out localErrors);

                    errors = localErrors ?? new List<GXqueryError>();

                    if (!errors.Any()) {
                        CurrentMetadata = metadata;

                        // Success, so save the name in the settings:

                        Settings settings = SettingsManager.Instance.Settings;
                        // Stores the requested name rather than metadata.Name, so after a fallback
                        // the saved name can differ from the selected one.
                        settings.LastOpenedMetadata = name;
                        settings.Save();

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Runs the sign-out on the background task runner with a progress title. Failures are
        /// shown on the add-in's UI thread through Dispatcher.Invoke.
        /// </summary>
        public bool SignOutWithUI() {
            bool success = false;
            List<GXqueryError> errors = null;

            BackgroundTaskWithFeedback task = new BackgroundTaskWithFeedback(BackgroundTaskTypes.EXECUTE_QUERY);
            task.StartTitle = String.Format(Messages.SigningOut);
            task.DoWork = feedback => {
                Thread.Sleep(5000);

                // The loop stops as soon as one attempt succeeds, so SignOut runs once or twice.
                for (int i = 0; !success && i < 2; i++) { // Try to close the connection up to 2 times
                    success = SignOut(out errors);
                }
            };
            task.OnWorkCompleted = result => {
                if (!success) {
                    switch (result.Type) {
                        case BackgroundTaskResultType.Normal:
                            Globals.ThisAddIn.Dispatcher.Invoke(new Action(() => GeneralHelper.ShowErrors(errors)));
                            break;
                        case BackgroundTaskResultType.Error:
                            Globals.ThisAddIn.Dispatcher.Invoke(new Action(() => GeneralHelper.ShowErrors(result.Exception)));
                            break;
                    }
                }

                if (result.Type == BackgroundTaskResultType.Error) {
                    Globals.ThisAddIn.Dispatcher.Invoke(new Action(() => GeneralHelper.ShowErrors(result.Exception)));
                }
            };

            BackgroundTasksManager.Instance.Run(task);

            return success;
        }

        /// <summary>
        /// Ending the session on the server comes first. If it reports errors, false is returned
        /// and the session and metadata are left as they were.
        /// </summary>
        public bool SignOut(out List<GXqueryError> errors) {
            errors = new List<GXqueryError>();

            if (CurrentSession == null) {
                // It wasn't signed in? Oh well, then it's signed out.
                return true;
            }

            CurrentSession.End(out errors);

            errors = errors ?? new List<GXqueryError>();

            if (errors.Any()) {
                return false;
            }

            // The session is now over, so clear state:

            CurrentMetadata = null;
            // Cleared after CurrentMetadata, so CurrentMetadataChanged handlers still see Started
            // as true; SessionEnded comes last.
            CurrentSession = null;

            if (SessionEnded != null) {
                SessionEnded(this, new EventArgs());
            }

            return true;
        }

        public void Initialize() {
        }

        /// <summary>
        /// Signs out on shutdown and drops any errors, since nothing is left to report them to.
        /// </summary>
        public void Shutdown() {
            List<GXqueryError> errors;
            SignOut(out errors);
        }

        #endregion
    }
}
