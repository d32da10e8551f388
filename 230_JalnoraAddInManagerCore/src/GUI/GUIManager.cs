/*
 * Coordinates the add-in manager's WPF screens through one lazily created instance that owns a
 * single CurrentView host and swaps the page shown in it. Navigation pushes the outgoing page onto
 * a stack so that GoBack can restore it, and every assignment to _CurrentPage is forwarded to the
 * host. Requests that need a signed-in user are stored as an Action, and a login starts behind a
 * wait popup. When the login completes, the stored action is handed to DoRunPreviusAction
 * subscribers. Searches run on a BackgroundWorker against the current main view, and the wait
 * popup stays up until that view refreshes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Jalnora.AddInManager.Core.GUI.MainViews;
using System.Windows.Controls;
using Jalnora.AddInManager.Core.Controllers;
using System.Threading;
using Jalnora.AddInManager.Core.GUI.Utils;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.GUI.Components;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Helpers;
using Jalnora.Common.Controls.Basic;

namespace Jalnora.AddInManager.Core.GUI
{
    /// <summary>
    /// A deferred user request, made of its kind plus named arguments, so it can be replayed after
    /// login. DownloadAddin and MakeAddinReview store the add-in under the "Addin" key.
    /// </summary>
    public class Action
    {
        /// <summary>
        /// None is pinned to 0 and InstallAddin to 1, so the others count up from there:
        /// UninstallAddin is 2, UpdateAddin 3, DownloadAddin 4 and MakeReview 5.
        /// </summary>
        public enum ActionTypes
        {
            InstallAddin = 1,
            UninstallAddin,
            UpdateAddin,
            DownloadAddin,
            MakeReview,
            None = 0
        }

        /// <summary>
        /// Every constructor chains to this one, so Arguments is never null.
        /// </summary>
        public Action()
        {
            this.Arguments = new Dictionary<string, object>();
        }

        public Action(ActionTypes type) : this()
        {
            this.Type = type;
        }

        /// <summary>
        /// Entries are copied into the instance's own dictionary, so later changes to the caller's
        /// dictionary are not seen. Source keys are unique, so Add cannot hit a duplicate, but a
        /// null dictionary throws in the foreach.
        /// </summary>
        public Action(ActionTypes type, Dictionary<string, object> arguments) : this(type)
        {
            foreach (KeyValuePair<string, object> argument in arguments)
            {
                this.Arguments.Add(argument.Key, argument.Value);
            }
        }

        public ActionTypes Type
        {
            get;
            set;
        }

        public Dictionary<string, object> Arguments
        {
            get;
            private set;
        }
    }

	public class GUIManager : INotifyPropertyChanged
    {
		#region Consts

        /// <summary>
        /// Milliseconds the Manager getter waits for the semaphore before giving up.
        /// </summary>
        private static int MAX_WAIT_TIME = 2000;

		#endregion

		#region Fields

		private static GUIManager _Manager = null;
		private UserControl __CurrentPage;
        /// <summary>
        /// Binary semaphore that lets only one caller at a time create the instance and its first
        /// page.
        /// </summary>
        private static Semaphore _ConstSerializer = new Semaphore(1, 1);
        /// <summary>
        /// Twelve wait-popup animation frames, added to the animator in this order by Initialize.
        /// </summary>
        private static readonly List<string> _WaitingControlImages = new List<string>(new[]
        {
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_0.png",
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_1.png",
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_2.png",
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_3.png",
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_4.png",
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_5.png",
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_6.png",
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_7.png",
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_8.png",
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_9.png",
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_10.png",
            "/Jalnora.AddInManager.Core;component/Resources/Images/loading/loading_11.png"
        });
        private ControlImageAnimator _WaitingControl;
        private BackgroundWorker _SearchWorker;
        private CurrentView _CurrentView;
        /// <summary>
        /// Pages replaced by ChangeMainView and ViewAddin, which GoBack pops to restore.
        /// </summary>
        private Stack<UserControl> _PreviousPages;
        /// <summary>
        /// Remembered so RepeatSearch can run the last search again; it stays empty until
        /// BeginSearch runs.
        /// </summary>
        private string _LastSearchKey;
        /// <summary>
        /// Set by StartInstallAddin so that the next GoBack refreshes the main view.
        /// </summary>
        private bool _RefreshIfGoBack;

		#endregion
		
		#region Methods

        /// <summary>
        /// If WaitOne times out after MAX_WAIT_TIME, nothing is created and the current _Manager is
        /// returned as is, which is null before the first successful access. A StartPage that
        /// throws is logged and _CurrentPage stays null, so the next access tries to build it
        /// again.
        /// </summary>
        public static GUIManager Manager
        {
            get 
            { 
                if (_ConstSerializer.WaitOne(MAX_WAIT_TIME))
                {
                    if (_Manager == null)
                        _Manager = new GUIManager();

                    if (_Manager != null && _Manager._CurrentPage == null)
                    {
                        try
                        {
                            StartPage firstPage = new StartPage();
                            firstPage.Init();
                            _Manager._CurrentPage = firstPage;
                        }
                        catch (Exception ex)
                        {
                            _Manager._CurrentPage = null;
                            Logger.LoggerInstance.LogException(ex, "AddInManager.Core.GUI.GUIManager.get_Manager()");
                        }
                    }
                    // Released only when WaitOne succeeded, which keeps the count within the
                    // semaphore's maximum of 1.
                    _ConstSerializer.Release();
                }
                return _Manager;
            }
        }

        #endregion

		#region Properties

        /// <summary>
        /// The host control whose content is replaced on every page change.
        /// </summary>
        public UserControl CurrentView
        {
            get { return this._CurrentView; }
        }

        #endregion
		
		#region Methods

		/// <summary>
		/// Menu navigation entry point; the work is done in ChangeMainView.
		/// </summary>
		public void ShowPage(Menu menu)
        {
            this.ChangeMainView(menu);
		}

		#endregion

		#region Events

		public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised from SessionManager_LoginCompleted with the stored PreviousAction so that
        /// subscribers can carry it out.
        /// </summary>
        internal event DoRunPreviusActionEventHandler DoRunPreviusAction;

		#endregion

		#region Internal Properties

        /// <summary>
        /// The view last built by ChangeMainView; searching, refreshing and selecting an update all
        /// act on it.
        /// </summary>
        internal UserControl MainView
        {
            get;
            private set;
        }

        internal ViewsFilter Filter
        {
            get;
            set;
        }

		#endregion
		
		#region Internal Methods

        /// <summary>
        /// The current page is pushed first so that GoBack returns to it, then the add-in detail
        /// page replaces it.
        /// </summary>
        internal void ViewAddin(Addin addin)
        {
            this._PreviousPages.Push(this._CurrentPage);

            AddinPage addinPage = new AddinPage();
            addinPage.Initialize(addin);

            this._CurrentPage = addinPage;
        }

        /// <summary>
        /// Set by Login and read when the login completes; null means there is nothing to replay.
        /// </summary>
        internal Action PreviousAction
        {
            get;
            set;
        }

        /// <summary>
        /// Builds a fresh Updates view, then asks it to select the add-in through the shared
        /// Filter.
        /// </summary>
        internal void GoToUpdateAddin(Addin addin)
        {
            this.ChangeMainView(Menu.Updates);
            (this.MainView as IMainView).SelectAddin(addin, this.Filter);
        }

        /// <summary>
        /// A request made while a search is still running is dropped, not queued. The wait popup
        /// stays up until SearchWorker_RunWorkerCompleted hides it.
        /// </summary>
        internal void BeginSearch(string searchKey)
        {
            if (!this._SearchWorker.IsBusy)
            {
                this.ShowWaitScreen();
                this._LastSearchKey = searchKey;
                this._SearchWorker.RunWorkerAsync(searchKey);
            }
        }

        #endregion
		
		#region Private Methods

        private void AddinsManagerStatus_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to a lost connection; getting the connection back does not clear the
            // error here.
            if (e.PropertyName == "HasConnection")
            {
                if (!AddinsManagerStatus.Status.HasConnection)
                {
                    AddinsManagerStatus.Status.ErrorMsg = TranslationManager.Manager["CONTROL_POPUP_STR_03"];
                    AddinsManagerStatus.Status.ErrorOcurred = true;
                }
            }
        }
		
		#endregion
		
		#region Internal Methods

        /// <summary>
        /// A menu outside the switch leaves MainView unchanged, so the previous main view is
        /// initialized and shown again. The view is wrapped in a new StartPage, and the page it
        /// replaces is kept for GoBack.
        /// </summary>
        internal void ChangeMainView(Menu menu)
        {
            switch (menu)
            {
                case Menu.Genexus:
                    this.MainView = new ViewHome();
                    break;
                case Menu.Installed:
                case Menu.Updates:
                    this.MainView = new ViewInstalled(menu);
                    break;
                case Menu.MKP:
                    this.MainView = new ViewMarketplace();
                    break;
            }

            // The view is initialized before it is placed inside the StartPage.
            if (this.MainView != null) (this.MainView as IMainView).Initialize();

            //Push current page to the stack to move back to this view
            this._PreviousPages.Push(this._CurrentPage);

            // Each call builds its own StartPage, so pages on the stack keep their own content.
            StartPage s = new StartPage();
            s.ChangeContentPage(this.MainView, menu);
            this._CurrentPage = s;
        }

        /// <summary>
        /// A signed-in user sees the download dialog at once. Otherwise the request is stored with
        /// the add-in under "Addin" and replayed through DoRunPreviusAction once the login
        /// completes.
        /// </summary>
        internal void DownloadAddin(Addin addin)
        {
            if (LoggedUserManager.Manager.IsLoggedUser)
            {
                ModelDialogDownload modelDialogDownload = new ModelDialogDownload(addin);
                DialogDownload dialog = new DialogDownload(modelDialogDownload);
                dialog.Visibility = Visibility.Visible;

                this._CurrentView.ShowPopUp(dialog);
            }
            else
            {
                Action previousAction = new Action(Action.ActionTypes.DownloadAddin);
                previousAction.Arguments.Add("Addin", addin);
                this.Login(previousAction);
            }
        }

        internal void Login()
        {
            this.Login(null);
        }

        /// <summary>
        /// The action is stored before the login starts so that SessionManager_LoginCompleted can
        /// find it. That handler also hides the wait popup shown here.
        /// </summary>
        internal void Login(Action previousAction)
        {
            this.PreviousAction = previousAction;

            this.ShowWaitScreen();
            LoggedUserManager.Manager.BeginLogin();
        }

        /// <summary>
        /// Does nothing while _CurrentView is null. Otherwise it starts the animation, then shows
        /// the animator as the popup.
        /// </summary>
        internal void ShowWaitScreen()
        {
            if (this._CurrentView != null)
            {
                this._WaitingControl.Play();
                this._CurrentView.ShowPopUp(this._WaitingControl);
            }
        }

        /// <summary>
        /// Undoes ShowWaitScreen in reverse order: the popup is removed first, then the animation
        /// is stopped.
        /// </summary>
        internal void HiddeWaitScreen()
        {
            if (this._CurrentView != null)
            {
                this._CurrentView.HidePopUp();
                this._WaitingControl.Stop();
            }
        }

        /// <summary>
        /// Uses the same login gate as DownloadAddin, but stores a MakeReview action.
        /// </summary>
        internal void MakeAddinReview(Addin addin)
        {
            if (LoggedUserManager.Manager.IsLoggedUser)
            {
                DialogMakeReview dialog = new DialogMakeReview(addin);
                dialog.Visibility = Visibility.Visible;

                this._CurrentView.ShowPopUp(dialog);
            }
            else
            {
                Action previousAction = new Action(Action.ActionTypes.MakeReview);
                previousAction.Arguments.Add("Addin", addin);
                this.Login(previousAction);
            }            
        }

        /// <summary>
        /// Does nothing until a main view has been chosen.
        /// </summary>
        internal void RefreshCurrentView()
        {
            if (this.MainView != null)
            {
                (this.MainView as IMainView).Refresh();
            }
        }

        /// <summary>
        /// Opens the download dialog with no add-in, and without any login check.
        /// </summary>
        internal void InstallLocalAddin()
        {
            ModelDialogDownload modelDialogDownload = new ModelDialogDownload(null);
            DialogDownload dialog = new DialogDownload(modelDialogDownload);
            dialog.Visibility = Visibility.Visible;

            this._CurrentView.ShowPopUp(dialog);
        }

        /// <summary>
        /// ret never changes, so the result is always true. Signing out is skipped when nobody is
        /// logged in.
        /// </summary>
        internal bool Logout()
        {
            bool ret = true;

            if (LoggedUserManager.Manager.IsLoggedUser)
                LoggedUserManager.Manager.Logout();

            return ret;
        }

        /// <summary>
        /// Stack.Pop throws InvalidOperationException on an empty stack, so call this only after a
        /// navigation has pushed a page. The refresh applies only when the restored page is a
        /// StartPage, but the flag is cleared either way.
        /// </summary>
        internal void GoBack()
        {
            this._CurrentPage = _PreviousPages.Pop();
            if (this._RefreshIfGoBack)
            {
                if (this._CurrentPage is StartPage)
                {
                    this.RefreshCurrentView();
                }
                this._RefreshIfGoBack = false;
            }
        }

        /// <summary>
        /// Ignored unless an add-in page is showing. Setting the flag makes the next GoBack refresh
        /// the main view.
        /// </summary>
        internal void StartInstallAddin(ControlInstallAddin.Action action)
        {
            if (this._CurrentPage is AddinPage)
            {
                this._RefreshIfGoBack = true;
                (this._CurrentPage as AddinPage).InitInstallation(action);
            }
        }

        /// <summary>
        /// Does nothing before the first search, because _LastSearchKey starts empty.
        /// </summary>
        internal void RepeatSearch()
        {
            if (!string.IsNullOrEmpty(this._LastSearchKey))
                this.BeginSearch(this._LastSearchKey);
        }

        /// <summary>
        /// The stored exception is passed to the message box when the status holds one.
        /// </summary>
        internal void ShowErrorDetails()
        {
            if(AddinsManagerStatus.Status.ErrorException != null)
                StandardMessageBox.Error(AddinsManagerStatus.Status.ErrorDetailedMsg, AddinsManagerStatus.Status.ErrorException);
            else
                StandardMessageBox.Error(AddinsManagerStatus.Status.ErrorDetailedMsg);
        }

		#endregion

        #region Private Properties

        /// <summary>
        /// The setter forwards every page to the host control, so _CurrentView must exist before
        /// the first assignment; Initialize creates it in the constructor.
        /// </summary>
        private UserControl _CurrentPage
        {
            get 
            { 
                return this.__CurrentPage; 
            }
            set
            {
                this.__CurrentPage = value;
                this._CurrentView.ChangeContent(this.__CurrentPage);
            }
        }

        #endregion
		
		#region Constructor

        /// <summary>
        /// Private, so instances come only from Manager. Handlers are attached to the login and
        /// status singletons first. _PreviousPages must exist before Initialize clears it and
        /// builds the host view.
        /// </summary>
        private GUIManager()
        {
            this._SearchWorker = new BackgroundWorker();
            this._SearchWorker.DoWork += new DoWorkEventHandler(SearchWorker_DoWork);
            this._SearchWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SearchWorker_RunWorkerCompleted);

            LoggedUserManager.Manager.LoginCompleted += new LoginCompletedEventHandler(SessionManager_LoginCompleted);

            AddinsManagerStatus.Status.PropertyChanged += new PropertyChangedEventHandler(AddinsManagerStatus_PropertyChanged);

            this.Filter = new ViewsFilter();

            this._PreviousPages = new Stack<UserControl>();

            this.Initialize();
        }

		#endregion
		
		#region Event Handler

        /// <summary>
        /// Runs for every completed login, including one started with no stored action. Nothing is
        /// replayed when no handler is attached, and a Cancelled result discards the action. Any
        /// other result raises DoRunPreviusAction, and PreviousAction is left set afterwards.
        /// </summary>
        private void SessionManager_LoginCompleted(object sender, LoginCompletedEventArgs e)
        {
            this.HiddeWaitScreen();

            if (this.PreviousAction != null)
            {
                if (this.DoRunPreviusAction != null)
                {
                    if (e.Result == LoginResults.Cancelled)
                    {
                        this.PreviousAction = null;
                        return;
                    }

                    this.DoRunPreviusAction(this, new DoRunPreviusActionEventArgs(this.PreviousAction));
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread; the main view does the searching itself.
        /// </summary>
        private void SearchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if ((this.MainView != null) && (this.MainView is IMainView))
                (this.MainView as IMainView).Search(e.Argument as string);
        }

        /// <summary>
        /// BackgroundWorker raises this through the synchronization context captured by
        /// RunWorkerAsync, so the popup is hidden and the view refreshed there.
        /// </summary>
        private void SearchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.HiddeWaitScreen();
            (this.MainView as IMainView).Refresh();
        }

		#endregion

        #region Notify Property Change Service

        private void Notify(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Utilitary Methods

        /// <summary>
        /// Twelve frames at 80 ms each give an animation cycle of about 960 ms. Navigation history
        /// and the last search key are reset here.
        /// </summary>
        private void Initialize()
        {
            this._WaitingControl = new ControlImageAnimator();
            _WaitingControlImages.ForEach(str => _WaitingControl.ImagesSources.Add(str));
            this._WaitingControl.Speed = TimeSpan.FromMilliseconds(80);
            this._WaitingControl.Width = 120;

            this._CurrentView = new CurrentView();

            this._RefreshIfGoBack = false;
            this._PreviousPages.Clear();
            this._LastSearchKey = string.Empty;

        }

        #endregion

	}//end Class definition
}//end namespace
