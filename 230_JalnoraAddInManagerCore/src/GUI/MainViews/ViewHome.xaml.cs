/*
 * Builds a WPF home page from a ModelHome set as its DataContext: a row of header filters, a list
 * of recently installed add-ins, and two sliders of add-in previews, one for new add-ins and one
 * for available updates. Initialize clears and rebuilds all of these, and a header click sets a
 * new filter and calls it again. Hovering a preview drives a description popup through two
 * BackgroundWorkers: _ShowPopup waits out any running hide timer plus a short delay, then its
 * completion places the popup and starts _PopupDescTimer, which hides it after a few seconds
 * unless cancelled. A semaphore lets the UI thread wait until the timer worker has seen its
 * cancellation, and a shared flag decides whether the timer's end hides the popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Threading;

using Jalnora.AddInManager.Core.GUI.MainViews.Models;
using Jalnora.AddInManager.Core.GUI.Components;
using Jalnora.AddInManager.Core.GUI.Controllers;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.GUI.Objects;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.GUI.Utils;
using Jalnora.AddInManager.Core.GUI.Definitions;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.MainViews
{
    /// <summary>
    /// Interaction logic for ViewHome.xaml
    /// </summary>
    public partial class ViewHome : UserControl, IMainView
    {
        #region Private properties constants
        /// <summary>
        /// Item counts passed to the model: up to 8 previews in each slider and up to 6 entries in
        /// the recently installed list.
        /// </summary>
        private const int SHOW_ADDINS_IN_CENTER = 8;
        private const int SHOW_ADDIN_IN_LIST = 6;
        #endregion
        #region Private properties

        //Tooltip desc
        private bool _HidePopupDescAddin = false;
        //Filter lateral izquierdo - header
        private string _CurrentFilter = null;
        //AddinPreview actual donde esta el mouse para el Popup de descripcion
        private string _OverAddinPreviewName = null;
        /// <summary>
        /// Kept alongside DataContext so the popup handlers can set bound properties without
        /// casting.
        /// </summary>
        private ModelHome _Model;
        /// <summary>
        /// Starts at 0 with a maximum of 1; only PopupDescTimer_DoWork releases it, when it sees a
        /// cancel, so WaitOne in the UI handlers blocks until that happens.
        /// </summary>
        private Semaphore _PopupDescCancelSync;
        private BackgroundWorker _PopupDescTimer;
        private BackgroundWorker _ShowPopup;

        /// <summary>
        /// All timings are in milliseconds; for example, the hide timer sleeps in 50 ms steps until
        /// 4500 ms, so it checks for a cancel 90 times.
        /// </summary>
        private const int POPUP_SHOW_TIME = 4500;
        private const int MINI_SLEEP_TIME = 50;
        private const int PREVIEW_TOOLTIP_DELAY = 500;
        private const int MAX_WAIT_TIME = 1000;
        /// <summary>
        /// Upper bound on each semaphore wait, so the UI thread resumes after 2 seconds even if no
        /// release comes.
        /// </summary>
        private const int DEADLOCK_BREAK_TIME = 2000;

        #endregion
        #region Public properties

        internal ModelHome Model
        {
            // Casts DataContext, so it is only valid after MyInitializeComponent has assigned the
            // ModelHome.
            get { return (ModelHome)this.DataContext; }
            private set { this.DataContext = value; }
        }

        #endregion
        #region Constructors

        public ViewHome()
        {            
            // Merges the shared style dictionaries before InitializeComponent loads the XAML, so
            // style keys looked up from Resources are already present.
            LoadStyles();

            InitializeComponent();
            // Runs after InitializeComponent, which builds the controls these handlers and workers
            // are used with.
            MyInitializeComponent();
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Rebuilds the whole page from the model and is called again after each header click, so
        /// each container is cleared first to avoid duplicate children.
        /// </summary>
        public void Initialize()
        {
            ContainerHeader.Children.Clear();
            ContainerRecenteInstalledProducts.Children.Clear();

            Dictionary<string, string> headers = Model.GetHeaders();
            // The first time through, the filter defaults to the first header key in underscore
            // form, e.g. "External Tools" becomes "External_Tools"; with no headers it becomes an
            // empty string.
            if (String.IsNullOrEmpty(_CurrentFilter))
                _CurrentFilter = (headers.Count == 0) ? "" : headers.First<KeyValuePair<string, string>>().Key.Replace(' ', '_');

            foreach (KeyValuePair<string, string> header in headers)
                ContainerHeader.Children.Add(CreateHeaderControl(header.Key, header.Value));

            List<Addin> latestInstalledAddins = Model.GetLastInstalledAddins(SHOW_ADDIN_IN_LIST);
            foreach (Addin addin in latestInstalledAddins)
            {
                // Adds a separator before every entry, so N add-ins produce N separators, with one
                // above the first entry.
                ContainerRecenteInstalledProducts.Children.Add(CreateListItemSeparator());

                ListItem item = new ListItem();
                item.Margin = new Thickness(0, 5, 0, 5);
                // The Review action is offered only when the add-in was found in the marketplace,
                // a user is logged in, that user is not its owner and has no review on it yet;
                // every other case leaves the action empty.
                if (addin.FoundInGXMKP && LoggedUserManager.Manager.IsLoggedUser)
                {
                    if (addin.OwnerId != LoggedUserManager.Manager.LoggedUserId)
                    {
                        AddinReview review = addin.GetReviewByUser(LoggedUserManager.Manager.LoggedLoginName);
                        if (review == null)
                        {
                            item.Action = Model.TxtReview;
                        }
                        else
                        {
                            item.Action = string.Empty;
                        }
                    }
                    else
                    {
                        item.Action = string.Empty;
                    }
                }
                else
                {
                    item.Action = string.Empty;
                }
                item.Author = addin.Author;
                item.Rating = addin.Rating;
                item.ShowRating = false;
                item.ShowAuthor = true;
                // The add-in is kept in Tag so InstalledItem_ActionFired can read it back from the
                // clicked item.
                item.Tag = addin;
                item.IcoSource = GetTypeIco(addin);
                item.Title = addin.Name;
                item.ActionFired += new ActionFiredEventHandler(InstalledItem_ActionFired);

                ContainerRecenteInstalledProducts.Children.Add(item);
            }

            List<Addin> latestAddins = Model.GetNewAddins(SHOW_ADDINS_IN_CENTER);
            // Empties the slider before the new previews are added, so repeated Initialize calls
            // don't stack them.
            SliderNewProducts.Reset();
            int i = 0;
            foreach (Addin addin in latestAddins)
            {
                ControlAddinPreview addinPreview = new ControlAddinPreview();
                addinPreview.AddinSelected += new AddinSelectedEventHandler(News_AddinsSelected);
                // Each preview gets a unique name such as "UCAddinPreview_New0";
                // AddinPreview_MouseEnter compares these names to tell a move to another preview
                // from re-entering the same one.
                addinPreview.Name = String.Format("UCAddinPreview_New{0}", i);
                addinPreview.IsInstallMode = true;
                addinPreview.ExecuteAddinAction += new ExecuteAddinActionEventHandler(AddinPreview_ExecuteAddinAction);
                addinPreview.MouseEnter += new MouseEventHandler(AddinPreview_MouseEnter);
                addinPreview.MouseLeave += new MouseEventHandler(AddinPreview_MouseLeave);
                addinPreview.Initialize(addin);
                SliderNewProducts.Items.Add(addinPreview);
                i++;
            }
            // The updates slider is built by RefreshUpdates so it can also be rebuilt on its own
            // when the update count changes.
            RefreshUpdates();
        }

        public void Search(string key)
        {
        }

        public UserControl ViewCategory(Category category)
        {
            throw new NotSupportedException();
        }

        public void Refresh()
        {
        }

        public void SelectAddin(Addin addin, ViewsFilter filter)
        {
        }

        #endregion
        #region Private methods
        #region Creator Methods
        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        private void MyInitializeComponent()
        {
            AddinsManagerStatus.Status.PropertyChanged += new PropertyChangedEventHandler(AMStatus_PropertyChanged);
            
            _HidePopupDescAddin = false;

            _Model = new ModelHome();
            Model = _Model;

            _PopupDescCancelSync = new Semaphore(0, 1);
            _PopupDescTimer = new BackgroundWorker();
            _PopupDescTimer.WorkerSupportsCancellation = true;
            _PopupDescTimer.DoWork += new DoWorkEventHandler(PopupDescTimer_DoWork);
            _PopupDescTimer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PopupDescTimer_RunWorkerCompleted);
            _ShowPopup = new BackgroundWorker();
            _ShowPopup.WorkerSupportsCancellation = true;
            _ShowPopup.DoWork += new DoWorkEventHandler(ShowPopup_DoWork);
            _ShowPopup.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ShowPopup_RunWorkerCompleted);
        }

        /// <summary>
        /// A 2-pixel light gray bar inset 24 pixels on each side, used between entries of the
        /// recent list.
        /// </summary>
        private UIElement CreateListItemSeparator()
        {
            return new Label()
            {
                Height = 2,
                Background = new SolidColorBrush(Color.FromArgb(0xFF, 0xD9, 0xD9, 0xD9)),
                Margin = new Thickness(24, 0, 24, 0)
            };
        }

        private UIElement CreateHeaderControl(string name, string img_source)
        {
            Border border = new Border();
            border.HorizontalAlignment = HorizontalAlignment.Left;
            // The header whose underscore-form name matches the current filter gets the selected
            // style; all others get the plain one.
            if (name.Replace(' ', '_') == _CurrentFilter)
            {
                border.Style = (Style)Resources["vh_brd_header_sel"];
            }
            else
            {
                border.Style = (Style)Resources["vh_brd_header"];
            }
            StackPanel stack = new StackPanel();
            stack.Orientation = Orientation.Horizontal;

            Image image = new Image();
            // BeginInit and EndInit group the property assignments so the image initializes once
            // with all of them set.
            image.BeginInit();
            image.Height = 15.0;
            image.Source = new BitmapImage(new Uri(img_source, UriKind.RelativeOrAbsolute));
            image.Stretch = Stretch.Fill;
            image.Width = 15.0;
            image.VerticalAlignment = VerticalAlignment.Center;
            image.EndInit();

            TextBlock txtBlock = new TextBlock();
            // The name is the link to the click handler, which reads it back as the new filter
            // value.
            txtBlock.Name = name.Replace(' ', '_');
            txtBlock.Text = name;
            txtBlock.Style = (Style)Resources["gral_txt_blue"];
            txtBlock.Margin = new Thickness(3, 0, 0, 0);
            txtBlock.FontSize = 12;
            txtBlock.VerticalAlignment = VerticalAlignment.Center;
            txtBlock.MouseLeftButtonUp += new MouseButtonEventHandler(HeaderFilter_MouseLeftButtonUp);

            stack.Children.Add(image);
            stack.Children.Add(txtBlock);
            border.Child = stack;

            return border;
        }

        /// <summary>
        /// Maps the add-in type to an icon path from ModelHome; any type not listed falls back to
        /// the ALL icon.
        /// </summary>
        private ImageSource GetTypeIco(Addin addin)
        {
            string type;
            switch (addin.Type)
            {
                case AddinTypes.Extension:
                    {
                        type = ModelHome.EXT_ICO_SRC;
                        break;
                    }
                case AddinTypes.ExternalObjects:
                    {
                        type = ModelHome.EOB_ICO_SRC;
                        break;
                    }
                case AddinTypes.ExternalTools:
                    {
                        type = ModelHome.ETO_ICO_SRC;
                        break;
                    }
                case AddinTypes.Patterns:
                    {
                        type = ModelHome.PAT_ICO_SRC;
                        break;
                    }
                case AddinTypes.UserControls:
                    {
                        type = ModelHome.USC_ICO_SRC;
                        break;
                    }
                default:
                    {
                        type = ModelHome.ALL_ICO_SRC;
                        break;
                    }
            }
            return new BitmapImage(new Uri(type, UriKind.RelativeOrAbsolute));
        }

        #endregion

        /// <summary>
        /// Clears and refills the updates slider with up to 8 previews named
        /// "UCAddinPreview_Update0", "UCAddinPreview_Update1" and so on; called from Initialize and
        /// after UpdatesQty changes.
        /// </summary>
        private void RefreshUpdates()
        {
            SliderAvailableUpdates.Items.Clear();
            List<Addin> availableUpdates = Model.GetAvailableUpdates(SHOW_ADDINS_IN_CENTER);
            int i = 0;
            foreach (Addin addin in availableUpdates)
            {
                ControlAddinPreview cap = new ControlAddinPreview();
                cap.AddinSelected += new AddinSelectedEventHandler(Updates_AddinSelected);
                cap.ExecuteAddinAction += new ExecuteAddinActionEventHandler(AddinPreview_ExecuteAddinAction);
                cap.Name = String.Format("UCAddinPreview_Update{0}", i);
                i++;
                cap.MouseEnter += new MouseEventHandler(AddinPreview_MouseEnter);
                cap.MouseLeave += new MouseEventHandler(AddinPreview_MouseLeave);
                cap.Initialize(addin);
                SliderAvailableUpdates.Items.Add(cap);
            }
        }
        #region Pressed events methods

        private void HeaderFilter_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The TextBlock name is the underscore form, e.g. "External_Tools"; the model receives
            // "External Tools", and Initialize then rebuilds the page so the highlight and lists
            // follow the new filter.
            _CurrentFilter = ((TextBlock)sender).Name;
            Model.CurrentFilter = _CurrentFilter.Replace('_', ' ');
            Initialize();
        }

        private void News_AddinsSelected(object sender, AddinSelectedEventArgs e)
        {
            GUIManager.Manager.ViewAddin(e.Addin);
        }

        private void Updates_AddinSelected(object sender, AddinSelectedEventArgs e)
        {
            GUIManager.Manager.GoToUpdateAddin(e.Addin);
        }

        private void SeeAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Chooses the target view from the clicked TextBlock's name; any other name does
            // nothing.
            String controlName = ((TextBlock)sender).Name;
            switch (controlName)
            {
                case "TxtSeeAllNew":
                    {
                        GUIManager.Manager.ChangeMainView(Menu.MKP);
                        break;
                    }
                case "TxtSeeAllUpdates":
                    {
                        GUIManager.Manager.ChangeMainView(Menu.Updates);
                        break;
                    }
                default:
                    break;
            }
        }

        #endregion

        private void AMStatus_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "UpdatesQty")
            {
                // BeginInvoke queues RefreshUpdates on this view's dispatcher, because the slider
                // is a UI element and the thread that raised PropertyChanged isn't known here.
                Dispatcher.BeginInvoke(
                    (ThreadStart)delegate()
                    {
                        RefreshUpdates();
                    });
            }
        }

        private void AddinPreview_ExecuteAddinAction(object sender, ExecuteAddinActionEventArgs e)
        {
            switch (e.ExeAction)
            {
                case ExecuteAddinActionEventArgs.Action.Install:
                    {
                        break;
                    }
                case ExecuteAddinActionEventArgs.Action.Update:
                    {
                        break;
                    }
                default:
                    break;
            }
        }

        private void BtnInstallFromFile_Click(object sender, RoutedEventArgs e)
        {
            Model.InstallLocalAddin();            
        }

        private void InstalledItem_ActionFired(object sender, ActionFiredEventArgs e)
        {
            // Only the Review action is handled, matched by comparing the action text with
            // Model.TxtReview, the same value Initialize assigned.
            if (e.Action == Model.TxtReview)
            {
                Addin addin = (Addin)(((ListItem)(sender)).Tag);
                if (addin != null)
                {
                    GUIManager.Manager.MakeAddinReview(addin);
                }
                else
                {
                    Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddInManager.Core.GUI.MainViews.ViewHome.InstalledItem_ActionFired(sender, Events.ActionFiredEventArgs)", "Action disparada para un item sin tag, que debiera ser un addin instalado");
                }
            }
        }
        /// <summary>
        /// Acts only when the pointer reaches a different preview than the one recorded, so
        /// re-entering the same preview starts nothing new.
        /// </summary>
        void AddinPreview_MouseEnter(object sender, MouseEventArgs e)
        {
            String overAddinPreviewName = ((ControlAddinPreview)(sender)).Name;
            if (overAddinPreviewName != _OverAddinPreviewName)
            {
                _OverAddinPreviewName = overAddinPreviewName;
                if (_PopupDescTimer.IsBusy && _PopupDescTimer.WorkerSupportsCancellation)
                {
                    // Clearing the flag before cancelling keeps the timer's completion from hiding
                    // the popup that is about to be shown for the new preview.
                    _HidePopupDescAddin = false;
                    _PopupDescTimer.CancelAsync();
                    // Blocks the UI thread until the timer worker releases the semaphore on seeing
                    // the cancel, or for at most 2000 ms.
                    _PopupDescCancelSync.WaitOne(DEADLOCK_BREAK_TIME);
                }
                if (!_ShowPopup.IsBusy)
                {
                    _ShowPopup.RunWorkerAsync(sender);
                }
                else
                {
                    // If a show is already pending it is cancelled instead of started again, so
                    // that pending show ends without displaying anything.
                    _ShowPopup.CancelAsync();
                }
            }
        }

        private void PopupDescTimer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hides the popup only when the flag is set; ShowPopup_DoWork sets it and a move to
            // another preview clears it.
            if (_HidePopupDescAddin)
            {
                _Model.ContainerAddinDescPopUpVisibility = Visibility.Hidden;
            }
        }

        private void PopupDescTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            Int32 sleepTime = 0;
            Int32 miniSleepTime = MINI_SLEEP_TIME;
            do
            {
                // Sleeping in short steps lets a cancel be noticed within about 50 ms instead of
                // after the full 4500 ms.
                Thread.Sleep(miniSleepTime);
                sleepTime += miniSleepTime;
                if (_PopupDescTimer.CancellationPending)
                {
                    // Releasing the semaphore tells the waiting UI thread the cancel has been
                    // seen; a timer that runs its full length does not release it.
                    _PopupDescCancelSync.Release();
                    return;
                }
            } while (sleepTime < POPUP_SHOW_TIME);

        }

        private void ShowPopup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result is null when the show was cancelled, in which case nothing is displayed.
            ControlAddinPreview addinPreview = (ControlAddinPreview)e.Result;
            if (addinPreview != null)
            {
                Point relativePoint = addinPreview.TransformToAncestor(ContainerLeftCenter).Transform(new Point(0, 0));
                // Places the popup relative to ContainerLeftCenter, shifted 47 left and 42 up and
                // clamped so x is never below -10; a preview at (30, 100) gives x = -17, clamped
                // to -10, and y = 58.
                double x = relativePoint.X - 47 < -10 ? -10 : relativePoint.X - 47;
                double y = relativePoint.Y - 42;
                _Model.TxtAddinDescription = addinPreview.Addin.Description.DelWhiteSpaces();
                _Model.ContainerAddinDescPopUpMargin = new Thickness(x, y, 0, 0);
                _Model.ContainerAddinDescPopUpVisibility = Visibility.Visible;
                // Starts the hide countdown unless one is already running.
                if (!_PopupDescTimer.IsBusy)
                {
                    _PopupDescTimer.RunWorkerAsync();
                }
            }            
        }

        private void ShowPopup_DoWork(object sender, DoWorkEventArgs e)
        {
            // Set before waiting so that the timer started by this show's completion will hide the
            // popup when it finishes.
            _HidePopupDescAddin = true;
            Int32 sleepTime = 0;

            // Waits up to 1000 ms for a running hide timer to finish, checking for a cancel every
            // 50 ms.
            while (_PopupDescTimer.IsBusy && sleepTime < MAX_WAIT_TIME)
            {
                Thread.Sleep(MINI_SLEEP_TIME);
                sleepTime += MINI_SLEEP_TIME;
                if (_ShowPopup.CancellationPending)
                {
                    e.Result = null;
                    return;
                }
            }

            // Pads the total wait to at least 500 ms: after 150 ms of waiting it sleeps 350 ms
            // more, and after 600 ms it adds nothing.
            if (PREVIEW_TOOLTIP_DELAY > sleepTime)
            {
                Thread.Sleep(PREVIEW_TOOLTIP_DELAY - sleepTime);
                if (_ShowPopup.CancellationPending)
                {
                    e.Result = null;
                    return;
                }
            }
            
            // Passes the hovered preview through to ShowPopup_RunWorkerCompleted, which runs on
            // the UI thread and can safely read its position.
            e.Result = e.Argument;
        }

        private void AddinPreview_MouseLeave(object sender, MouseEventArgs e)
        {
            ControlAddinPreview overAddinPreview = (ControlAddinPreview)sender;
            Point p = Mouse.GetPosition(overAddinPreview);
                            
            // Acts only when the pointer position, relative to the preview, lies outside its
            // actual width and height.
            if (p.X < 0 || p.X > overAddinPreview.ActualWidth || p.Y < 0 || p.Y > overAddinPreview.ActualHeight)
            {
                _Model.ContainerAddinDescPopUpVisibility = Visibility.Hidden;
                // Resetting the recorded name means entering this same preview again starts a new
                // popup cycle.
                _OverAddinPreviewName = string.Empty;
                if (_ShowPopup.IsBusy)
                {
                    // Any exception from cancelling is caught and ignored so leaving a preview
                    // never stops on it.
                    try
                    {
                        if (_ShowPopup.IsBusy)
                        {
                            _ShowPopup.CancelAsync();
                        }
                    }
                    catch
                    {
                    }

                }
                if (_PopupDescTimer.IsBusy)
                {
                    try
                    {
                        _PopupDescTimer.CancelAsync();
                        // Waits, as in AddinPreview_MouseEnter, for the timer worker to see the
                        // cancel, for at most 2000 ms.
                        _PopupDescCancelSync.WaitOne(DEADLOCK_BREAK_TIME);
                    }
                    catch
                    {
                    }

                }
            }
        }
        #endregion
    }
}
