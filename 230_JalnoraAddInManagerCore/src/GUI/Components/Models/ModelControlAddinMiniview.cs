/*
 * View model behind a compact add-in card. It copies an Addin's fields into trimmed display
 * strings, translated labels and WPF Visibility values, and raises PropertyChanged so bindings
 * refresh. The constructor loads fixed labels and subscribes to three shared sources: GUIManager's
 * DoRunPreviusAction event, AddinsManagerStatus and LoggedUserManager. Initialize must then be
 * called with the add-in, because it subscribes to that add-in's changes and because the handlers
 * and UpdateExecuteStatus read Addin. ExecuteAction maps a clicked label to an action. When login
 * is needed, it stores a pending Action and requests login; the later DoRunPreviusAction callback
 * raises ExecuteAddinAction with the add-in and the chosen action.
 */
using System.ComponentModel;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Helpers;
using System.Windows;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    /// <summary>
    /// Holds one add-in card's display state. Each change goes through a property setter that
    /// raises PropertyChanged only when the value actually differs.
    /// </summary>
    internal class ModelControlAddinMiniview : INotifyPropertyChanged
    {
        /// <summary>
        /// Maximum shown name length. Longer names are cut to 22 characters plus "...", so the
        /// result is exactly 25 characters. For example, a 30-character name becomes its first 22
        /// characters followed by "...".
        /// </summary>
        private const int NAME_LENGTH = 25;
        /// <summary>
        /// Same rule as NAME_LENGTH, applied to the author: anything over 25 characters becomes 22
        /// characters plus "...".
        /// </summary>
        private const int AUTHOR_LENGTH = 25;

        private string _AddinAuthor;
        private string _AddinDescription;
        private string _AddinName;
        private string _AddinPublished;
        private string _AddinReviews;
        private string _TxtExtra;
        private string _TxtInstall;
        private string _BrdUninstallTooltip;
        private string _BrdInstallTooltip;
        private string _BrdUpdateTooltip;
        private string _BrdDownloadTooltip;
        private string _TxtDownload;
        private bool _CanExecuteInstall;
        private bool _CanExecuteUninstall;
        private Visibility _RatingVisibility;
        private Visibility _BrdInstalledVisibility;
        private Visibility _BrdInstallVisibility;
        private Visibility _BrdUpdateVisibility;
        private Visibility _BrdReviewVisibility;
        private Visibility _BrdDownloadVisibility;
        private Visibility _ContainerOnlineExtrasVisibility;
        private Visibility _ContainerInstalledExtrasVisibility;
        private Visibility _ContainerInstallProgressVisibility;
        /// <summary>
        /// Action waiting for a login to finish. ExecuteAction replaces it on every call,
        /// UIManager_DoRunPreviusAction matches it against the login callback, and it is set back
        /// to null once matched.
        /// </summary>
        private Action _PostLoginAction;

        /// <summary>
        /// Raised through Notify. Most names are this class's property names, but
        /// "Addin.&lt;property&gt;" is also raised for changes forwarded from the add-in.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only after a login-gated action resumes, carrying the add-in and an install,
        /// update or download action (or None if the label matches none of them).
        /// </summary>
        internal event ExecuteAddinActionEventHandler ExecuteAddinAction;

        /// <summary>
        /// These labels are read once here and are plain auto-properties, so a later change of
        /// translation does not refresh them on this instance.
        /// </summary>
        public ModelControlAddinMiniview()
        {
            _PostLoginAction = null;
            TxtBy = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_01"];
            TxtMoreInfo = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_02"];
            TxtInstalled = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_07"];
            TxtUninstall = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_27"];
            TxtUpdate = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_28"];
            TxtPlusInfo = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_29"];
            TxtReview = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_30"];
            // Every card subscribes to the same GUIManager event, so each card receives every
            // post-login callback and must filter out the ones that are not its own.
            GUIManager.Manager.DoRunPreviusAction += new DoRunPreviusActionEventHandler(UIManager_DoRunPreviusAction);
            AddinsManagerStatus.Status.PropertyChanged += new PropertyChangedEventHandler(AMStatus_PropertyChanged);
            // Starts from the shared status. UpdateExecuteStatus later recomputes this, together
            // with CanExecuteUninstall, whenever the status changes.
            CanExecuteInstall = AddinsManagerStatus.Status.CanExecuteInstall;
            BrdInstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_31"];
            BrdUninstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_32"];
            BrdUpdateTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_33"];
            // The handler reads Addin, so it relies on Initialize having set the add-in before
            // LoggedUserManager raises IsLoggedUser.
            LoggedUserManager.Manager.PropertyChanged += new PropertyChangedEventHandler(LoggedUserManager_PropertyChanged);
        }

        /// <summary>
        /// Fills every displayed value from the add-in. The order matters: UpdateExecuteStatus runs
        /// last and overwrites BrdInstallTooltip and the other tooltips set earlier in this method.
        /// </summary>
        public void Initialize(Addin addin)
        {
            Addin = addin;
            // This subscription lets later edits to the add-in (name, price, reviews, install
            // state) update the card through Addin_PropertyChanged.
            Addin.PropertyChanged += new PropertyChangedEventHandler(Addin_PropertyChanged);
            /* clear white spaces */
            string text = Addin.Description.DelWhiteSpaces();
            AddinDescription = text;
            text = Addin.Name.DelWhiteSpaces();
            /* cut if necessary to fit in usercontrol */
            AddinName = text.Length > NAME_LENGTH ? text.Substring(0, NAME_LENGTH - 3) + "..." : text;
            text = Addin.Author.DelWhiteSpaces();
            AddinAuthor = text.Length > AUTHOR_LENGTH ? text.Substring(0, AUTHOR_LENGTH - 3) + "..." : text;
            // A zero count uses a fixed "no reviews" string; any other count is formatted into
            // STR_04 with the count as its argument.
            if (Addin.ReviewsQty == 0)
            {
                AddinReviews = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_03"];
            }
            else
            {
                AddinReviews = string.Format(TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_04"], Addin.ReviewsQty);
            }
            // Price takes precedence over type. For priced add-ins, the install button shows the
            // STR_05 label, which ExecuteAction treats as "open the product page in a browser".
            // For free add-ins of other types, TxtInstall keeps its previous value.
            if (Addin.Price > 0)
            {
                BrdInstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_37"];
                TxtInstall = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_05"];
            }
            else if (Addin.Type == AddinTypes.Extension ||
                Addin.Type == AddinTypes.Patterns ||
                Addin.Type == AddinTypes.UserControls)
            {
                BrdInstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_31"];
                TxtInstall = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_06"];
            }
            // The installer decides whether the add-in can be installed from the IDE. When it
            // cannot, the download button is shown instead.
            AddinInstaller installer = AddinInstaller.GetInstaller(Addin);
            BrdInstalledVisibility = installer.CanInstallFromIDE() ? Visibility.Visible : Visibility.Hidden;
            BrdDownloadVisibility = installer.CanInstallFromIDE() ? Visibility.Hidden : Visibility.Visible;
            BrdDownloadTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_36"];
            TxtDownload = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_35"];
            // DateTime.MinValue means the add-in has no publish date, and then the text is left
            // empty.
            AddinPublished = Addin.Date.Equals(System.DateTime.MinValue) ? "" : CalculateTimeAgo(Addin.Date);
            // A pending update takes priority over the review prompt. In that case TxtExtra shows
            // the new version number, such as "v 2.1", instead of the review count.
            if (Addin.HasNewVersion)
            {
                Addin newVersion = AddinsManager.Manager.FindNewVersion(Addin);
                TxtExtra = "v " + newVersion.Version;
                BrdUpdateVisibility = Visibility.Visible;
                BrdReviewVisibility = Visibility.Hidden;
            }
            else if (Addin.FoundInGXMKP &&
                LoggedUserManager.Manager.IsLoggedUser &&
                Addin.OwnerId != LoggedUserManager.Manager.LoggedUserId &&
                Addin.GetReviewByUser(LoggedUserManager.Manager.LoggedLoginName) == null)
            {
                TxtExtra = AddinReviews;
                BrdUpdateVisibility = Visibility.Hidden;
                BrdReviewVisibility = Visibility.Visible;
            }
            else
            {
                BrdUpdateVisibility = Visibility.Hidden;
                BrdReviewVisibility = Visibility.Hidden;
            }
            // The addin parameter and the Addin property are the same object at this point.
            RatingVisibility = addin.ReviewsQty > 0 ? Visibility.Visible : Visibility.Hidden;
            // Installed state decides which of the two install buttons is visible, replacing the
            // value set from the installer above.
            BrdInstalledVisibility = Addin.IsInstalled ? Visibility.Visible : Visibility.Hidden;
            BrdInstallVisibility = Addin.IsInstalled ? Visibility.Hidden : Visibility.Visible;
            // false puts the card in its resting layout: the progress container is hidden and the
            // online or installed extras are shown according to IsInstalled.
            UpdateContainerVisibilities(false);
            UpdateExecuteStatus();
        }

        /// <summary>
        /// Maps the add-in type to an image resource URI. It returns null when no add-in is set,
        /// and any type not listed leaves src empty.
        /// </summary>
        public System.Uri AddinCategorySrc
        {
            get
            {
                if (Addin == null)
                {
                    return null;
                }
                string src = string.Empty;
                switch (Addin.Type)
                {
                    case AddinTypes.Extension:
                        src = EXT_ICO_SRC;
                        break;
                    case AddinTypes.ExternalObjects:
                        src = EOB_ICO_SRC;
                        break;
                    case AddinTypes.ExternalTools:
                        src = ETO_ICO_SRC;
                        break;
                    case AddinTypes.Patterns:
                        src = PAT_ICO_SRC;
                        break;
                    case AddinTypes.UserControls:
                        src = USC_ICO_SRC;
                        break;
                }
                return new System.Uri(src, System.UriKind.RelativeOrAbsolute);
            }
        }

        /// <summary>
        /// Turns the time since dateTime into a localized phrase, using the local clock. Each
        /// branch passes the truncated count and a singular word (when the count is 1) or a plural
        /// word to a format string. A future date gives a negative span and falls into the first
        /// branch.
        /// </summary>
        public string CalculateTimeAgo(System.DateTime dateTime)
        {
            string result = string.Empty;
            System.DateTime now = System.DateTime.Now;
            System.TimeSpan elapsed = now - dateTime;
            // Anything under a minute uses a single fixed string without a count.
            if (elapsed.TotalSeconds < 60d)
            {
                result = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_08"];
            }
            else
            {
                int amount;
                if (elapsed.TotalSeconds < 3600d)
                {
                    // Under an hour: for example, 150 seconds gives 2.5 minutes, which truncates
                    // to 2 and uses the plural word.
                    amount = (int)System.Math.Truncate(elapsed.TotalMinutes);
                    result = string.Format(TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_09"], amount, amount == 1 ? TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_15"] : TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_16"]);
                }
                else if (elapsed.TotalSeconds < 86400d)
                {
                    amount = (int)System.Math.Truncate(elapsed.TotalHours);
                    result = string.Format(TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_10"], amount, amount == 1 ? TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_17"] : TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_18"]);
                }
                else if (elapsed.TotalSeconds < 604800d)
                {
                    // Under 7 days (604800 seconds): for example, 36 hours gives 1.5 days, which
                    // truncates to 1 and uses the singular word.
                    amount = (int)System.Math.Truncate(elapsed.TotalDays);
                    result = string.Format(TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_11"], amount, amount == 1 ? TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_19"] : TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_20"]);
                }
                else if (elapsed.TotalSeconds < 2592000d)
                {
                    amount = (int)System.Math.Truncate(elapsed.TotalDays / 7d);
                    result = string.Format(TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_12"], amount, amount == 1 ? TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_21"] : TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_22"]);
                }
                else if (elapsed.TotalSeconds < 31536000d)
                {
                    amount = (int)System.Math.Truncate(elapsed.TotalDays / 30d);
                    result = string.Format(TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_13"], amount, amount == 1 ? TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_23"] : TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_24"]);
                }
                else
                {
                    // A year is counted as 365 days: 400 days gives 1 year, and 800 days gives 2
                    // years.
                    amount = (int)System.Math.Truncate(elapsed.TotalDays / 365d);
                    result = string.Format(TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_14"], amount, amount == 1 ? TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_25"] : TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_26"]);
                }
            }
            return result;
        }

        /// <summary>
        /// true shows only the install-progress container. false hides progress and shows either
        /// the online or the installed extras according to IsInstalled. Addin must be set before
        /// calling this.
        /// </summary>
        public void UpdateContainerVisibilities(bool showContainerInstallAddin)
        {
            if (showContainerInstallAddin)
            {
                ContainerOnlineExtrasVisibility = Visibility.Hidden;
                ContainerInstalledExtrasVisibility = Visibility.Hidden;
                ContainerInstallProgressVisibility = Visibility.Visible;
                return;
            }
            ContainerInstallProgressVisibility = Visibility.Hidden;
            ContainerOnlineExtrasVisibility = Addin.IsInstalled ? Visibility.Hidden : Visibility.Visible;
            ContainerInstalledExtrasVisibility = Addin.IsInstalled ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// action is the label text of the clicked button. It is compared against the current
        /// translations, so it must be the exact string this class assigned. Labels that match
        /// nothing do nothing.
        /// </summary>
        public void ExecuteAction(string action)
        {
            bool showInstallAddin = false;
            // A fresh Action is created on every call, replacing any older pending one. As a
            // result, only the latest login-gated request can resume.
            _PostLoginAction = new Action();
            if (action == TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_05"])
            {
                /* Show price */
                ExtensionMethods.OpenBrowser(Addin.ViewProductVersionURL);
            }
            else if (action == TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_06"])
            {
                /* install from GUI */
                if (!LoggedUserManager.Manager.IsLoggedUser)
                {
                    // When not logged in, the request is remembered with its label in
                    // Arguments["action"]. Login is then requested, and the install continues in
                    // UIManager_DoRunPreviusAction if the login succeeds.
                    _PostLoginAction.Type = Action.ActionTypes.InstallAddin;
                    _PostLoginAction.Arguments.Add("action", action);
                    GUIManager.Manager.Login(_PostLoginAction);
                }
                else
                {
                    // Already logged in: this method raises no ExecuteAddinAction itself; it only
                    // switches the card to the progress container below.
                    showInstallAddin = true;
                }
            }
            else if (action == TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_28"])
            {
                /* update from GUI */
                if (!LoggedUserManager.Manager.IsLoggedUser)
                {
                    _PostLoginAction.Type = Action.ActionTypes.UpdateAddin;
                    _PostLoginAction.Arguments.Add("action", action);
                    GUIManager.Manager.Login(_PostLoginAction);
                }
                else
                {
                    showInstallAddin = true;
                }
            }
            else if (action == TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_27"])
            {
                // Uninstall needs no login check here and goes straight to the progress layout.
                showInstallAddin = true;
            }
            else if (action == TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_02"])
            {
                /* show details page */
                GUIManager.Manager.ViewAddin(Addin);
            }
            else if (action == TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_35"])
            {
                /* Download addin */
                if (!LoggedUserManager.Manager.IsLoggedUser)
                {
                    // Download follows the same login-deferred path as install and update,
                    // recorded with the DownloadAddin type.
                    _PostLoginAction.Type = Action.ActionTypes.DownloadAddin;
                    _PostLoginAction.Arguments.Add("action", action);
                    GUIManager.Manager.Login(_PostLoginAction);
                }
                else
                {
                    showInstallAddin = true;
                }
            }
            if (showInstallAddin)
            {
                UpdateContainerVisibilities(true);
            }
        }

        /// <summary>
        /// Plain auto-property. Assigning it raises no PropertyChanged, so bound values are
        /// refreshed only through Initialize and the change handlers.
        /// </summary>
        public Addin Addin { get; set; }

        /// <summary>
        /// Every notifying property below follows this pattern: return on an equal value, store the
        /// new value, then call Notify with the property's own name.
        /// </summary>
        public string AddinAuthor
        {
            get { return _AddinAuthor; }
            set
            {
                if (_AddinAuthor == value) return;
                _AddinAuthor = value;
                Notify("AddinAuthor");
            }
        }

        public string AddinDescription
        {
            get { return _AddinDescription; }
            set
            {
                if (_AddinDescription == value) return;
                _AddinDescription = value;
                Notify("AddinDescription");
            }
        }

        public string AddinName
        {
            get { return _AddinName; }
            set
            {
                if (_AddinName == value) return;
                _AddinName = value;
                Notify("AddinName");
            }
        }

        public string AddinPublished
        {
            get { return _AddinPublished; }
            set
            {
                if (_AddinPublished == value) return;
                _AddinPublished = value;
                Notify("AddinPublished");
            }
        }

        public string AddinReviews
        {
            get { return _AddinReviews; }
            set
            {
                if (_AddinReviews == value) return;
                _AddinReviews = value;
                Notify("AddinReviews");
            }
        }

        public string TxtInstall
        {
            get { return _TxtInstall; }
            set
            {
                if (_TxtInstall == value) return;
                _TxtInstall = value;
                Notify("TxtInstall");
            }
        }

        public string TxtExtra
        {
            get { return _TxtExtra; }
            set
            {
                if (_TxtExtra == value) return;
                _TxtExtra = value;
                Notify("TxtExtra");
            }
        }

        public string TxtDownload
        {
            get { return _TxtDownload; }
            set
            {
                if (_TxtDownload == value) return;
                _TxtDownload = value;
                Notify("TxtDownload");
            }
        }

        /// <summary>
        /// These label properties are set once in the constructor and raise no change notification.
        /// </summary>
        public string TxtBy { get; set; }

        public string TxtInstalled { get; set; }

        public string TxtMoreInfo { get; set; }

        public string TxtPlusInfo { get; set; }

        public string TxtUninstall { get; set; }

        public string TxtUpdate { get; set; }

        public string TxtReview { get; set; }

        public string BrdUpdateTooltip
        {
            get { return _BrdUpdateTooltip; }
            set
            {
                if (_BrdUpdateTooltip == value) return;
                _BrdUpdateTooltip = value;
                Notify("BrdUpdateTooltip");
            }
        }

        public string BrdInstallTooltip
        {
            get { return _BrdInstallTooltip; }
            set
            {
                if (_BrdInstallTooltip == value) return;
                _BrdInstallTooltip = value;
                Notify("BrdInstallTooltip");
            }
        }

        public string BrdUninstallTooltip
        {
            get { return _BrdUninstallTooltip; }
            set
            {
                if (_BrdUninstallTooltip == value) return;
                _BrdUninstallTooltip = value;
                Notify("BrdUninstallTooltip");
            }
        }

        public string BrdDownloadTooltip
        {
            get { return _BrdDownloadTooltip; }
            set
            {
                if (_BrdDownloadTooltip == value) return;
                _BrdDownloadTooltip = value;
                Notify("BrdDownloadTooltip");
            }
        }

        /// <summary>
        /// Bound to whether the install button is enabled. It mirrors AddinsManagerStatus through
        /// UpdateExecuteStatus.
        /// </summary>
        public bool CanExecuteInstall
        {
            get { return _CanExecuteInstall; }
            set
            {
                if (_CanExecuteInstall == value) return;
                _CanExecuteInstall = value;
                Notify("CanExecuteInstall");
            }
        }

        /// <summary>
        /// Starts from the same shared status as CanExecuteInstall. For installed add-ins it is
        /// further narrowed by Addin.CanUninstall in UpdateExecuteStatus.
        /// </summary>
        public bool CanExecuteUninstall
        {
            get { return _CanExecuteUninstall; }
            set
            {
                if (_CanExecuteUninstall == value) return;
                _CanExecuteUninstall = value;
                Notify("CanExecuteUninstall");
            }
        }

        public Visibility RatingVisibility
        {
            get { return _RatingVisibility; }
            set
            {
                if (_RatingVisibility == value) return;
                _RatingVisibility = value;
                Notify("RatingVisibility");
            }
        }

        public Visibility BrdInstallVisibility
        {
            get { return _BrdInstallVisibility; }
            set
            {
                if (_BrdInstallVisibility == value) return;
                _BrdInstallVisibility = value;
                Notify("BrdInstallVisibility");
            }
        }

        public Visibility BrdInstalledVisibility
        {
            get { return _BrdInstalledVisibility; }
            set
            {
                if (_BrdInstalledVisibility == value) return;
                _BrdInstalledVisibility = value;
                Notify("BrdInstalledVisibility");
            }
        }

        public Visibility BrdReviewVisibility
        {
            get { return _BrdReviewVisibility; }
            set
            {
                if (_BrdReviewVisibility == value) return;
                _BrdReviewVisibility = value;
                Notify("BrdReviewVisibility");
            }
        }

        public Visibility BrdUpdateVisibility
        {
            get { return _BrdUpdateVisibility; }
            set
            {
                if (_BrdUpdateVisibility == value) return;
                _BrdUpdateVisibility = value;
                Notify("BrdUpdateVisibility");
            }
        }

        public Visibility BrdDownloadVisibility
        {
            get { return _BrdDownloadVisibility; }
            set
            {
                if (_BrdDownloadVisibility == value) return;
                _BrdDownloadVisibility = value;
                Notify("BrdDownloadVisibility");
            }
        }

        public Visibility ContainerInstalledExtrasVisibility
        {
            get { return _ContainerInstalledExtrasVisibility; }
            set
            {
                if (_ContainerInstalledExtrasVisibility == value) return;
                _ContainerInstalledExtrasVisibility = value;
                Notify("ContainerInstalledExtrasVisibility");
            }
        }

        public Visibility ContainerOnlineExtrasVisibility
        {
            get { return _ContainerOnlineExtrasVisibility; }
            set
            {
                if (_ContainerOnlineExtrasVisibility == value) return;
                _ContainerOnlineExtrasVisibility = value;
                Notify("ContainerOnlineExtrasVisibility");
            }
        }

        /// <summary>
        /// Shown alone while an install, update, uninstall or download is running, through
        /// UpdateContainerVisibilities(true).
        /// </summary>
        public Visibility ContainerInstallProgressVisibility
        {
            get { return _ContainerInstallProgressVisibility; }
            set
            {
                if (_ContainerInstallProgressVisibility == value) return;
                _ContainerInstallProgressVisibility = value;
                Notify("ContainerInstallProgressVisibility");
            }
        }

        /// <summary>
        /// Recomputes only the values tied to the changed add-in property, repeating the matching
        /// steps of Initialize. Property names that are not handled are forwarded as
        /// "Addin.&lt;name&gt;".
        /// </summary>
        private void Addin_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Author":
                    /* clear white spaces */
                    string Author = Addin.Author.DelWhiteSpaces();
                    /* cut if necessary to fit in usercontrol */
                    AddinAuthor = Author.Length > AUTHOR_LENGTH ? Author.Substring(0, AUTHOR_LENGTH - 3) + "..." : Author;
                    // Also raises the nested name, so bindings on Addin.Author refresh along with
                    // AddinAuthor.
                    Notify("Addin.Author");
                    break;
                case "Description":
                    /* clear white spaces */
                    string Description = Addin.Description.DelWhiteSpaces();
                    AddinDescription = Description;
                    break;
                // This repeats the price and type rule from Initialize. It does not call
                // UpdateExecuteStatus, so CanExecuteInstall and the uninstall state are left as
                // they are.
                case "Price":
                    if (Addin.Price > 0)
                    {
                        /* set message addin not free downloadable from website */
                        BrdInstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_37"];
                        TxtInstall = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_05"];
                    }
                    else if (Addin.Type == AddinTypes.Extension ||
                        Addin.Type == AddinTypes.Patterns ||
                        Addin.Type == AddinTypes.UserControls)
                    {
                        /* set message addin needs to be installed from IDE */
                        BrdInstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_31"];
                        TxtInstall = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_06"];
                    }
                    break;
                // The rating is shown for any positive count. Review text and the review button
                // are touched only when no update is pending, because TxtExtra then holds the
                // version string.
                case "Reviews":
                    RatingVisibility = Addin.ReviewsQty > 0 ? Visibility.Visible : Visibility.Hidden;
                    if (!Addin.HasNewVersion)
                    {
                        if (Addin.ReviewsQty == 0)
                        {
                            AddinReviews = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_03"];
                        }
                        else
                        {
                            AddinReviews = string.Format(TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_04"], Addin.ReviewsQty);
                        }
                        // TxtExtra takes the review text even when the review button stays hidden
                        // below.
                        TxtExtra = AddinReviews;
                        if (Addin.FoundInGXMKP &&
                            LoggedUserManager.Manager.IsLoggedUser &&
                            Addin.OwnerId != LoggedUserManager.Manager.LoggedUserId &&
                            Addin.GetReviewByUser(LoggedUserManager.Manager.LoggedLoginName) == null)
                        {
                            TxtExtra = AddinReviews;
                            BrdUpdateVisibility = Visibility.Hidden;
                            BrdReviewVisibility = Visibility.Visible;
                        }
                        else
                        {
                            BrdReviewVisibility = Visibility.Hidden;
                        }
                    }
                    break;
                case "Name":
                    /* clear white spaces */
                    string Name = Addin.Name.DelWhiteSpaces();
                    /* cut if necessary to fit in usercontrol */
                    AddinName = Name.Length > NAME_LENGTH ? Name.Substring(0, NAME_LENGTH - 3) + "..." : Name;
                    Notify("Addin.Name");
                    break;
                // Only the extras containers follow the new state here. BrdInstalledVisibility and
                // BrdInstallVisibility keep the values they had from Initialize.
                case "IsInstalled":
                    ContainerOnlineExtrasVisibility = Addin.IsInstalled ? Visibility.Hidden : Visibility.Visible;
                    ContainerInstalledExtrasVisibility = Addin.IsInstalled ? Visibility.Visible : Visibility.Hidden;
                    break;
                case "HasNewVersion":
                    /* new version exists. That means the installed one needs to be removed */
                    if (Addin.HasNewVersion)
                    {
                        // FindNewVersion supplies the newer add-in whose version is shown. It is
                        // dereferenced directly, so this relies on HasNewVersion being true.
                        Addin u = AddinsManager.Manager.FindNewVersion(Addin);
                        TxtExtra = "v " + u.Version;
                        BrdUpdateVisibility = Visibility.Visible;
                        BrdReviewVisibility = Visibility.Hidden;
                    }
                    else
                    {
                        // When the update clears, the review button is not re-evaluated here; that
                        // happens on the next Reviews or IsInstalled-login change.
                        BrdUpdateVisibility = Visibility.Hidden;
                    }
                    break;
                default:
                    Notify("Addin." + e.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// Reacts only to CanExecuteInstall changes on the shared status and recomputes all button
        /// states and tooltips.
        /// </summary>
        private void AMStatus_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CanExecuteInstall")
            {
                UpdateExecuteStatus();
            }
        }

        /// <summary>
        /// Runs for every card after any login. The hash-code comparison with the pending action
        /// filters out callbacks belonging to other cards. A request made from a card without a
        /// pending action is ignored.
        /// </summary>
        private void UIManager_DoRunPreviusAction(object sender, DoRunPreviusActionEventArgs e)
        {
            /* action after login */
            if (_PostLoginAction != null && _PostLoginAction.GetHashCode() == e.DoAction.GetHashCode())
            {
                string action = (string)e.DoAction.Arguments["action"];
                // Cleared before raising the event, so a repeated callback for the same action
                // cannot trigger it again.
                _PostLoginAction = null;
                // If the login did not end with a logged-in user, the pending request is simply
                // dropped.
                if (LoggedUserManager.Manager.IsLoggedUser)
                {
                    if (ExecuteAddinAction != null)
                    {
                        // The stored label decides the action. For example, the STR_28 label
                        // becomes Update, and an unmatched label stays None but the event is still
                        // raised.
                        ExecuteAddinActionEventArgs.Action doAction = ExecuteAddinActionEventArgs.Action.None;
                        if (action == TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_35"])
                        {
                            doAction = ExecuteAddinActionEventArgs.Action.Downlaod;
                        }
                        else if (action == TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_06"])
                        {
                            doAction = ExecuteAddinActionEventArgs.Action.Install;
                        }
                        else if (action == TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_28"])
                        {
                            doAction = ExecuteAddinActionEventArgs.Action.Update;
                        }
                        ExecuteAddinAction(this, new ExecuteAddinActionEventArgs() { Addin = Addin, ExeAction = doAction });
                        // The card switches to the progress layout only when a listener exists to
                        // handle the action.
                        UpdateContainerVisibilities(true);
                    }
                }
            }
        }

        /// <summary>
        /// Re-evaluates the review button when the login state changes, using the same conditions
        /// as Initialize, with the added rule that no update may be pending.
        /// </summary>
        private void LoggedUserManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsLoggedUser")
            {
                if (!Addin.HasNewVersion &&
                    Addin.FoundInGXMKP &&
                    LoggedUserManager.Manager.IsLoggedUser &&
                    Addin.OwnerId != LoggedUserManager.Manager.LoggedUserId &&
                    Addin.GetReviewByUser(LoggedUserManager.Manager.LoggedLoginName) == null)
                {
                    TxtExtra = AddinReviews;
                    BrdUpdateVisibility = Visibility.Hidden;
                    BrdReviewVisibility = Visibility.Visible;
                }
                else
                {
                    BrdReviewVisibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Copies nothing and checks for null, so a card with no subscribers raises nothing.
        /// </summary>
        private void Notify(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Recomputes enable states and tooltips from the shared status and the add-in. The order
        /// of branches decides precedence: the STR_34 tooltip (shown for Extension, Patterns or
        /// UserControls when installing is blocked) comes first, then the price tooltip, then the
        /// type tooltip, then the download tooltip.
        /// </summary>
        private void UpdateExecuteStatus()
        {
            // Both flags start from the same shared value. Uninstall may be narrowed further
            // below.
            CanExecuteInstall = CanExecuteUninstall = AddinsManagerStatus.Status.CanExecuteInstall;
            // Cleared first so that exactly one of the branches below decides the final install
            // tooltip.
            BrdInstallTooltip = string.Empty;
            BrdUpdateTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_33"];
            BrdUninstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_32"];
            // When installing is blocked for Extension, Patterns or UserControls add-ins, all
            // three buttons get the same STR_34 tooltip.
            if (!CanExecuteInstall &&
                (Addin.Type == AddinTypes.Extension ||
                Addin.Type == AddinTypes.Patterns ||
                Addin.Type == AddinTypes.UserControls))
            {
                BrdInstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_34"];
                BrdUpdateTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_34"];
                BrdUninstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_34"];
            }
            else if (Addin.Price > 0)
            {
                BrdInstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_37"];
            }
            else if (Addin.Type == AddinTypes.Extension ||
                Addin.Type == AddinTypes.Patterns ||
                Addin.Type == AddinTypes.UserControls)
            {
                BrdInstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_31"];
            }
            else
            {
                BrdInstallTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_36"];
            }
            // For an installed add-in that is allowed to uninstall by the shared status, the
            // add-in's own CanUninstall can still refuse. In that case the tooltip shows the
            // add-in's WhyCannotUninstall message.
            if (CanExecuteUninstall && Addin.IsInstalled)
            {
                CanExecuteUninstall = Addin.CanUninstall();
                if (!CanExecuteUninstall)
                {
                    BrdUninstallTooltip = Addin.GetMessage(Addin.MessageType.WhyCannotUninstall);
                }
            }
        }

        /// <summary>
        /// Pack-style relative URIs for images embedded in the named assembly. AddinCategorySrc
        /// wraps them with UriKind.RelativeOrAbsolute.
        /// </summary>
        public static string ALL_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/all.png";
        public static string EXT_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/extension.png";
        public static string USC_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/user_control.png";
        public static string PAT_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/pattern.png";
        public static string EOB_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/external_object.png";
        public static string ETO_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/external_tool.png";
    }
}
