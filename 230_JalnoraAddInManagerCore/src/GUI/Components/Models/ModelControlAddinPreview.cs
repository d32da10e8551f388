/*
 * Backs a compact WPF add-in card. Initialize takes one Addin and fills the localized labels, a
 * shortened name, author and description with full-text tooltips, and a version label. It also
 * sets size and visibility values that switch the install, update and installed-mark areas
 * according to the add-in's state. After that it follows the add-in's PropertyChanged events to
 * refresh the description, the version and the install-state values, and raises other changes
 * again under an "Addin." prefix. Setters raise PropertyChanged only when a value actually
 * changes. GetImgCategorySource maps an add-in type to an icon among the assembly's resource
 * images, either for any type or for the loaded add-in.
 */
using System;
using System.ComponentModel;

using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.Model;

using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    class ModelControlAddinPreview : INotifyPropertyChanged
    {
        #region Events

        /// <summary>
        /// Raised through Notify; the setters skip it when the value is unchanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Events

        #region Constants
        /// <summary>
        /// Install
        /// </summary>
        public static readonly string InstallAction = TranslationManager.Manager["CONTROL_ADDIN_PREVIEW_STR_02"];

        /// <summary>
        /// Download
        /// </summary>
        public static readonly string DownloadAction = TranslationManager.Manager["CONTROL_ADDIN_PREVIEW_STR_04"];

        /// <summary>
        /// These are pack-relative resource paths into the Jalnora.AddInManager.Core assembly.
        /// They are public and not readonly, so other code can change them.
        /// </summary>
        public static string EXT_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/extension.png";
        
        public static string USC_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/user_control.png";
        
        public static string PAT_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/pattern.png";
        
        public static string EOB_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/external_object.png";
        
        public static string ETO_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/external_tool.png";
        
        /// <summary>
        /// Longer descriptions keep 150 characters plus "...", so 153 in all. Names and authors, by
        /// contrast, stay within their limit.
        /// </summary>
        public static readonly int DESCRIPTION_LENGTH = 150;

        /// <summary>
        /// A 16-character name keeps 10 characters plus "...", 13 in all.
        /// </summary>
        public static readonly int NAME_LENGTH = 13;

        /// <summary>
        /// A 20-character author keeps 15 characters plus "...", 18 in all.
        /// </summary>
        public static readonly int AUTHOR_LENGTH = 18;
        #endregion Constants

        #region Private Fields
        private Visibility _UCRatingVisibility;

        private Visibility _BrdInstallActionVisibility;

        /// <summary>
        /// These heights and widths use double.NaN for WPF automatic size and 0 to fold an area
        /// away.
        /// </summary>
        private double _ContainerInstallHeight;

        private double _ContainerUpdateHeight;

        private double _ImgInstalledWidth;

        private double _BrdInstallActionWidth;

        private string _AddinDescription;

        private string _AddinAuthor;

        private string _AddinName;

        private string _TxtAddinVersion;

        /// <summary>
        /// Full, untrimmed author and name shown as tooltips on the shortened labels.
        /// </summary>
        private string _AddinAuthorTooltip;

        private string _AddinNameTooltip;

        private Addin _Addin;
        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Auto-properties filled by Initialize; they raise no PropertyChanged.
        /// </summary>
        public string TxtBy { get; set; }

        public string TxtInstall { get; set; }

        public string TxtUpdate { get; set; }

        public string TxtInstalled { get; set; }

        public string ImgInstalledTooltip { get; set; }
        
        public string AddinDescription
        {
            get
            {
                return _AddinDescription;
            }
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
            get
            {
                return _AddinName;
            }
            set
            {
                if (_AddinName == value)
                    return;

                _AddinName = value;
                Notify("AddinName");
            }
        }

        public string AddinAuthor
        {
            get
            {
                return _AddinAuthor;
            }
            set
            {
                if (_AddinAuthor == value)
                    return;

                _AddinAuthor = value;
                Notify("AddinAuthor");
            }
        }

        public string TxtAddinVersion 
        {
            get
            {
                return _TxtAddinVersion;
            }
            set
            {
                if (_TxtAddinVersion == value)
                    return;

                _TxtAddinVersion = value;
                Notify("TxtAddinVersion");
            }
        }

        public string AddinNameTooltip
        {
            get
            {
                return _AddinNameTooltip;
            }
            set
            {
                if (_AddinNameTooltip == value)
                    return;

                _AddinNameTooltip = value;
                Notify("AddinNameTooltip");
            }
        }

        public string AddinAuthorTooltip
        {
            get
            {
                return _AddinAuthorTooltip;
            }
            set
            {
                if (_AddinAuthorTooltip == value)
                    return;

                _AddinAuthorTooltip = value;
                Notify("AddinAuthorTooltip");
            }
        }

        public double ContainerUpdateHeight
        {
            get
            {
                return _ContainerUpdateHeight;
            }
            set
            {
                if (_ContainerUpdateHeight == value)
                    return;

                _ContainerUpdateHeight = value;
                Notify("ContainerUpdateHeight");
            }
        }

        public double BrdInstallActionWidth
        {
            get
            {
                return _BrdInstallActionWidth;
            }
            set
            {
                if (_BrdInstallActionWidth == value)
                    return;

                _BrdInstallActionWidth = value;
                Notify("BrdInstallActionWidth");
            }
        }

        public double ImgInstalledWidth
        {
            get
            {
                return _ImgInstalledWidth;
            }
            set
            {
                if (_ImgInstalledWidth == value)
                    return;

                _ImgInstalledWidth = value;
                Notify("ImgInstalledWidth");
            }
        }

        public double ContainerInstallHeight
        {
            get
            {
                return _ContainerInstallHeight;
            }
            set
            {
                if (_ContainerInstallHeight == value)
                    return;

                _ContainerInstallHeight = value;
                Notify("ContainerInstallHeight");
            }
        }

        /// <summary>
        /// Assigned only by Initialize.
        /// </summary>
        public Addin Addin
        {
            get { return _Addin; }
            private set { _Addin = value; }
        }

        public Visibility UCRatingVisibility
        {
            get { return _UCRatingVisibility; }
            set
            {
                if (_UCRatingVisibility == value)
                    return;

                _UCRatingVisibility = value;
                Notify("UCRatingVisibility");
            }
        }

        public Visibility BrdInstallActionVisibility
        {
            get { return _BrdInstallActionVisibility; }                
            set
            {
                if (_BrdInstallActionVisibility == value)
                    return;

                _BrdInstallActionVisibility = value;
                Notify("BrdInstallActionVisibility");
            }
        }

        #endregion Public Properties

        #region Communal Methods
        /// <summary>
        /// Leaves everything unset; Initialize must run before the view reads the model.
        /// </summary>
        public ModelControlAddinPreview()
        {
            
        }

        #endregion Communal Methods

        #region Public Methods
        /// <summary>
        /// addin must not be null, because its PropertyChanged is hooked straight away.
        /// </summary>
        public void Initialize(Addin addin)
        {
            this.Addin = addin;

            Addin.PropertyChanged += Addin_PropertyChanged;

            TxtBy = TranslationManager.Manager["CONTROL_ADDIN_PREVIEW_STR_01"];
            TxtUpdate = TranslationManager.Manager["CONTROL_ADDIN_PREVIEW_STR_03"];
            TxtInstalled = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_07"];
            ImgInstalledTooltip = TranslationManager.Manager["CONTROL_ADDIN_MINIVIEW_STR_38"];

            // GetDescription, GetName and GetAuthor read this.Addin, so it must be assigned first.
            AddinDescription = GetDescription();
            AddinName = GetName();
            AddinNameTooltip = Addin.Name;
            AddinAuthorTooltip = Addin.Author;
            AddinAuthor = GetAuthor();

            // The version label comes from the add-in that AddinsManager.FindNewVersion returns,
            // not from Addin.Version.
            Addin addinMkp = AddinsManager.Manager.FindNewVersion(Addin);
            TxtAddinVersion = "v " + addinMkp.Version;
            
            // The rating control shows only when the add-in has at least one review.
            UCRatingVisibility = addin.ReviewsQty > 0 ? Visibility.Visible : Visibility.Hidden;

            // An installed add-in folds the install container to height 0, and any other gets
            // automatic height. The update container gets automatic height only when HasNewVersion
            // is true.
            ContainerInstallHeight = Addin.IsInstalled ? 0 : double.NaN;
            ContainerUpdateHeight = Addin.HasNewVersion ? double.NaN : 0;
            // Installed: the action border is hidden and zero wide, and the installed image is 24
            // wide. Not installed: the border is visible with automatic width, and the image is 0
            // wide.
            BrdInstallActionVisibility = Addin.IsInstalled ? Visibility.Hidden : Visibility.Visible;
            BrdInstallActionWidth = Addin.IsInstalled ? 0 : double.NaN;
            ImgInstalledWidth = Addin.IsInstalled ? 24 : 0;
            
            // Extension, Patterns and UserControls get the install label; every other type gets
            // the download label.
            if (Addin.Type == AddinTypes.Extension || Addin.Type == AddinTypes.Patterns || Addin.Type == AddinTypes.UserControls)
                TxtInstall = TxtInstall = TranslationManager.Manager["CONTROL_ADDIN_PREVIEW_STR_02"];
            else
                TxtInstall = TxtInstall = TranslationManager.Manager["CONTROL_ADDIN_PREVIEW_STR_04"];
        }

        /// <summary>
        /// Each of the five listed types maps to its resource path; types without a case leave
        /// address null. RelativeOrAbsolute accepts the leading-slash paths, which are relative
        /// URIs.
        /// </summary>
        public static ImageSource GetImgCategorySource(AddinTypes category)
        {
            Uri address = null;
            
            switch (category)
            {
                default: break;

                case AddinTypes.Extension:
                    address = new Uri(EXT_ICO_SRC, UriKind.RelativeOrAbsolute);
                    break;
                
                case AddinTypes.ExternalObjects:
                    address = new Uri(EOB_ICO_SRC, UriKind.RelativeOrAbsolute);
                    break;
                
                case AddinTypes.ExternalTools:
                    address = new Uri(ETO_ICO_SRC, UriKind.RelativeOrAbsolute);
                    break;
                
                case AddinTypes.Patterns:
                    address = new Uri(PAT_ICO_SRC, UriKind.RelativeOrAbsolute);
                    break;
                
                case AddinTypes.UserControls:
                    address = new Uri(USC_ICO_SRC, UriKind.RelativeOrAbsolute);
                    break;
            }

            return new BitmapImage(address);
        }

        /// <summary>
        /// Returns null when no Addin has been loaded.
        /// </summary>
        public ImageSource GetImgCategorySource()
        {
            if (this.Addin == null)
                return null;

            return GetImgCategorySource(this.Addin.Type);
        }
        #endregion Public Methods
        
        #region Private Methods
         
        #region Handlers
        /// <summary>
        /// Description is derived again, and Version is shown from this.Addin.Version. IsInstalled
        /// refreshes the action border and installed image as Initialize does. Any other name is
        /// raised again with an "Addin." prefix.
        /// </summary>
        private void Addin_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Description": AddinDescription = GetDescription();
                    break;

                case "Version":
                    TxtAddinVersion = "v " + this.Addin.Version; 
                    break;
                
                case "IsInstalled":

                    BrdInstallActionVisibility = Addin.IsInstalled ? Visibility.Hidden : Visibility.Visible;
                    BrdInstallActionWidth = Addin.IsInstalled ? 0 : double.NaN;
                    ImgInstalledWidth = Addin.IsInstalled ? 24 : 0;
                    break;
                default: Notify("Addin." + e.PropertyName);
                    break;
            }
        }
        #endregion Handlers

        #region Assistants
        /// <summary>
        /// Checks for subscribers first, so raising with none attached doesn't throw.
        /// </summary>
        private void Notify(string propertyName)
        {
            if(this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The length test is on the raw description, and the cut is taken from the DelWhiteSpaces
        /// result. A description within the limit is returned as is, without DelWhiteSpaces.
        /// </summary>
        private string GetDescription()
        {
            if (Addin.Description.Length > DESCRIPTION_LENGTH)
            {
                string subdesc = Addin.Description.DelWhiteSpaces().Substring(0, DESCRIPTION_LENGTH);
                return string.Format("{0}...", subdesc);
            }

            return Addin.Description;
        }

        /// <summary>
        /// Example: a 20-character author becomes its first 15 characters plus "...".
        /// </summary>
        private string GetAuthor()
        {
            string author = Addin.Author.DelWhiteSpaces();
            if (author.Length > AUTHOR_LENGTH)
                return author.Substring(0, AUTHOR_LENGTH - 3) + "...";

            return author;
        }

        /// <summary>
        /// Same rule with NAME_LENGTH 13: anything longer keeps 10 characters plus "...".
        /// </summary>
        private string GetName()
        {
            string name = Addin.Name.DelWhiteSpaces();

            if (name.Length > NAME_LENGTH)
                return name.Substring(0, NAME_LENGTH - 3) + "...";

            return name;

        }
        #endregion Assistants
        #endregion Private Methods
    }
}
