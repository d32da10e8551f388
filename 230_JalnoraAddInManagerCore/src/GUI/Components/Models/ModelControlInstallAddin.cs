/*
 * Runs one add-in operation for each Initialize call and reports the outcome through
 * InstallationCompleted. Install and Update first download the package on a background worker.
 * When the server's Content-Error header reads "200", a second worker hands the saved file to
 * AddinsManager. Uninstall goes straight to its own worker, and Download asks for a target path
 * and stops once the file is saved. Cancellation is cooperative: CancelInstallAsync only sets a
 * flag, and each worker step checks it before doing work. Errors and the install-button lock are
 * published on the shared AddinsManagerStatus.Status object.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Web;
using System.Windows;
using Jalnora.AddInManager.Core;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.ServicesConsumers;
using Jalnora.AddInManager.Helpers;
using Microsoft.Win32;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    /// <summary>
    /// Per-run state lives in fields and the three workers are reused, so Initialize resets the
    /// cancel flags and the start time before each run.
    /// </summary>
    internal class ModelControlInstallAddin : INotifyPropertyChanged
    {
        /// <summary>
        /// Name of the response header in which the download service returns its status code;
        /// Download compares its value with the string codes below.
        /// </summary>
        private const string CONTENT_ERROR_HEADER = "Content-Error";
        /// <summary>
        /// Codes 200 to 500 arrive as header text from the service, while "1" to "3" are produced
        /// locally by Download or by DownloadWorker_RunWorkerCompleted. All are strings, so both
        /// kinds go through the same comparisons and GetErrorMessage.
        /// </summary>
        private const string ERR_CODE_SUCCESS = "200";
        private const string ERR_CODE_UNAUTHORIZED = "401";
        private const string ERR_CODE_EXPIRED_SESSION = "403";
        private const string ERR_CODE_NOT_COMPATIBLE_ADDIN_FOUND = "405";
        private const string ERR_CODE_ADDIN_NOT_FOUND = "406";
        private const string ERR_CODE_SERVER_ERROR = "500";
        private const string ERR_CODE_NO_ERROR = "0";
        private const string ERR_CODE_EXCEPTION = "1";
        private const string ERR_CODE_CANCELED = "2";
        private const string ERR_CODE_NO_NET = "3";
        /// <summary>
        /// Limit on session refreshes before a 403 becomes 401. Starting from 0, five refreshes and
        /// six requests happen; the sixth 403 resets the counter and returns "401".
        /// </summary>
        private const int MAX_REFRESH_LOGIN_COUNT = 5;
        private const int ERR_NO_ERROR = 0;
        private const int ERR_EXCEPTION = 1;
        private const int ERR_CANCELED = 2;

        /// <summary>
        /// Number of session refreshes Download has attempted; it is set back to zero when
        /// MAX_REFRESH_LOGIN_COUNT is reached.
        /// </summary>
        private int _RefreshLoginCount;
        /// <summary>
        /// Set by CancelInstallAsync and polled by the worker methods. The copy loop in Download
        /// does not poll it, so a transfer that has started runs to its end.
        /// </summary>
        private bool _CancelInstallation;
        /// <summary>
        /// Reported as Canceled in InstallationCompletedEventArgs; it is set wherever a step sees
        /// the cancel flag or the save dialog is dismissed.
        /// </summary>
        private bool _WasCanceled;
        private string _TxtActionDesc;
        /// <summary>
        /// Last failing code from the download step, passed on as ErrCode; the success and cancel
        /// paths do not assign it.
        /// </summary>
        private string _ErrCode;
        /// <summary>
        /// Path chosen in the save dialog; it is used only for the Download action, in place of the
        /// configured storage directory.
        /// </summary>
        private string _TargetFilePath;
        /// <summary>
        /// _StartTime and _EndTime give InstallationDuration; _EndTime is stamped just before each
        /// completion notification.
        /// </summary>
        private DateTime _StartTime;
        private DateTime _EndTime;
        private BackgroundWorker _InstallWorker;
        private BackgroundWorker _UninstallWorker;
        private BackgroundWorker _DownloadWorker;

        public event PropertyChangedEventHandler PropertyChanged;

        public event InstallationCompletedEventHandler InstallationCompleted;

        /// <summary>
        /// Wires each worker to its handlers once, so later runs only need RunWorkerAsync.
        /// </summary>
        public ModelControlInstallAddin()
        {
            // install
            this._InstallWorker = new BackgroundWorker();
            this._InstallWorker.DoWork += new DoWorkEventHandler(InstallWorker_DoWork);
            this._InstallWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InstallWorker_RunWorkerCompleted);

            // download
            this._DownloadWorker = new BackgroundWorker();
            this._DownloadWorker.DoWork += new DoWorkEventHandler(DownloadWorker_DoWork);
            this._DownloadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DownloadWorker_RunWorkerCompleted);

            // uninstall
            this._UninstallWorker = new BackgroundWorker();
            this._UninstallWorker.DoWork += new DoWorkEventHandler(UninstallWorker_DoWork);
            this._UninstallWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UninstallWorker_RunWorkerCompleted);

            TxtCancel = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_01"];
        }

        #region Properties

        public string TxtActionDesc
        {
            get
            {
                return _TxtActionDesc;
            }
            set
            {
                // Skips the notification when the text is unchanged, so bound views refresh only
                // on a real change.
                if (_TxtActionDesc == value)
                {
                    return;
                }
                _TxtActionDesc = value;
                Notify("TxtActionDesc");
            }
        }

        public string TxtCancel { get; set; }

        public Addin Addin { get; private set; }

        public ControlInstallAddin.Action Action { get; private set; }

        public string DownloadDirectoryPath { get; private set; }

        #endregion

        #region Actions

        /// <summary>
        /// Starts one operation and takes the install lock in AddinsManagerStatus first. The lock
        /// is released by FireInstallationCompleted or by Download's request-failure paths. Calling
        /// RunWorkerAsync on a worker that is still busy throws InvalidOperationException, so a new
        /// run should wait for InstallationCompleted.
        /// </summary>
        public void Initialize(Addin addin, ControlInstallAddin.Action action)
        {
            Helpers.AddinsManagerStatus.Status.CanExecuteInstall = false; 
            Addin = addin;
            Action = action;
            // Read at once so the property has a value before the download runs; Download reads it
            // again or replaces it with the target file's folder.
            this.DownloadDirectoryPath = ConfigManager.Manager[ConfigManager.INSTALL_STORAGE_DIR, true];

            // Clears flags left by a previous run on this instance.
            _CancelInstallation = false;
            _WasCanceled = false;
            _StartTime = DateTime.Now;
            switch (action)
            {
                // Install and Update share the download worker; DownloadWorker_RunWorkerCompleted
                // chains the install step for both.
                case ControlInstallAddin.Action.Install:
                    TxtActionDesc = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_02"];
                    _DownloadWorker.RunWorkerAsync();
                    break;
                case ControlInstallAddin.Action.Uninstall:
                    TxtActionDesc = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_03"];
                    _UninstallWorker.RunWorkerAsync();
                    break;
                case ControlInstallAddin.Action.Update:
                    TxtActionDesc = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_05"];
                    _DownloadWorker.RunWorkerAsync();
                    break;
                // Download asks where to save the file before any request is made; the dialog
                // blocks Initialize until the user answers.
                case ControlInstallAddin.Action.Download:
                    TxtActionDesc = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_02"];

                    // Extension without its dot, e.g. "Tool.ZIP" gives "ZIP". The switch compares
                    // it lowercased, but the filter keeps the original case.
                    string fileExtension = Path.GetExtension(Addin.MainItemName).TrimStart('.');
                    string extensionTypeDesc = "";

                    switch (fileExtension.ToLower())
                    {
                        case "zip":
                        case "rar":
                        case "7z":
                            extensionTypeDesc = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_06"];
                            break;
                        case "exe":
                        case "msi":
                            extensionTypeDesc = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_07"];
                            break;
                        case "gif":
                        case "jpeg":
                        case "jpg":
                        case "png":
                            extensionTypeDesc = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_08"];
                            break;
                        case "dll":
                            extensionTypeDesc = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_09"];
                            break;
                        // Any other extension gets a generic description formatted with the
                        // extension itself.
                        default:
                            extensionTypeDesc = String.Format(TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_18"], fileExtension);
                            break;
                    }

                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.CheckPathExists = true;
                    // A new dialog has an empty InitialDirectory, so FileName becomes just
                    // MainItemName.
                    dialog.FileName = Path.Combine(dialog.InitialDirectory, Addin.MainItemName);
                    // Builds a single filter entry, e.g. for "zip" it gives "(<desc> .zip)|*.zip",
                    // so only that extension is offered.
                    dialog.Filter = String.Format("({0} .{1})|*.{1}", extensionTypeDesc, fileExtension);

                    // ShowDialog returns a nullable bool; true means the user confirmed a path.
                    if (dialog.ShowDialog().Value)
                    {
                        _TargetFilePath = dialog.FileName;
                        _DownloadWorker.RunWorkerAsync();
                    }
                    else
                    {
                        // Dismissing the dialog ends the run at once as canceled, without starting
                        // a worker, and also sets an error message on the status object.
                        _WasCanceled = true;
                        _EndTime = DateTime.Now;

                        Helpers.AddinsManagerStatus.Status.ErrorAction = string.Empty;
                        Helpers.AddinsManagerStatus.Status.ErrorMsg = "Download was canceled";
                        Helpers.AddinsManagerStatus.Status.ErrorOcurred = true;
                        FireInstallationCompleted();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only records the request and updates the text. The running step notices it at its next
        /// check, and the completion handlers then report Canceled.
        /// </summary>
        public void CancelInstallAsync()
        {
            TxtActionDesc = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_04"];
            _CancelInstallation = true;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs after DownloadWorker_DoWork. e.Result is the object[] from Download, or null when
        /// the worker saw the cancel flag. A cancel request made before this point takes precedence
        /// over the download's own result.
        /// </summary>
        private void DownloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!_CancelInstallation)
            {
                // A null result is treated like the exception code "1", so results[0] has a value
                // to read.
                object[] results = (e.Result == null ? new string[] { ERR_CODE_EXCEPTION } : e.Result as object[]);

                string err_code = (string)results[0];

                if (err_code == ERR_CODE_SUCCESS)
                {
                    // Only Install and Update continue to the install worker; Download ends here
                    // because the file is already at the user's path.
                    if ((this.Action == ControlInstallAddin.Action.Install) || (this.Action == ControlInstallAddin.Action.Update))
                    {
                        TxtActionDesc = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_19"];
                        _InstallWorker.RunWorkerAsync();
                    }
                    else
                    {
                        _EndTime = DateTime.Now;
                        FireInstallationCompleted();
                    }
                }
                else
                {
                    // Any code other than "200" ends the run. A response without the Content-Error
                    // header yields null here, which GetErrorMessage maps to an empty message.
                    _ErrCode = err_code;
                    _EndTime = DateTime.Now;

                    Helpers.AddinsManagerStatus.Status.ErrorAction = string.Empty;
                    string errMessage = GetErrorMessage(err_code);
                    Helpers.AddinsManagerStatus.Status.ErrorMsg = errMessage;                   

                    Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddInManager.Core.GUI.Components.Models.ModelControllInstallAddin.DownloadWorker_RunWorkerCompleted(object, RunWorkerCompletedEventArgs)", 
						string.Format("Ocurrio un error durante la descarga del addin {0}: '{1}'.", Addin.Id, errMessage));

                    Helpers.AddinsManagerStatus.Status.ErrorOcurred = true;

                    FireInstallationCompleted();
                }
            }
            else
            {
                _WasCanceled = true;
                _EndTime = DateTime.Now;
                FireInstallationCompleted();
            }
        }

        /// <summary>
        /// Runs on a pool thread; this check catches a cancel issued between Initialize and the
        /// worker starting.
        /// </summary>
        private void DownloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!_CancelInstallation)
            {
                e.Result = Download();
            }
            else
            {
                e.Result = null;
                _WasCanceled = true;
            }
        }

        /// <summary>
        /// Ends Install and Update runs by stamping the end time and raising InstallationCompleted.
        /// </summary>
        private void InstallWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
			_EndTime = DateTime.Now;
            FireInstallationCompleted();
        }

        private void InstallWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!_CancelInstallation)
            {
                Install();
            }
            else
            {
                _WasCanceled = true;
            }
        }

        private void UninstallWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
			_EndTime = DateTime.Now;
            FireInstallationCompleted();
        }

        /// <summary>
        /// Uninstall has no download step; AddinsManager removes the add-in directly on the worker
        /// thread.
        /// </summary>
        private void UninstallWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!_CancelInstallation)
            {
                AddinsManager.Manager.UninstallAddin(Addin);
            }
            else
            {
                _WasCanceled = true;
            }
        }

        #endregion

        #region Logic

        /// <summary>
        /// Sends the request synchronously on the download worker thread and returns a one-element
        /// object[] holding the status code string; on success that is "200", after the file is
        /// saved. The add-in identity, the installed GeneXus version data and the current session
        /// key travel as URL-encoded JSON in the query string.
        /// </summary>
        private object Download()
        {
            // model
            JsonDownloadParams model = new JsonDownloadParams
            {
                AddinName = Addin.Name,
                AddinVersion = Addin.Version,
                GXBuild = GeneXus.Installed.BuildNumber.ToString(),
                GXPackage = GeneXus.Installed.PackageCompatibilityNumber.ToString(),
                GXUpgrade = GeneXus.Installed.Upgrade,
                GXVersion = GeneXus.Installed.VersionName,                
                GXFullVersion = GeneXus.Installed.Version,
                LoginKey = LoggedUserManager.Manager.SessionKey
            };

            // serializable parameters
            string jsonParam = JsonDownloadParams.ToJson(model);

            // url
            string url = MKPServicesProxy.MKPServicesURL_DownloadAddin + HttpUtility.UrlEncode(jsonParam);

            // download
            WebRequest req = null;
            WebResponse rsp = null;

            // Creation failures are split by cause. A ConnectFailure marks the status as offline
            // and returns "3"; any other error returns "1". Each path re-enables the install lock
            // before returning.
            try
            {
                req = WebRequest.Create(url);
            }
            catch (WebException we)
            {
                Logger.LoggerInstance.LogException(we, "AddinManager.Core.ServicesConsumers.MKPServicesProxy.BeginDownloadAddin(Addin)", "Could not connect to marketplace download service.");
                Helpers.AddinsManagerStatus.Status.CanExecuteInstall = true;
                if (we.Status == WebExceptionStatus.ConnectFailure)
                {
                    Helpers.AddinsManagerStatus.Status.HasConnection = false;
                    return new object[] { ERR_CODE_NO_NET };
                }
                else
                {
                    Helpers.AddinsManagerStatus.Status.HasConnection = true;
                    return new Object[] { ERR_CODE_EXCEPTION };
                }
            }
            catch (Exception e)
            {
                Logger.LoggerInstance.LogException(e, "AddinManager.Core.ServicesConsumers.MKPServicesProxy.BeginDownloadAddin(Addin)", "Could not create request to marketplace download service.");
                Helpers.AddinsManagerStatus.Status.CanExecuteInstall = true;
                return new Object[] { ERR_CODE_EXCEPTION };
            }

            // The response gets the same classification, but only WebException is caught here.
            try
            {
                rsp = req.GetResponse();
            }
            catch (WebException we)
            {
                Logger.LoggerInstance.LogException(we, "AddinManager.Core.ServicesConsumers.MKPServicesProxy.BeginDownloadAddin(Addin)", "Could not connect to marketplace download service.");
                Helpers.AddinsManagerStatus.Status.CanExecuteInstall = true;
                if (we.Status == WebExceptionStatus.ConnectFailure)
                {
                    Helpers.AddinsManagerStatus.Status.HasConnection = false;
                    return new object[] { ERR_CODE_NO_NET };
                }
                else
                {
                    Helpers.AddinsManagerStatus.Status.HasConnection = true;
                    return new Object[] { ERR_CODE_EXCEPTION };
                }
             }

            // The service reports its status in the Content-Error header. The indexer gives null
            // when the header is absent.
            string err_code = rsp.Headers[CONTENT_ERROR_HEADER];
            if (err_code == ERR_CODE_SUCCESS)
            {
                // Last cancel check before writing begins.
                if (_CancelInstallation)
                {
                    _WasCanceled = true;
                    return new object[] { ERR_CODE_CANCELED };
                }

                using (BinaryReader dataStreamReader = new BinaryReader(rsp.GetResponseStream()))
                {
                    // Set the value of temporary path and filename
                    string idFilename;
                    string filename;
                    if (this.Action != ControlInstallAddin.Action.Download)
                    {
                       // Takes the text after the first '=' of the first Content-Disposition
                       // value, and Path.GetFileName drops any directory part. For example,
                       // "attachment; filename=pkg.zip" gives "pkg.zip".
                       idFilename = Path.GetFileName(rsp.Headers.GetValues("Content-Disposition")[0].Split('=')[1]);
                       // Empty, "." and ".." are refused because combining them would name the
                       // storage folder or its parent instead of a file.
                       if (String.IsNullOrEmpty(idFilename) || idFilename == "." || idFilename == "..")
                       {
                           return new object[] { ERR_CODE_EXCEPTION };
                       }
                       // Read again here for Install and Update, so the file is written into the
                       // configured storage folder.
                       DownloadDirectoryPath = ConfigManager.Manager[ConfigManager.INSTALL_STORAGE_DIR, true];
                       filename = Path.Combine(DownloadDirectoryPath, idFilename);
                    }
                    else
                    {
                        // For Download, the folder is taken from the path the user chose.
                        DownloadDirectoryPath = Path.GetDirectoryName(_TargetFilePath);
				        filename = _TargetFilePath;
                    }
                
				    //Create the file to save the file
                    Directory.CreateDirectory(DownloadDirectoryPath);
                    // The folder is created first if needed; File.Create overwrites an existing
                    // file of the same name.
                    using (FileStream fileStream = File.Create(filename))
                    {  
                        using (BinaryWriter writer = new BinaryWriter(fileStream))
                        {
                            // Copies in 1024-byte chunks until Read returns 0 at the end of the
                            // response stream; length limits each write to the bytes actually
                            // read.
                            byte[] buffer = new byte[1024];
                            int length = 0;
                            while ((length = dataStreamReader.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                writer.Write(buffer, 0, length);
                            }
                        }
                    }

                    // Records on the shared Addin object where the package was saved, once the
                    // file is fully written.
                    Addin.InstallationFilePath = filename;
                }
            }
            else if (err_code == ERR_CODE_EXPIRED_SESSION)
            {
                // Expiró la sesión, se intenta refrescar el LoginKey hacia el Service y se reintenta la descarga
                if (_RefreshLoginCount < MAX_REFRESH_LOGIN_COUNT)
                {
                    // Each refresh retries by recursion with a new request, rebuilding the
                    // parameters and reading SessionKey again after RefreshLogin.
                    _RefreshLoginCount++;
                    LoggedUserManager.Manager.RefreshLogin();
                    return Download();
                }
                else
                {
                    // At the limit the counter is cleared and the expired session is reported as
                    // unauthorized, "401".
                    _RefreshLoginCount = 0;
                    Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddinManager.Core.ServicesConsumers.Request_GetResponseCompleted(IAsyncCallback)", 
						"Se agoto el numero de reconexiones.");
                    return new object[] { ERR_CODE_UNAUTHORIZED };
                }
            }
			else if (err_code == ERR_CODE_UNAUTHORIZED && LoggedUserManager.Manager.IsLoggedUser)
			{
				// A 401 for a logged-in user logs that user out before returning the code. Without
				// a logged user, the 401 falls through and is returned unchanged.
				LoggedUserManager.Manager.Logout();
                            return new object[] { ERR_CODE_UNAUTHORIZED };
			}
            // Success also falls through to here and returns "200"; any other header value is
            // passed on as it is.
            return new object[] { err_code };
        }

        /// <summary>
        /// Called on the install worker thread after a successful download; the cancel flag is
        /// checked again because a cancel can arrive between the two workers.
        /// </summary>
        private void Install()
        {
            if (!_CancelInstallation)
            {
                AddinsManager.Manager.InstallAddin(Addin);
            }
            else
            {
                _WasCanceled = true;
                FireInstallationCompleted();
            }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Releases the install lock before notifying, so handlers can start a new operation.
        /// WasInstallation is true only for Install, so Update runs report false.
        /// </summary>
        private void FireInstallationCompleted()
        {
            Helpers.AddinsManagerStatus.Status.CanExecuteInstall = true;
            if (InstallationCompleted != null)
            {
                InstallationCompleted(this, new InstallationCompletedEventArgs()
                {
                    Addin = Addin,
                    WasInstallation = (this.Action == ControlInstallAddin.Action.Install),
                    InstallationDuration = _EndTime - _StartTime,
                    Canceled = _WasCanceled,
                    ErrCode = _ErrCode
                });
            }
        }

		private void Notify(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		/// <summary>
		/// Maps a code to translated text; codes without a case, such as "200", "0" or null, give
		/// an empty string.
		/// </summary>
		private string GetErrorMessage(string err_code)
        {
            string returnMessage = string.Empty;

            switch (err_code)
            {
                case ERR_CODE_CANCELED:
                    returnMessage = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_10"];
                    break;
                case ERR_CODE_EXCEPTION:
                    returnMessage = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_11"];
                    break;
                case ERR_CODE_EXPIRED_SESSION:
                    returnMessage = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_12"];
                    break;
                case ERR_CODE_NOT_COMPATIBLE_ADDIN_FOUND:
                    returnMessage = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_13"];
                    break;
                case ERR_CODE_UNAUTHORIZED:
                    returnMessage = TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_14"];
                    break;
                case ERR_CODE_ADDIN_NOT_FOUND:
                    // Only the not-found message is formatted with the add-in name.
                    returnMessage = String.Format(TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_15"], Addin.Name);
                    break;
                case ERR_CODE_SERVER_ERROR:
                    returnMessage = String.Format(TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_16"]);
                    break;
                case ERR_CODE_NO_NET:
                    returnMessage = String.Format(TranslationManager.Manager["CONTROL_INSTALL_ADDIN_STR_17"]);
                    break;
            }

            return returnMessage;
        }

        #endregion
    }
}
