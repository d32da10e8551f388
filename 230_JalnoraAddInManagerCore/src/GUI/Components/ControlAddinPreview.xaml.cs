/*
 * Shows one add-in as a clickable preview card and turns clicks into events for its host. The
 * constructor merges the shared styles, makes a ModelControlAddinPreview the DataContext and
 * listens to its property changes. Initialize must then be called with the add-in. It passes the
 * add-in to the model, sizes the rating, shows the install or update container and swaps in new
 * Image elements for the category icon and cover. Later "Addin.Cover" changes rebuild the cover.
 * Clicks raise AddinSelected or ExecuteAddinAction carrying the Addin stored by Initialize.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using Jalnora.AddInManager.Core.Model;
using System.Windows.Controls;
using System;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.GUI.Styles;

namespace Jalnora.AddInManager.Core.GUI.Components
{
    public partial class ControlAddinPreview
    {
        #region Events

        /// <summary>
        /// Raised when the left button is released over the card; it carries the Addin set by
        /// Initialize and does nothing without subscribers.
        /// </summary>
        public event AddinSelectedEventHandler AddinSelected;
        public event ExecuteAddinActionEventHandler ExecuteAddinAction;

        #endregion

        #region Members

        /// <summary>
        /// Initialize reapplies container visibility from this field, so after Initialize the
        /// containers always match it, whatever the setter skipped.
        /// </summary>
        private bool _IsInstallMode;

        #endregion

        #region Properties

        public Addin Addin { get; private set; }
        internal ModelControlAddinPreview Model { get => (ModelControlAddinPreview)DataContext; private set => DataContext = value; }

        public bool IsInstallMode
        {
            set
            {
                if (_IsInstallMode == value)
                    return;

                _IsInstallMode = value;
                // Hidden, not Collapsed, keeps the container's layout space, so the card does not
                // change size when the mode switches.
                ContainerInstall.Visibility = value ? Visibility.Visible : Visibility.Hidden;
                ContainerUpdate.Visibility = value ? Visibility.Hidden : Visibility.Visible;
            }
            get { return _IsInstallMode; }
        }

        #endregion

        #region Constructor

        public ControlAddinPreview()
        {
            // Styles are merged before the XAML loads so that resource lookups made while loading
            // can find them.
            LoadStyles();
            InitializeComponent();

            //InitializeComponent va a cambiar el original resource loader por un nuevo ResourceDictionary
            //y eso hace que se pierdan las referencias a los recursos seteados en el XML
            //por lo que nos quejamos y lo hacemos en codigo.
            MyInitializeComponent();
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Call once per card after construction; ChangeCoverPicture at the end reads the cover
        /// through the model.
        /// </summary>
        public void Initialize(Addin addin)
        {
            this.Addin = addin;
            this.Model.Initialize(addin);

            // A rating of 0 or below hides the control and sets its width to 0 so it takes no
            // room; for example, Rating 3 shows it at width 70.
            UCRating.Visibility = addin.Rating > 0 ? Visibility.Visible : Visibility.Hidden;
            UCRating.Value = addin.Rating;
            UCRating.Width = addin.Rating > 0 ? 70 : 0;

            if (_IsInstallMode)
            {
                ContainerInstall.Visibility = Visibility.Visible;
                ContainerUpdate.Visibility = Visibility.Hidden;
            }
            else
            {
                ContainerInstall.Visibility = Visibility.Hidden;
                ContainerUpdate.Visibility = Visibility.Visible;
            }

            // A new Image copies the layout of the current category image and gets the model's
            // category source. It is placed as the first child of ContainerCategory, and the field
            // is repointed so later calls copy from it.
            Image img = new Image();
            img.BeginInit();
            img.Height = this.ImgProductCategory.Height;
            img.HorizontalAlignment = this.ImgProductCategory.HorizontalAlignment;
            img.Margin = new Thickness(ImgProductCategory.Margin.Left, ImgProductCategory.Margin.Top, ImgProductCategory.Margin.Right, ImgProductCategory.Margin.Bottom);
            img.Source = this.Model.GetImgCategorySource();
            img.Stretch = this.ImgProductCategory.Stretch;
            img.VerticalAlignment = this.ImgProductCategory.VerticalAlignment;
            img.Width = this.ImgProductCategory.Width;
            img.EndInit();
            ContainerCategory.Children.Remove(ImgProductCategory);
            ContainerCategory.Children.Insert(0, img);
            ImgProductCategory = img;
            // The cover is also rebuilt whenever the model reports "Addin.Cover".
            ChangeCoverPicture();
        }

        #endregion

        #region Events

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only this exact property name triggers a rebuild; all other notifications are
            // ignored.
            if (e.PropertyName == "Addin.Cover")
                ChangeCoverPicture();
        }

        private void ChooseAddin_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (this.AddinSelected != null)
                this.AddinSelected(this, new AddinSelectedEventArgs { Addin = this.Addin });
        }

        private void TxtAddinDeveloper_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

        }

        #endregion

        #region Private

        void LoadStyles()
        {
            Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        void MyInitializeComponent()
        {
            Model = new ModelControlAddinPreview();
            Model.PropertyChanged += Model_PropertyChanged;
            ContainerInstall.Visibility = Visibility.Visible;
            ContainerUpdate.Visibility = Visibility.Hidden;
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        void ChangeCoverPicture()
        {
            Image img = new Image();
            img.BeginInit();
            img.Stretch = AddinCover.Stretch;
            img.Width = AddinCover.Width;
            img.Height = AddinCover.Height;
            img.Margin = AddinCover.Margin;
            img.VerticalAlignment = AddinCover.VerticalAlignment;
            // Grid.Column is an attached property, so it is copied separately to keep the new
            // image in the same column.
            img.SetValue(Grid.ColumnProperty, AddinCover.GetValue(Grid.ColumnProperty));
            // Cover is cast to ImageSource, so a value of any other type throws here.
            img.Source = (ImageSource)this.Model.Addin.Cover;
            img.EndInit();
            // Assigning Child replaces the previous cover image in the container.
            ContainerCover.Child = img;
            // Repointing the field makes the next rebuild copy layout from the image now on
            // screen.
            AddinCover = img;
        }

        private void BrdAction_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (this.ExecuteAddinAction != null)
            {
                ExecuteAddinActionEventArgs.Action exeAction = ExecuteAddinActionEventArgs.Action.None;
                // The action is chosen by the clicked Border's Name. For the install border, the
                // visible text is compared with the model's InstallAction and DownloadAction
                // constants. Any other name or text leaves Action.None.
                switch (((Border)sender).Name)
                {
                    case "BrdInstallAction":
                        if (TxtInstall.Text == ModelControlAddinPreview.InstallAction)
                            exeAction = ExecuteAddinActionEventArgs.Action.Install;
                        else if (TxtInstall.Text == ModelControlAddinPreview.DownloadAction)
                            exeAction = ExecuteAddinActionEventArgs.Action.Downlaod;
                        break;
                    case "BrdActionUpdate":
                        exeAction = ExecuteAddinActionEventArgs.Action.Update;
                        break;
                    default:
                        break;
                }

                // The event fires even when the action is None, so handlers must check ExeAction.
                this.ExecuteAddinAction(this, new ExecuteAddinActionEventArgs { ExeAction = exeAction, Addin = this.Addin });
            }
        }
        #endregion
    }
}
