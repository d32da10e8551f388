/*
 * Backs a WPF dialog that either downloads an add-in from the remote service or installs one from
 * a local file, and exposes labels, button states and progress to bindings through
 * PropertyChanged. A null add-in selects manual install from a chosen file; otherwise the add-in's
 * type decides whether the download is installed at once or only saved where the user picks.
 * Buttons report back through ExecuteAction with their current caption, so relabelling a button
 * also changes what it does next. A download runs as a chain of asynchronous callbacks sharing one
 * RequestState, and installation runs on a BackgroundWorker whose completion handler sets the
 * final message.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.Controllers;
using System.IO;
using Microsoft.Win32;
using System.Web;
using System.Net;
using Jalnora.AddInManager.Core.Helpers;
using System.Collections.Generic;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    public class ModelDialogDownload : INotifyPropertyChanged
    {
        /// <summary>
        /// The server reports its outcome in this response header as a string code, so success and
        /// failure are read from it rather than from the HTTP status, and the codes below are
        /// compared as strings.
        /// </summary>
        private const string CONTENT_ERROR_HEADER = "Content-Error";

        private const string ERR_CODE_SUCCESSFULLY = "200";
        private const string ERR_CODE_UNAUTHORIZED = "401";
        private const string ERR_CODE_EXPIRED_SESSION = "403";

        /// <summary>
        /// Upper bound on login refreshes after expired-session replies; _RefreshLoginCount is
        /// reset to zero when it is reached.
        /// </summary>
        private const int MAX_REFRESH_LOGIN_COUNT = 5;
        /// <summary>
        /// Internal codes passed to ChangeDownloadGUIProperties; they lie outside the server codes,
        /// so GetErrorDescription gives 1 and 2 its generic message.
        /// </summary>
        private const int ERR_NO_ERROR = 0;
        private const int ERR_EXCEPTION = 1;
        private const int ERR_RECONECTION_EXCEEDED = 2;

        #region PUBLIC

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Properties without change notification, such as Title, License and Acceptation, get
        /// their values here, since later assignments would not reach bindings that have already
        /// read them.
        /// </summary>
        public ModelDialogDownload(Addin addin)
        {
            this.Addin = addin;
            this._CanInstallAddin = false;
            this._IsManualInstall = (addin == null);
            this._RefreshLoginCount = 0;
            
            // The worker runs the AddinsManager installation off the calling thread; its
            // completion handler resets the buttons and shows the outcome.
            this._InstallWorker = new BackgroundWorker();
            this._InstallWorker.DoWork += new DoWorkEventHandler(InstallWorker_DoWork);
            this._InstallWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InstallWorker_RunWorkerCompleted);

            ComboCategoryItems = new List<string>();

            if (_IsManualInstall)
            {
                this.File = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR12"];
                this.Category = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR13"];
                this.BtnBrowseContent = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR17"];
                this.ManualInstallTooltipTitle = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR18"];
                this.ManualInstallTooltipText = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR19"];
                // The combo shows the string values of these three types, and InstallWorker_DoWork
                // matches the chosen text back to the enum.
                ComboCategoryItems.Add(EnumStringValue.GetStringValue(AddinTypes.Extension));
                ComboCategoryItems.Add(EnumStringValue.GetStringValue(AddinTypes.UserControls));
                ComboCategoryItems.Add(EnumStringValue.GetStringValue(AddinTypes.Patterns));
                // A height of zero hides the license box and 70 shows the file and category
                // container; the catalog branch swaps these values.
                this.TxtLicenseHeight = 0;
                this.Title = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR2"];
                this.ContainerManallInstallHeight = 70;
                this.Acceptation = string.Empty;
                this.Agreement = string.Empty;
                this.License = string.Empty;
                this.BtnInstallContent = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR2"];
                this.BtnInstallIsEnabled = false;
            }
            else
            {
                this.TxtLicenseHeight = 114;
                this.ContainerManallInstallHeight = 0;
                this.Agreement = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR5"];
                // Matching is by substring on the upper-cased, trimmed license and the first hit
                // wins; with no hit License stays null.
                string license = addin.License.ToUpper().Trim();
                // LGPL is tested before GPL because "LGPL" contains "GPL"; for example "lgpl-3.0"
                // becomes "LGPL-3.0" and takes the LGPL text.
                if (license.Contains("BSD"))
                {
                    // The BSD and Apache templates receive the year then the author, while the MPL
                    // template receives them in the opposite order.
                    this.License = string.Format(TranslationManager.Manager["LICENSE_BSD"], Addin.Date.Year, Addin.Author);
                }
                else if (license.Contains("LGPL"))
                {
                    this.License = TranslationManager.Manager["LICENSE_LGPL"];
                }
                else if (license.Contains("GPL"))
                {
                    this.License = TranslationManager.Manager["LICENSE_GPL"];
                }
                else if (license.Contains("MPL"))
                {
                    this.License = string.Format(TranslationManager.Manager["LICENSE_MPL"], Addin.Author, Addin.Date.Year);
                }
                else if (license.Contains("PRIVATE"))
                {
                    this.License = TranslationManager.Manager["LICENSE_PRIVATE"];
                }
                else if (license.Contains("APACHE"))
                {
                    this.License = string.Format(TranslationManager.Manager["LICENSE_APACHE"], Addin.Date.Year, Addin.Author);
                }

                // Only these three types are installed here: they download into the install
                // storage directory and install at once. Any other type is only saved to a path
                // the user picks, with the button captioned by the STR6 text that ExecuteAction
                // maps to the save prompt.
                if (Addin.Type == Model.AddinTypes.UserControls || Addin.Type == Model.AddinTypes.Extension || Addin.Type == Model.AddinTypes.Patterns)
                {
                    this.Title = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR2"];
                    // The backing field is written directly, so no PropertyChanged is raised; the
                    // acceptance sentence below embeds this caption.
                    this._BtnInstallContent = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR2"];
                    this._CanInstallAddin = true;
                }
                else
                {
                    this.File = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR12"];
                    this.Category = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR13"];
                    this.BtnBrowseContent = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR17"];
                    this.Title = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR1"];
                    this._BtnInstallContent = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR6"];
                }

                this.Acceptation = string.Format(TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR4"], this._BtnInstallContent);
            }

            this.BtnCancelContent = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR3"];
            this.BtnCancelIsEnabled = true;
            this.BtnInstallIsEnabled = true;
            // The progress bar stays hidden until a download or install starts.
            this.DldProgressVisibility = Visibility.Hidden;
        }

        /// <summary>
        /// The action is the caption of the pressed button compared against translated texts; the
        /// order of tests matters because the STR2 caption means download-and-install for a catalog
        /// add-in but install-from-file in manual mode.
        /// </summary>
        public void ExecuteAction(string action)
        {
            // Clears the previous outcome so an old message does not linger while the new action
            // runs.
            this.ResultMsg = string.Empty;
            if (action == TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR6"])
            {
                // Example: MainItemName "pkg.7z" gives ext "7z", the archive description, and the
                // filter "(<description> .7z)|*.7z".
                string ext = Path.GetExtension(this.Addin.MainItemName).TrimStart('.');

                string strBook = "";
                switch (ext.ToLower())
                {
                    case "zip":
                    case "rar":
                    case "7z":
                        strBook = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR22"];
                        break;
                    case "msi":
                    case "exe":
                        strBook = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR23"];
                        break;
                    case "gif":
                    case "jpeg":
                    case "jpg":
                    case "png":
                        strBook = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR24"];
                        break;
                    case "dll":
                        strBook = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR25"];
                        break;
                    // An unrecognised extension gets a generic description formatted with the
                    // extension itself.
                    default:
                        strBook = string.Format(TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR30"], ext);
                        break;
                }

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.CheckPathExists = true;
                // InitialDirectory is empty on a new dialog, so the suggested name is just
                // MainItemName.
                sfd.FileName = System.IO.Path.Combine(sfd.InitialDirectory, this.Addin.MainItemName);
                sfd.Filter = string.Format("({0} .{1})|*.{1}", strBook, ext);
                bool? result = sfd.ShowDialog();
                // A cancelled prompt leaves _SelectedFileName unchanged and starts nothing.
                if((bool)result)
                {
                    this._SelectedFileName = sfd.FileName;
                    BeginDownloadAddin();
                }
            }
            else
            {
                // Catalog install: download first; Stream_ReadCallback starts the install worker
                // once the file is on disk.
                if (action == TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR2"] && !_IsManualInstall)
                {
                    BeginDownloadAddin();
                }
                else if (action == TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR7"])
                {
                    // STR7 is the caption given after a successful install or save, so pressing it
                    // closes the dialog.
                    this.Dialog.Visibility = Visibility.Collapsed;
                }
                else if (action == TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR2"])
                {
                    // Manual install skips the download and installs the file named in the dialog.
                    this._InstallWorker.RunWorkerAsync();
                }
                else if (action == TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR20"])
                {
                    // Rebuilds the folder part of the saved path by dropping the last segment and
                    // skipping empty ones; for example C:\dl\pkg.zip gives C:\dl\ to open.
                    string[] path = this._SelectedFileName.Split('\\');
                    string tmp = string.Empty;
                    for (int i = 0; i < (path.Length - 1); i++)
                    {
                        string aux = path[i];
                        if (!string.IsNullOrEmpty(aux))
                        {
                            tmp = tmp + aux + "\\";
                        }
                    }
                    
                    tmp.OpenFolderInExplorer();
                }
            }
        }

        /// <summary>
        /// Null in manual install mode; set by the constructor.
        /// </summary>
        public Addin Addin { get; set; }
        /// <summary>
        /// The owning view; it must be assigned before any action runs, because downloads, manual
        /// installs and the close action read or write it.
        /// </summary>
        public DialogDownload Dialog { get; set; }
        /// <summary>
        /// Setters of the notifying properties return early on an unchanged value, so bindings hear
        /// only of real changes.
        /// </summary>
        public Visibility DldProgressVisibility 
        {
            get
            {
                return this._DldProgressVisibility;
            }
            set
            {
                if (this._DldProgressVisibility == value)
                {
                    return;
                }

                this._DldProgressVisibility = value;
                this.Notify("DldProgressVisibility");
            }
        }
        public List<string> ComboCategoryItems { get; set; }
        /// <summary>
        /// Only a change to true raises PropertyChanged; BeginDownloadAddin sets it to false first,
        /// so each finished download, good or failed, notifies once.
        /// </summary>
        public bool DownloadCompleted
        {
            get
            {
                return this._DownloadCompleted;
            }
            set
            {
                if (this._DownloadCompleted == value)
                {
                    return;
                }

                this._DownloadCompleted = value;
                
                if (value)
                {
                    this.Notify("DownloadCompleted");
                }
            }
        }
        public bool IsIndeterminate
        {
            get
            {
                return this._IsIndeterminate;
            }
            set
            {
                if (this._IsIndeterminate == value)
                {
                    return;
                }

                this._IsIndeterminate = value;
                this.Notify("IsIndeterminate");
            }
        }
        public bool BtnCancelIsEnabled 
        {
            get
            {
                return this._BtnCancelIsEnabled;
            }
            set
            {
                if (this._BtnCancelIsEnabled == value)
                {
                    return;
                }

                this._BtnCancelIsEnabled = value;
                this.Notify("BtnCancelIsEnabled");
            }
        }
        public bool BtnInstallIsEnabled
        {
            get
            {
                return this._BtnInstallIsEnabled;
            }
            set
            {
                if (this._BtnInstallIsEnabled == value)
                {
                    return;
                }

                this._BtnInstallIsEnabled = value;
                this.Notify("BtnInstallIsEnabled");
            }
        }
        /// <summary>
        /// Plain properties raise no change notification, so their values must be in place before
        /// the view reads them.
        /// </summary>
        public double ContainerManallInstallHeight { get; set; }
        public double TxtLicenseHeight { get; set; }
        public string Title { get; set; }
        public string Install { get; set; }
        public string License { get; set; }
        public string Agreement { get; set; }
        public string Acceptation { get; set; }
        public string File { get; set; }
        public string Category { get; set; }
        public string BtnBrowseContent { get; set; }
        public string BtnInstallContent
        {
            get
            {
                return this._BtnInstallContent;
            }
            set
            {
                if (this._BtnInstallContent == value)
                {
                    return;
                }

                this._BtnInstallContent = value;
                this.Notify("BtnInstallContent");
            }
        }
        public string BtnCancelContent
        {
            get
            {
                return this._BtnCancelContent;
            }
            set
            {
                if (this._BtnCancelContent == value)
                {
                    return;
                }

                this._BtnCancelContent = value;
                this.Notify("BtnCancelContent");
            }
        }
        public string ManualInstallTooltipTitle { get; set; }
        public string ManualInstallTooltipText { get; set; }
        public string ResultMsg 
        {
            get
            {
                return this._ResultMsg;
            }
            set
            {
                if (this._ResultMsg == value)
                {
                    return;
                }

                this._ResultMsg = value;
                this.Notify("ResultMsg");
            }
        }
        /// <summary>
        /// Read-only; fixed by the constructor from whether an add-in was given.
        /// </summary>
        public bool IsManualInstall
        {
            get
            {
                return this._IsManualInstall;
            }
        }

        #endregion

        #region PRIVATE_METHODS

        /// <summary>
        /// Runs when DoWork finishes: re-enables both buttons, then narrows them by result. On
        /// success cancel is disabled again and the install button takes the STR7 caption, which
        /// ExecuteAction treats as close, and the current view is refreshed.
        /// </summary>
        private void InstallWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Deshabilitar el Indeterminate.
            this.IsIndeterminate = false;
            this.DldProgressVisibility = Visibility.Hidden;
            this.BtnInstallIsEnabled = true;
            this.BtnCancelIsEnabled = true;

            switch (this._InstallationResult)
            { 
                case ActionsResults.Successfully:
                    this.BtnCancelIsEnabled = false;
                    this.BtnInstallContent = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR7"];
                    this.ResultMsg = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR10"];

                    GUIManager.Manager.RefreshCurrentView();
                    break;

                case ActionsResults.NotSuccessfully:
                    Logger.LoggerInstance.DebugLog(Logger.TODO_CATEGORY, "AddInManager.Core.Views.Controls.ControlDownloadDialogModel.InstallAddin()",
                                       "Implementar la logica para el cambio en la GUI cuando no se pudo instalar correctamente un Addin.");
                    this.ResultMsg = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR11"];
                    break;
                
                // NotExecuted gets its own message, distinct from a failed install.
                case ActionsResults.NotExecuted:
                    this.ResultMsg = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR9"];
                    break;
            }
        }

        /// <summary>
        /// Catalog add-ins are passed whole to AddinsManager after Stream_ReadCallback stored the
        /// download path on them; manual installs map the chosen category text back to a type.
        /// </summary>
        private void InstallWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DldProgressVisibility = Visibility.Visible;
            IsIndeterminate = true;
            BtnInstallIsEnabled = false;
            BtnCancelIsEnabled = false;

            if (!this._IsManualInstall)
            {
                this._InstallationResult = AddinsManager.Manager.InstallAddin(this.Addin);
            }
            else
            {
                // All marks no match; an unrecognised category sets error, InstallAddin is not
                // called, and _InstallationResult keeps its earlier value.
                AddinTypes addinType = AddinTypes.All;
                bool error = false;

                if (this.Dialog.Category == EnumStringValue.GetStringValue(AddinTypes.Extension))
                {
                    addinType = AddinTypes.Extension;
                }
                else if (this.Dialog.Category == EnumStringValue.GetStringValue(AddinTypes.Patterns))
                {
                    addinType = AddinTypes.Patterns;
                }
                else if (this.Dialog.Category == EnumStringValue.GetStringValue(AddinTypes.UserControls))
                {
                    addinType = AddinTypes.UserControls;
                }
                else
                {
                    error = true;
                }

                if (!error)
                {
                    this._InstallationResult = AddinsManager.Manager.InstallAddin(this.Dialog.FileName, addinType);
                }
            }
        }

        /// <summary>
        /// Starts the request and returns at once; the response arrives on
        /// Request_GetResponseCompleted with a RequestState that carries the request and the
        /// expected size between callbacks.
        /// </summary>
        private void BeginDownloadAddin()
        {
            this.BtnInstallIsEnabled = false;
            if (this.Addin == null)
            {
                // Manual install has no Addin, so only catalog actions may reach this method.
                throw new AddinManagerException("Cant download addin, null reference");
            }

            // The parameters carry the add-in name and version, details of the installed host
            // build, and the current session key.
            JsonDownloadParams paramsDownload = new JsonDownloadParams();
            paramsDownload.AddinName = this.Addin.Name;
            paramsDownload.AddinVersion = this.Addin.Version;
            paramsDownload.GXBuild = AddInManager.Helpers.GeneXus.Installed.BuildNumber.ToString();
            paramsDownload.GXPackage = AddInManager.Helpers.GeneXus.Installed.PackageCompatibilityNumber.ToString();
            paramsDownload.GXUpgrade = AddInManager.Helpers.GeneXus.Installed.Upgrade;
            paramsDownload.GXVersion = AddInManager.Helpers.GeneXus.Installed.VersionName;
            paramsDownload.GXFullVersion = AddInManager.Helpers.GeneXus.Installed.Version;
            paramsDownload.LoginKey = LoggedUserManager.Manager.SessionKey;

            // Flags are cleared before the request so ChangeDownloadGUIProperties later moves
            // DownloadCompleted from false to true and notifies.
            this.Dialog.DownloadCompleted = false;
            this.Dialog.DownloadFailed = false;
            this.DownloadCompleted = false;

            string jsonDownloadParams = JsonDownloadParams.ToJson(paramsDownload);
            // The whole JSON document is URL-encoded and appended to the service address.
            string url = ServicesConsumers.MKPServicesProxy.MKPServicesURL_DownloadAddin + HttpUtility.UrlEncode(jsonDownloadParams);
            try
            {
                WebRequest request = WebRequest.Create(url);
                RequestState requestState = new RequestState();
                requestState.request = request;
                requestState.totalDataSize = Addin.MainItemSize;
                request.BeginGetResponse(new AsyncCallback(this.Request_GetResponseCompleted), requestState);
                this.DldProgressVisibility = Visibility.Visible;
                this.IsIndeterminate = true;
            }
            catch (WebException exWeb)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddinManager.Core.ServicesConsumers.MKPServicesProxy.BeginDownloadAddin(Addin)", exWeb.Message);
                // A WebException also marks the manager as offline; other exceptions only log and
                // show the generic error.
                AddinsManagerStatus.Status.HasConnection = false;
                ChangeDownloadGUIProperties(false, ERR_EXCEPTION);
            }
            catch (Exception ex)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddinManager.Core.ServicesConsumers.MKPServicesProxy.BeginDownloadAddin(Addin)", ex.Message);
                ChangeDownloadGUIProperties(false, ERR_EXCEPTION);
            }
        }

        /// <summary>
        /// Runs on a callback thread when the headers arrive and routes on the Content-Error value:
        /// "200" starts reading the body, "403" refreshes the login and retries, "401" with a
        /// logged-in user logs out, and anything else is shown as an error.
        /// </summary>
        private void Request_GetResponseCompleted(IAsyncResult asyncResult)
        {
            try
            {
                RequestState requestState = (RequestState)asyncResult.AsyncState;
                WebRequest request = requestState.request;
                requestState.response = request.EndGetResponse(asyncResult);

                string errCodeHeader = requestState.response.Headers[CONTENT_ERROR_HEADER];
                if (errCodeHeader == ERR_CODE_SUCCESSFULLY)
                {
                    requestState.responseStream = requestState.response.GetResponseStream();
                    // Each read fills the shared buffer with up to BUFFER_SIZE bytes;
                    // Stream_ReadCallback copies the chunk and asks for the next.
                    requestState.responseStream.BeginRead(requestState.bufferRead, 0, RequestState.BUFFER_SIZE, new AsyncCallback(Stream_ReadCallback), requestState);
                }
                else if (errCodeHeader == ERR_CODE_EXPIRED_SESSION)
                {
                    // Example: from 0, five expired-session replies raise the count to 5, so the
                    // sixth resets it to 0 and reports ERR_RECONECTION_EXCEEDED, which shows the
                    // generic message.
                    if (_RefreshLoginCount < MAX_REFRESH_LOGIN_COUNT)
                    {
                        _RefreshLoginCount++;
                        LoggedUserManager.Manager.RefreshLogin();
                        // The retry re-enters through the STR6 action, which shows the save prompt
                        // again before a new download starts.
                        ExecuteAction(TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR6"]);
                    }
                    else
                    {
                        _RefreshLoginCount = 0;
                        Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddinManager.Core.ServicesConsumers.Request_GetResponseCompleted(IAsyncCallback)", "Se agoto el numero de reconexiones.");
                        ChangeDownloadGUIProperties(false, ERR_RECONECTION_EXCEEDED);
                    }
                }
                else if (errCodeHeader == ERR_CODE_UNAUTHORIZED && LoggedUserManager.Manager.IsLoggedUser)
                {
                    LoggedUserManager.Manager.Logout();
                    // ChangeDownloadGUIProperties turns 401 into the unauthorised message.
                    ChangeDownloadGUIProperties(false, int.Parse(errCodeHeader));
                }
                else
                {
                    Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddinManager.Core.ServicesConsumers.Request_GetResponseCompleted(IAsyncCallback)", string.Format("Error {0} recibido al descargar addin {1}.", errCodeHeader, this.Addin.Id));
                    // When the header is missing, int.Parse throws on null and the catch below
                    // reports ERR_EXCEPTION; a 401 without a logged-in user also lands here and
                    // still maps to the unauthorised text.
                    ChangeDownloadGUIProperties(false, int.Parse(errCodeHeader));
                }
            }
            catch (Exception ex)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddinManager.Core.ServicesConsumers.Request_GetResponseCompleted(IAsyncCallback)", string.Format("Msg: {0}; Stacktrace: {1}.", ex.Message, ex.StackTrace));
                ChangeDownloadGUIProperties(false, ERR_EXCEPTION);
            }
        }

        /// <summary>
        /// Appends each chunk to requestData and chains the next BeginRead until a read returns 0,
        /// which marks the end of the body; the whole file is held in memory before it is written.
        /// </summary>
        private void Stream_ReadCallback(IAsyncResult asyncResult)
        {
            try
            {
                RequestState requestState = (RequestState)asyncResult.AsyncState;
                Stream responseStream = requestState.responseStream;
                int read = responseStream.EndRead(asyncResult);
                if (read > 0)
                {
                    for (int i = 0; i < read; i++)
                    {
                        requestState.requestData.Add(requestState.bufferRead[i]);
                    }
                    responseStream.BeginRead(requestState.bufferRead, 0, RequestState.BUFFER_SIZE, new AsyncCallback(Stream_ReadCallback), requestState);
                }
                else
                {
                    // A body of zero or one byte writes no file, yet the steps after it still run.
                    if (requestState.requestData.Count > 1)
                    {
                        // The name is taken after the first '=' of Content-Disposition and
                        // stripped of any path; for example "attachment; filename=pkg.zip" gives
                        // "pkg.zip".
                        string fileName = System.IO.Path.GetFileName(requestState.response.Headers.GetValues("Content-Disposition")[0].Split('=')[1]);
                        this._DownloadDirectoryPath = ConfigManager.Manager[ConfigManager.INSTALL_STORAGE_DIR, true];
                        // Installable add-ins go to the configured storage directory and others to
                        // the path chosen in the save prompt; the storage directory is created in
                        // both cases.
                        string filePath = this._CanInstallAddin ? System.IO.Path.Combine(this._DownloadDirectoryPath, fileName) : this._SelectedFileName;
                        System.IO.Directory.CreateDirectory(this._DownloadDirectoryPath);
                        FileStream fileStream = System.IO.File.Create(filePath);

                        BinaryWriter binaryWriter = new BinaryWriter(fileStream);
                        binaryWriter.Write(requestState.requestData.ToArray());
                        binaryWriter.Close();
                        fileStream.Close();

                        // The path is stored on the Addin for the steps that follow.
                        this.Addin.InstallationFilePath = filePath;
                    }

                    responseStream.Close();
                    requestState.response.Close();

                    // Installable add-ins continue straight into the worker; the others finish
                    // here, with the install button relabelled to open the folder (STR20) and
                    // cancel relabelled to close the dialog (STR7).
                    if (this._CanInstallAddin)
                    {
                        this._InstallWorker.RunWorkerAsync();
                    }
                    else
                    {
                        this.ChangeDownloadGUIProperties(true, ERR_NO_ERROR);

                        this.ResultMsg = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR21"];
                        this.BtnInstallContent = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR20"];
                        this.BtnCancelContent = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR7"];
                        this.BtnCancelIsEnabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddinManager.Core.ServicesConsumers.Stream_ReadCallback(IAsyncCallback)", ex.Message);
                ChangeDownloadGUIProperties(false, ERR_EXCEPTION);
            }

        }

        /// <summary>
        /// Raises PropertyChanged for one property name when there is a subscriber.
        /// </summary>
        private void Notify(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Common end state for a download: both paths set the dialog's DownloadCompleted, hide
        /// progress and re-enable install; success also disables cancel, while failure sets
        /// DownloadFailed, shows the text for errCode and leaves cancel as it was.
        /// </summary>
        private void ChangeDownloadGUIProperties(bool ok, int errCode)
        {
            if (ok)
            {
                Dialog.DownloadCompleted = true;
                Dialog.DownloadFailed = false;

                DldProgressVisibility = Visibility.Hidden;
                BtnCancelIsEnabled = false;
                IsIndeterminate = false;
                BtnInstallIsEnabled = true;
                DownloadCompleted = true;
            }
            else
            {
                Dialog.DownloadCompleted = true;
                Dialog.DownloadFailed = true;

                DldProgressVisibility = Visibility.Hidden;
                IsIndeterminate = false;
                BtnInstallIsEnabled = true;
                ResultMsg = GetErrorDescription(errCode);
                DownloadCompleted = true;
            }
        }

        /// <summary>
        /// 401, 403 and 405 have their own texts, 200 gives an empty string, and every other value,
        /// including internal codes 1 and 2 and 402 or 404, gets the generic text.
        /// </summary>
        private string GetErrorDescription(int errCode)
        {
            string tmpoResult = string.Empty;
            switch (errCode)
            {
                case 401:
                    tmpoResult = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR26"];
                    break;
                case 403:
                    tmpoResult = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR27"];
                    break;
                case 405:
                    tmpoResult = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR28"];
                    break;
                case 200:
                    break;
                case 404:
                case 402:
                default:
                    tmpoResult = TranslationManager.Manager["CONTROL_DOWNLOAD_DIALOG_STR29"];
                    break;
            }

            return tmpoResult;
        }

        #endregion

        #region FIELDS

        /// <summary>
        /// True only for a catalog add-in of an installable type; decides whether a finished
        /// download is installed or just saved.
        /// </summary>
        private bool _CanInstallAddin;
        private bool _IsManualInstall;
        private bool _IsIndeterminate;
        private bool _BtnCancelIsEnabled;
        private bool _BtnInstallIsEnabled;
        private bool _DownloadCompleted;

        private string _BtnCancelContent;
        private string _BtnInstallContent;
        private string _ResultMsg;
        /// <summary>
        /// Install storage directory, read from configuration at the end of each download.
        /// </summary>
        private string _DownloadDirectoryPath;
        /// <summary>
        /// Set by the save prompt; used as the target for add-ins that are only saved and as the
        /// source of the folder opened by the STR20 action.
        /// </summary>
        private string _SelectedFileName;

        private Visibility _DldProgressVisibility;

        private BackgroundWorker _InstallWorker;
        /// <summary>
        /// Written by DoWork and read by RunWorkerCompleted.
        /// </summary>
        private ActionsResults _InstallationResult;

        /// <summary>
        /// Number of expired-session retries made, capped by MAX_REFRESH_LOGIN_COUNT and reset to
        /// zero when the cap is reached.
        /// </summary>
        private int _RefreshLoginCount;

        #endregion
    }
}
