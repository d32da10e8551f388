/*
 * Backs a WPF add-in detail view through property-change notification. Initialize copies one
 * Addin's author, name, description, release notes, date and review count into display strings,
 * and trims long names and authors with "...". The constructor fills the localized labels. It also
 * ties the post-review border and install availability to the shared LoggedUserManager and
 * AddinsManagerStatus state, and updates them from those objects' change events. Once an Addin is
 * set, its own change events refresh the trimmed texts, and other changes are raised again under
 * an "Addin." prefix. GetReviews pages through Addin.Reviews and builds one ControlReview per
 * review, with alternating backgrounds tracked in _LastControlWasPair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using Jalnora.AddInManager.Core.GUI.Utils;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    class ModelControlAddinPresentation : INotifyPropertyChanged
    {
        #region Events
        /// <summary>
        /// Raised through Notify with the property name. Setters below return early when the new
        /// value equals the stored one, so assigning an unchanged value raises nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Events

        #region Constants
        private const int DESCRIPTION_LENGTH = 350;

        /// <summary>
        /// Longest name shown. Longer names keep NAME_LENGTH - 3 characters plus "...", so a
        /// 40-character name becomes 32 characters plus the dots, 35 in all.
        /// </summary>
        private const int NAME_LENGTH = 35;

        /// <summary>
        /// Same rule for the author: anything over 35 characters becomes 32 characters plus "...".
        /// </summary>
        private const int AUTHOR_LENGTH = 35;

        /// <summary>
        /// Equals int.MaxValue. Length is an int, so the test in Initialize can never be true and
        /// release notes are always shown whole.
        /// </summary>
        private const int VERSION_NOTES_LENGTH = 2147483647;
        #endregion Constants

        #region Fields
        /// <summary>
        /// Localized install label, read once when the type is first used.
        /// </summary>
        public static readonly string Install = TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_02"];
        
        /// <summary>
        /// Localized download label under the same key (STR_11) that Initialize uses when the
        /// add-in can't be installed from the IDE.
        /// </summary>
        public static readonly string Download = TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_11"];
        #endregion Fields

        #region Private Fields
        private Visibility _TxtDocumentationVisibility;

        private Visibility _TxtExampleVisibility;
        
        /// <summary>
        /// Shows or hides the post-review border, following LoggedUserManager's IsLoggedUser.
        /// </summary>
        private Visibility _BorderPostRebiewVisibility;

        private string _AddinAuthor;

        private string _AddinName;

        private string _AddinDescription;

        private string _AddinVersionNotes;

        /// <summary>
        /// Backing store for TxtUninstall.
        /// </summary>
        private string _PropName;

        private string _TxtInstall;

        private string _TxtPostReview;

        private bool _CanExecuteInstall;

        private string _TxtQuestions;

        private string _TxtReviews;

        private string _TxtPublishedDate;

        /// <summary>
        /// Parity flag for review rows: true gives the next ControlReview the pair brush.
        /// GetReviews resets it for each page and flips it after each control.
        /// </summary>
        private bool _LastControlWasPair;
        #endregion Private Fields

        #region Public Propeties
        /// <summary>
        /// Set only by Initialize. It stays null until then, or when Initialize gets null;
        /// CalculatePagesQty then yields 0.
        /// </summary>
        public Addin Addin { get; private set; }

        /// <summary>
        /// Plain auto-properties like this one raise no change notification; they are set once in
        /// the constructor.
        /// </summary>
        public string TxtBy { get; set; }

        public string TxtInstall
        {
            get { return _TxtInstall; }
            set
            {
                if (_TxtInstall == value)
                    return;

                _TxtInstall = value;
                Notify("TxtInstall");
            }
        }

        public string TxtCollaborators { get; set; }

        public string TxtVersionNotes { get; set; }

        public string TxtDocumentation { get; set; }

        public string TxtExample { get; set; }

        public Visibility TxtExampleVisibility
        {
            get
            {
                return _TxtExampleVisibility;
            }
            set
            {
                if (_TxtExampleVisibility == value)
                    return;

                _TxtExampleVisibility = value;
                Notify("TxtExampleVisibility");
            }
        }

        public Visibility TxtDocumentationVisibility
        {
            get { return _TxtDocumentationVisibility; }
            set
            {
                if (_TxtDocumentationVisibility == value)
                    return;

                _TxtDocumentationVisibility = value;
                Notify("TxtDocumentationVisibility");
            }
        }

        public Visibility BorderPostRebiewVisibility
        {
            get { return _BorderPostRebiewVisibility; }
            set
            {
                if (_BorderPostRebiewVisibility == value)
                    return;

                _BorderPostRebiewVisibility = value;
                Notify("BorderPostRebiewVisibility");
            }
        }

        public string AddinAuthor
        {
            get { return _AddinAuthor; }
            set
            {
                if (_AddinAuthor == value)
                    return;

                _AddinAuthor = value;
                Notify("AddinAuthor");
            }
        }

        public string AddinDescription
        {
            get { return _AddinDescription; }
            set
            {
                if (_AddinDescription == value)
                    return;

                _AddinDescription = value;
                Notify("AddinDescription");
            }
        }

        public string AddinName
        {
            get { return _AddinName; }
            set
            {
                if (_AddinName == value)
                    return;

                _AddinName = value;
                Notify("AddinName");
            }
        }

        public string TxtReviews
        {
            get { return _TxtReviews; }
            set
            {
                if (_TxtReviews == value)
                    return;

                _TxtReviews = value;
                Notify("TxtReviews");
            }
        }

        public string TxtQuestions
        {
            get { return _TxtQuestions; }
            set
            {
                if (_TxtQuestions == value)
                    return;

                _TxtQuestions = value;
                Notify("TxtQuestions");
            }
        }

        public string TxtPublishedDate
        {
            get { return _TxtPublishedDate; }
            set
            {
                if (_TxtPublishedDate == value)
                    return;

                _TxtPublishedDate = value;
                Notify("TxtPublishedDate");
            }
        }

        public string AddinVersionNotes
        {
            get { return _AddinVersionNotes; }
            set
            {
                if (_AddinVersionNotes == value)
                    return;

                _AddinVersionNotes = value;
                Notify("AddinVersionNotes");
            }
        }

        /// <summary>
        /// Stored in _PropName.
        /// </summary>
        public string TxtUninstall
        {
            get { return _PropName; }
            set
            {
                if (_PropName == value)
                    return;

                _PropName = value;
                Notify("PropName");
            }
        }

        public string TxtPostReview
        {
            get { return _TxtPostReview; }
            set
            {
                if (_TxtPostReview == value)
                    return;

                _TxtPostReview = value;
                Notify("TxtPostReview");
            }
        }

        /// <summary>
        /// Mirrors AddinsManagerStatus.Status.CanExecuteInstall. The constructor copies it and
        /// AMStatus_PropertyChanged refreshes it.
        /// </summary>
        public bool CanExecuteInstall
        {
            get { return _CanExecuteInstall; }
            set
            {
                if (_CanExecuteInstall == value)
                    return;

                _CanExecuteInstall = value;
                Notify("CanExecuteInstall");
            }
        }

        #endregion Public Propeties

        #region Communal Methods

        /// <summary>
        /// Needs the TranslationManager, LoggedUserManager and AddinsManagerStatus singletons to be
        /// ready. The reviews, questions and collaborators texts are formatted with an empty
        /// argument, so their placeholder shows no count here.
        /// </summary>
        public ModelControlAddinPresentation()
        {
            _LastControlWasPair = true;

            TxtBy = TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_01"];
            TxtInstall = TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_02"];
            TxtReviews = string.Format(TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_03"], string.Empty);
            TxtQuestions = string.Format(TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_04"], string.Empty);
            TxtCollaborators = string.Format(TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_05"], string.Empty);
            TxtVersionNotes = TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_06"];
            TxtDocumentation = TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_08"];
            TxtExample = TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_09"];
            TxtUninstall = TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_10"];
            TxtPostReview = TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_12"];
            // Hidden, unlike Collapsed, keeps the border's layout space while not drawing it.
            BorderPostRebiewVisibility = LoggedUserManager.Manager.IsLoggedUser ? Visibility.Visible : Visibility.Hidden;
            CanExecuteInstall = AddinsManagerStatus.Status.CanExecuteInstall;

            // Subscribes to the shared singletons so later login or install-status changes reach
            // this model; the values set above cover the state before any event.
            LoggedUserManager.Manager.PropertyChanged += LoggedUserManager_PropertyChanged;
            AddinsManagerStatus.Status.PropertyChanged += new PropertyChangedEventHandler(AMStatus_PropertyChanged);
        }
        #endregion Communal Methods

        #region Public Methods

        /// <summary>
        /// Loads one add-in into the display properties. With null it clears only author, name and
        /// description; the other texts keep their earlier values.
        /// </summary>
        public void Initialize(Addin addin)
        {
            this.Addin = addin;
            
            if (this.Addin != null)
            {
                // Later edits to the add-in's Name, Author or Description flow through
                // Addin_PropertyChanged and keep the trimmed texts current.
                this.Addin.PropertyChanged += Addin_PropertyChanged;

                // Resets row parity so the first review of the new add-in starts on the pair
                // brush.
                _LastControlWasPair = true;

                string aux = string.Empty;
                aux = addin.Author.DelWhiteSpaces();
                AddinAuthor = aux.Length > AUTHOR_LENGTH ? aux.Substring(0, AUTHOR_LENGTH - 3) + "..." : aux;

                aux = addin.Name.DelWhiteSpaces();
                AddinName = aux.Length > NAME_LENGTH ? aux.Substring(0, NAME_LENGTH - 3) + "..." : aux;

                aux = addin.Description.DelWhiteSpaces();
                AddinDescription = aux;

                // Release notes are only trimmed of surrounding whitespace; they are not passed
                // through DelWhiteSpaces as the other texts are.
                aux = addin.ReleaseNotes.Trim();
                AddinVersionNotes = aux.Length > VERSION_NOTES_LENGTH ? aux.Substring(0, VERSION_NOTES_LENGTH - 3) + "..." : aux;

                // DateTime.MinValue gives an empty label; any other date is formatted with the
                // current culture's short date pattern "d".
                TxtPublishedDate = addin.Date == DateTime.MinValue ? string.Empty : string.Format(TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_07"], addin.Date.ToString("d"));
                // Replaces the constructor's empty placeholder with the add-in's review count.
                TxtReviews = string.Format(TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_03"], addin.ReviewsQty);

                // Example and documentation links with a null or empty URL are hidden, not
                // collapsed.
                TxtExampleVisibility = string.IsNullOrEmpty(addin.ExampleURL) ? Visibility.Hidden : Visibility.Visible;
                TxtDocumentationVisibility = string.IsNullOrEmpty(addin.DocumentationURL) ? Visibility.Hidden : Visibility.Visible;
                
                // The installer chosen for this add-in decides the label: the install text when it
                // can install from the IDE, otherwise the download text.
                AddinInstaller installer = AddinInstaller.GetInstaller(addin);
                if (installer.CanInstallFromIDE())
                    TxtInstall = TxtInstall = TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_02"];
                else
                    TxtInstall = TxtInstall = TranslationManager.Manager["CONTROL_ADDIN_PRESENTATION_STR_11"];
            }
            else
            {
                AddinAuthor = string.Empty;
                AddinName = string.Empty;
                AddinDescription = string.Empty;
            }
        }

        /// <summary>
        /// pageNum is 1-based, and pagesQty is returned even when the list is empty. Example: 7
        /// reviews with pageSize 3 give pagesQty 3. Page 3 starts at index 6 and stops before 9, so
        /// it adds review 6 and then breaks at 7.
        /// </summary>
        public List<UserControl> GetReviews(int pageNum, int pageSize, out int pagesQty)
        {
            List<UserControl> getReviewControls = new List<UserControl>();
            pagesQty = CalculatePagesQty(pageSize);

            // Zero pages means there is no Addin or no reviews, so Addin.Reviews is not read.
            if (pagesQty > 0)
            {
                // Each page starts on the pair brush, so row colours don't depend on which page
                // was built before.
                _LastControlWasPair = true;

                int indexStart = (pageNum - 1) * pageSize;
                int indexStop = (indexStart + pageSize);

                for (int index = indexStart; index < indexStop; index++)
                {
                    // The last page may hold fewer than pageSize reviews.
                    if (index >= Addin.Reviews.Count)
                        break;

                    getReviewControls.Add(CreateReviewControl(Addin.Reviews[index]));
                    // Flips after adding, so CreateReviewControl has already read the parity for
                    // this row.
                    _LastControlWasPair = !_LastControlWasPair;
                }
            }

            return getReviewControls;
        }

        /// <summary>
        /// Ceiling division: 7 reviews with pageSize 3 gives 7 / 3 = 2, plus 1 for the remainder,
        /// so 3. pageSize must be non-zero, otherwise the division throws DivideByZeroException.
        /// </summary>
        public int CalculatePagesQty(int pageSize)
        {
            int pagesQty = 0;

            if (Addin != null)
            {
                pagesQty = Addin.Reviews.Count / pageSize;
                
                if (Addin.Reviews.Count % pageSize != 0)
                    pagesQty += 1;
            }

            return pagesQty;
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Builds one review row. Its background follows _LastControlWasPair as GetReviews left it,
        /// and its margin is set to zero so rows sit flush.
        /// </summary>
        private UserControl CreateReviewControl(Review review)
        {
            ControlReview reviewControl = new ControlReview();
            
            reviewControl.Initialize(review);
            reviewControl.Margin = new Thickness();
            reviewControl.BackColor = _LastControlWasPair ? ControlReview.DefaultPairControlsBrush : ControlReview.DefaultOddControlsBrush;
            
            return reviewControl;
        }
        #endregion Private Methods

        #region Handlers
        /// <summary>
        /// IsUpdated is dropped with no notification. Name, Author and Description are derived
        /// again with the same trimming as Initialize, and only Name also raises "Addin.Name". Any
        /// other property is raised again as "Addin." plus its name.
        /// </summary>
        private void Addin_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsUpdated":
                    break;
                case "Name":
                    string strName = Addin.Name.DelWhiteSpaces();
                    AddinName = strName.Length > NAME_LENGTH ? strName.Substring(0, NAME_LENGTH - 3) + "..." : strName;
                    Notify("Addin.Name");
                    break;
                case "Author":
                    string strAuthor = Addin.Author.DelWhiteSpaces();
                    AddinAuthor = strAuthor.Length > AUTHOR_LENGTH ? strAuthor.Substring(0, AUTHOR_LENGTH - 3) + "..." : strAuthor;
                    break;
                case "Description":
                    string description = Addin.Description.DelWhiteSpaces();
                    AddinDescription = description;
                    break;
                default: Notify("Addin." + e.PropertyName);
                    break;
            }
        }

        private void AMStatus_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only CanExecuteInstall changes are copied; other status changes are ignored.
            if(e.PropertyName == "CanExecuteInstall")
                CanExecuteInstall = AddinsManagerStatus.Status.CanExecuteInstall;
        }

        private void LoggedUserManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only login-state changes update the post-review border.
            if (e.PropertyName == "IsLoggedUser")
            {
                BorderPostRebiewVisibility = LoggedUserManager.Manager.IsLoggedUser ? Visibility.Visible : Visibility.Hidden;
            }
        }
        #endregion Handlers

        #region Private Methods
        /// <summary>
        /// Checks for subscribers first, so raising with none attached doesn't throw
        /// NullReferenceException.
        /// </summary>
        private void Notify(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion Private Methods
    }
}
