/*
 * Shows notifications driven by the shared AddinsManagerStatus: a static bar for a required IDE
 * restart, a floating success bar for available updates and a floating warning bar for errors.
 * ShowNotificationBar fills the model's text, action label and tag, and the floating bars then
 * appear through storyboards held in Resources. When a show storyboard completes, a
 * BackgroundWorker waits SHOW_NOTIFICATION_BAR_TIME and queues the matching hide storyboard. Two
 * flags, set when a show completes and cleared when a hide completes, let StartStoryboards skip a
 * show or hide that would change nothing. Clicking the action label hides a floating bar and runs
 * the action stored in its Tag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.Threading;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Helpers.GeneXus;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.GUI.Styles;

namespace Jalnora.AddInManager.Core.GUI.Components
{
    /// <summary>
    /// Interaction logic for ControlNotificationBar.xaml
    /// </summary>
    public partial class ControlNotificationBar : UserControl
    {
        /// <summary>
        /// Milliseconds passed to Thread.Sleep, so 30000 keeps a floating bar up for 30 seconds
        /// after its show animation ends.
        /// </summary>
        public static int SHOW_NOTIFICATION_BAR_TIME = 30000;

        /// <summary>
        /// Stored as an int in the action label's Tag and cast back in
        /// LblExeNotAction_MouseLeftButtonUp; only Restart, Update, RepeatSearch, RepeatLogin and
        /// ShowErrorDetails have a case there.
        /// </summary>
        public enum NotificationAction
        {
            None = 0,
            Update = 1,
            Restart = 2,
            LoginFailed = 3,
            LoginSuccess = 4,
            InstallationFailed = 5,
            InstallationSuccess = 6,
            DownloadFailed = 7,
            DownloadSuccess = 8,
            RepeatSearch = 9,
            RepeatLogin = 10,
            ShowErrorDetails = 11

        }
        /// <summary>
        /// Chooses the bar: Standard is the static bar, and Success and Warning are the floating
        /// bars.
        /// </summary>
        public enum NotificationClass
        {
            Success = 1,
            Warning,
            Standard
        }

        /// <summary>
        /// Initializes a new instance of the ControlNotificationBar class.
        /// </summary>
        public ControlNotificationBar()
        {
            this.LoadStyles();
            this.InitializeComponent();
            this.MyInitializeComponent();
        }

        #region Components

        internal ModelControlNotificationBar Model
        {
            get { return (ModelControlNotificationBar)this.DataContext; }
            private set { this.DataContext = value; }
        }

        #endregion

        #region Events Handlers

        /// <summary>
        /// Reacts to three status properties, each showing its bar when the condition holds and
        /// hiding it otherwise. The static bar is hidden by setting its height to 0 rather than by
        /// a storyboard.
        /// </summary>
        private void AMStatus_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            switch (e.PropertyName)
            {
                case "UpdatesQty":
                    if (AddinsManagerStatus.Status.UpdatesQty > 0)
                    {
                        ShowNotificationBar(NotificationClass.Success,
                                            NotificationAction.Update,
                                            Model.AvailableUpdates,
                                            Model.UpdateNow);
                    }
                    else
                        this.Dispatcher.BeginInvoke(new ThreadStart(
                                    () =>
                                    {
                                        StartStoryboards("HiddeSuccessBar");
                                    }));
                    break;
                case "MustRestartIDE":
                    if (AddinsManagerStatus.Status.MustRestartIDE)
                        ShowNotificationBar(NotificationClass.Standard,
                                            NotificationAction.Restart,
                                            Model.MustRestartIDE,
                                            Model.RestartNow);
                    else
                        Model.ContainerStaticNotBarHeight = 0;
                    break;
                case "ErrorOcurred":
                    // The warning's message, action and label text come from the status object
                    // itself, while the other two cases use the model's fixed text.
                    if (AddinsManagerStatus.Status.ErrorOcurred)
                        ShowNotificationBar(NotificationClass.Warning,
                                            AddinsManagerStatus.Status.NotificationAction,
                                            AddinsManagerStatus.Status.ErrorMsg,
                                            AddinsManagerStatus.Status.ErrorAction);
                    else
                        this.Dispatcher.BeginInvoke(new ThreadStart(
                            () =>
                            {
                                StartStoryboards("HiddeWarningBar");
                            }));
                    break;
            }
        }

        private void LblExeNotAction_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // To start the storyboard on another Thread it's necessary to
            // access the IU service in this case.

            String storyboardName = _SuccessBarIsVisible ?
                                        "HiddeSuccessBar" : "HiddeWarningBar";
            // The bar to hide is picked from _SuccessBarIsVisible alone: if it is true the success
            // bar is hidden, otherwise the warning bar. When both bars are up, the success bar
            // goes.
            try
            {
                this.Dispatcher.BeginInvoke(new ThreadStart(
                            () =>
                            {
                                StartStoryboards(storyboardName);
                            }));
            }
            catch (Exception ex)
            {                
                Logger.LoggerInstance.DebugLog(
                    Logger.EXCEPTION_CATEGORY,
                    "Jalnora.AddInManager.Core.GUI.Components.ControlNotificationBar.LblExeNotAction_MouseLeftButtonUp(object, MouseButtonEventArgs)",
                    String.Format("Msg: {0}, StackTrace: {1}", ex.Message, ex.StackTrace));
            }

            // The cast needs Tag to hold a boxed int or NotificationAction. The hide above was
            // only queued, so the action below runs before it.
            NotificationAction notificationAction = (NotificationAction)((Label)sender).Tag;

            switch (notificationAction)
            {
                case NotificationAction.Restart:
                    Installed.RestartGeneXusIDE();

                    break;
                case NotificationAction.Update:
                    GUIManager.Manager.ChangeMainView(Menu.Updates);
                    break;
                case NotificationAction.RepeatSearch:
                    GUIManager.Manager.RepeatSearch();
                    break;
                case NotificationAction.RepeatLogin:
                    GUIManager.Manager.Login();
                    break;
                case NotificationAction.ShowErrorDetails:
                    GUIManager.Manager.ShowErrorDetails();
                    break;
            }

        }

        private void Timer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The hide goes through the dispatcher, and StartStoryboards skips it if the bar is
            // already hidden, for example after a click on its action.
            String storyboardName = (String)e.Result;
            this.Dispatcher.BeginInvoke(new ThreadStart(
                            () =>
                            {
                                StartStoryboards(storyboardName);
                            }));
        }

        /// <summary>
        /// Runs on a worker thread, blocking for SHOW_NOTIFICATION_BAR_TIME and handing the
        /// storyboard name given to RunWorkerAsync back as Result.
        /// </summary>
        private void Timer_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(SHOW_NOTIFICATION_BAR_TIME);
            e.Result = e.Argument;
        }

        /// <summary>
        /// Each completed show starts its own timer. The flag is set only once the animation ends,
        /// so while it is still running StartStoryboards treats the bar as hidden.
        /// </summary>
        private void ShowSuccessBar_Completed(object sender, EventArgs e)
        {
            _SuccessBarIsVisible = true;
            BackgroundWorker timer = new BackgroundWorker();
            timer.DoWork += new DoWorkEventHandler(Timer_DoWork);
            timer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Timer_RunWorkerCompleted);
            timer.RunWorkerAsync("HiddeSuccessBar");
        }

        private void ShowWarningBar_Completed(object sender, EventArgs e)
        {
            _WarningBarIsVisible = true;
            BackgroundWorker timer = new BackgroundWorker();
            timer.DoWork += new DoWorkEventHandler(Timer_DoWork);
            timer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Timer_RunWorkerCompleted);
            timer.RunWorkerAsync("HiddeWarningBar");
        }

        /// <summary>
        /// Clearing the flag lets the next ShowWarningBar storyboard run.
        /// </summary>
        private void HiddeWarningBar_Completed(object sender, EventArgs e)
        {
            _WarningBarIsVisible = false;
        }

        private void HiddeSuccessBar_Completed(object sender, EventArgs e)
        {
            _SuccessBarIsVisible = false;
        }


        #endregion

        #region Métodos
        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(
                StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(
                StylesController.Controller.AppGxStyle);
        }

        private ModelControlNotificationBar _Model;
        /// <summary>
        /// True from the end of the success bar's show storyboard to the end of its hide
        /// storyboard; read by StartStoryboards and the click handler.
        /// </summary>
        private bool _SuccessBarIsVisible;
        private bool _WarningBarIsVisible;

        /// <summary>
        /// The four storyboards must exist in Resources under these names, or the casts fail. Their
        /// handlers are attached before the status subscription and the checks below, so bars shown
        /// for conditions already true at construction still get their flags and timers.
        /// </summary>
        private void MyInitializeComponent()
        {
            _Model = new ModelControlNotificationBar();
            this.Model = _Model;
            ((Storyboard)this.Resources["ShowSuccessBar"]).Completed += new EventHandler(ShowSuccessBar_Completed);
            ((Storyboard)this.Resources["ShowWarningBar"]).Completed += new EventHandler(ShowWarningBar_Completed);
            ((Storyboard)this.Resources["HiddeSuccessBar"]).Completed += new EventHandler(HiddeSuccessBar_Completed);
            ((Storyboard)this.Resources["HiddeWarningBar"]).Completed += new EventHandler(HiddeWarningBar_Completed);
            this._SuccessBarIsVisible = false;
            this._WarningBarIsVisible = false;

            AddinsManagerStatus.Status.PropertyChanged += AMStatus_PropertyChanged;

            if (AddinsManagerStatus.Status.MustRestartIDE)
                ShowNotificationBar(NotificationClass.Standard,
                                    NotificationAction.Restart,
                                    Model.MustRestartIDE,
                                    Model.RestartNow);

            if (AddinsManagerStatus.Status.UpdatesQty > 0)
            {
                ShowNotificationBar(NotificationClass.Success,
                                    NotificationAction.Update,
                                    Model.AvailableUpdates,
                                    Model.UpdateNow);
            }
        }

        private void ShowNotificationBar(NotificationClass nclass, NotificationAction nAction,
                                                String msg, String action)
        {
            bool notifyStoryboard = false;
            String storyboardName = string.Empty;

            // Hidden keeps the label's layout space without showing it; a null or empty action
            // hides the label.
            Visibility lblActionVisibility = String.IsNullOrEmpty(action) ?
                                                Visibility.Hidden :
                                                Visibility.Visible;
            switch (nclass)
            {
                case  NotificationClass.Standard:

                    // The static bar has no storyboard or timer. A height of 30 shows it, and it
                    // stays until MustRestartIDE turns false.
                    _Model.ContainerStaticNotBarHeight = 30;
			        _Model.LblStaticBarActionContent = action;
                    _Model.LblStaticBarActionTag	 = (int)nAction;
                    _Model.TxtStaticBarDesc			 = msg;
                    _Model.LblStaticBarActionVisbility = lblActionVisibility;
                    break;
                case NotificationClass.Success:
                    _Model.LblFloatingBarSuccessActionContent = action;
                    _Model.LblFloatingBarSuccessActionTag = (int)nAction;
                    _Model.TxtFloatingBarSuccessDesc    = msg;
                    _Model.LblFloatingBarSuccessActionVisbility = lblActionVisibility;
                    notifyStoryboard = true;
                    storyboardName   = "ShowSuccessBar";
                    break;
                case NotificationClass.Warning:
                    _Model.LblFloatingBarWarningActionContent = action ;
                    _Model.LblFloatingBarWarningActionTag = (int)nAction;
                    _Model.TxtFloatingBarWarningDesc   = msg;
                    _Model.LblFloatingBarWarningActionVisbility = lblActionVisibility;
                    notifyStoryboard = true;
                    storyboardName   = "ShowWarningBar";
                    break;
            }

            // Floating bars are only queued to show. A class outside the three cases leaves
            // notifyStoryboard false, so nothing is shown.
            if (notifyStoryboard)
                this.Dispatcher.BeginInvoke(new ThreadStart(
                    () =>
                    {
                        StartStoryboards(storyboardName);
                    }));
                

        }

        private void StartStoryboards(String storyboardName)
        {
            // Example: for "HiddeWarningBar" while _WarningBarIsVisible is false, the guard
            // returns and the storyboard does not begin.
            Storyboard storyboard = (Storyboard)this.Resources[storyboardName];

            if (    (storyboardName == "ShowSuccessBar" && this._SuccessBarIsVisible) ||
                    (storyboardName == "ShowWarningBar" && this._WarningBarIsVisible) ||
                    (storyboardName == "HiddeSuccessBar" && !this._SuccessBarIsVisible) ||
                    (storyboardName == "HiddeWarningBar" && !this._WarningBarIsVisible))
                return;

            storyboard.Begin();
        }

        #endregion
    }
}
