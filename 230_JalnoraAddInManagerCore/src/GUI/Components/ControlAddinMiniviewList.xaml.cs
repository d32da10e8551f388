/*
 * A WPF user control that shows one add-in as a list entry. It offers buttons to download,
 * install, update, uninstall, review or read more. Its view model is both the DataContext and
 * _Model. Clicks pass the clicked label's text to the model's ExecuteAction, and the model can
 * raise ExecuteAddinAction or PropertyChanged back to this control. Download, install, update and
 * uninstall start an embedded ControlInstallAddin. When it reports completion, the container
 * visibilities are reset and GUIManager refreshes the current view.
 */
using System;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;
using Gestor = Jalnora.AddInManager.Core.Controllers.AddinsManager;

namespace Jalnora.AddInManager.Core.GUI.Components
{
    #region UCAddinView class

    public partial class ControlAddinMiniviewList: UserControl
    {
        #region Vars

        /// <summary>
        /// Child control placed in ContainerInstallProgress, which runs the chosen install
        /// operation for this entry.
        /// </summary>
        private ControlInstallAddin UCInstallAddin;
        /// <summary>
        /// Typed reference to the same object held in DataContext. It is used to reach the model's
        /// own members from the install-completed handler.
        /// </summary>
        private ModelControlAddinMiniview _Model;

        #endregion

        #region Properties

        public Addin Addin { get; private set; }

        internal ModelControlAddinMiniview Model
        {
            get { return (ModelControlAddinMiniview)DataContext; }
            private set { DataContext = value; }
        }

        #endregion

        #region Constructor

        public ControlAddinMiniviewList()
        {
            //Load the static resources
            LoadStyles();

            //Initialize the UI componente
            InitializeComponent();

            MyInitializeComponent();
        }

        #endregion

        #region Public Function

        /// <summary>
        /// A null add-in is only logged and ignored, so the control keeps whatever it showed
        /// before. Addin is set before Model.Initialize because the IsInstalled handler reads this
        /// property if the model raises that change.
        /// </summary>
        public void Initialize(Addin addin)
        {
            if (addin == null)
            {
                Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddInManager.Core.GUI.Components.ControlAddinMiniviewList.Initialize(addin)", "El addin dado es null.");
                return;
            }
            Addin = addin;
            Model.Initialize(addin);

            UCRating.Value = addin.Rating;

            ChangeAddinCover();
            ChangeCategoryIco();
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Hidden rather than Collapsed keeps the layout space of whichever container is not shown.
        /// Exactly one of the two is visible, depending on Addin.IsInstalled.
        /// </summary>
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Cover":
                    ChangeAddinCover();
                    break;
                case "IsInstalled":
                    ContainerInstalledExtras.Visibility = Addin.IsInstalled ? Visibility.Visible : Visibility.Hidden;
                    ContainerOnlineExtras.Visibility = Addin.IsInstalled ? Visibility.Hidden : Visibility.Visible;
                    break;
            }
        }

        private void ViewAddin_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Model.ExecuteAction(TxtMoreInfo.Text);
        }

        /// <summary>
        /// The action text is always handed to the model. An install operation only starts when one
        /// is chosen below. Example: a guest clicking BrdDownload sends TxtDownload.Text to the
        /// model, but the operation stays None, so UCInstallAddin is not started.
        /// </summary>
        private void BrdAction_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border border = (Border)sender;
            string action = string.Empty;

            Addin addinAction = Addin;
            ControlInstallAddin.Action operation = ControlInstallAddin.Action.None;
            switch (border.Name)
            {
                case "BrdDownload":
                    action = TxtDownload.Text;
                    if (LoggedUserManager.Manager.IsLoggedUser)
                        operation = ControlInstallAddin.Action.Download;
                    break;
                case "BrdInstall":
                    action = TxtInstall.Text;
                    // Install needs a login and also needs the label to still read the model's
                    // install text. If the label shows something else, only the model is told.
                    if (LoggedUserManager.Manager.IsLoggedUser && action == Model.TxtInstall)
                        operation = ControlInstallAddin.Action.Install;
                    break;
                case "BrdMoreInfo":
                    action = TxtMoreInfo.Text;
                    break;
                // Uninstall has no login check, unlike the other operations.
                case "BrdUninstall":
                    action = TxtUninstall.Text;
                    operation = ControlInstallAddin.Action.Uninstall;
                    break;
                case "BrdUpdate":
                    action = TxtUpdate.Text;
                    if (LoggedUserManager.Manager.IsLoggedUser)
                    {
                        operation = ControlInstallAddin.Action.Update;
                        // Update hands the newer version returned by FindNewVersion to the
                        // installer, not the add-in currently shown.
                        addinAction = Gestor.Manager.FindNewVersion(Addin);
                    }
                    break;
            }

            Model.ExecuteAction(action);
            if (operation != ControlInstallAddin.Action.None)
                UCInstallAddin.Initialize(addinAction, operation);
        }

        private void UCInstallAddin_InstallationCompleted(object sender, InstallationCompletedEventArgs e)
        {
            _Model.UpdateContainerVisibilities(false);
            GUIManager.Manager.RefreshCurrentView();
        }

        private void BrdReview_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            GUIManager.Manager.MakeAddinReview(Addin);
        }
        
        /// <summary>
        /// Maps the model's request onto the installer's action enum. Uninstall and other values
        /// have no case, so they stay None and nothing starts. Initialize goes through the
        /// installer's Dispatcher, so it runs on that control's thread even when the model raises
        /// the event from elsewhere, and Invoke waits for it to finish.
        /// </summary>
        private void Model_ExecuteAddinAction(object sender, ExecuteAddinActionEventArgs e)
        {
            if (e.ExeAction == ExecuteAddinActionEventArgs.Action.None)
                return; //when the Action is None, we don't want to execute nothing, thus, we wont do nothing
            ControlInstallAddin.Action action = ControlInstallAddin.Action.None;
            switch (e.ExeAction)
            {
                case ExecuteAddinActionEventArgs.Action.Downlaod:
                    action = ControlInstallAddin.Action.Download;
                    break;
                case ExecuteAddinActionEventArgs.Action.Install:
                    action = ControlInstallAddin.Action.Install;
                    break;
                case ExecuteAddinActionEventArgs.Action.Update:
                    action = ControlInstallAddin.Action.Update;
                    break;
            }
            if (action != ControlInstallAddin.Action.None)
                UCInstallAddin.Dispatcher.Invoke(() => { UCInstallAddin.Initialize(Addin, action); });
        }

        private void TxtMoreInfo_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Model.ExecuteAction(TxtMoreInfo2.Text);
        }

        private void LoadStyles()
        {
            Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        /// <summary>
        /// Must run after InitializeComponent because it adds the installer to
        /// ContainerInstallProgress, which the XAML creates. The handlers are attached before the
        /// model is assigned to DataContext.
        /// </summary>
        private void MyInitializeComponent()
        {
            _Model = new ModelControlAddinMiniview();
            _Model.PropertyChanged += Model_PropertyChanged;
            _Model.ExecuteAddinAction += Model_ExecuteAddinAction;
            Model = _Model;

            UCInstallAddin = new ControlInstallAddin();
            UCInstallAddin.InstallationCompleted += UCInstallAddin_InstallationCompleted;
            ContainerInstallProgress.Children.Add(UCInstallAddin);
        }

        /// <summary>
        /// Copies size, margin, alignment and grid column from the current image, then sets the new
        /// one as ContainerCover's single child, which replaces the old one. The source comes from
        /// Model.Addin.Cover, so the model must already hold an add-in.
        /// </summary>
        private void ChangeAddinCover()
        {
            Image newAddinCover = new Image();
            newAddinCover.BeginInit();
            newAddinCover.Width = AddinCover.Width;
            newAddinCover.Height = AddinCover.Height;
            newAddinCover.Margin = AddinCover.Margin;
            newAddinCover.VerticalAlignment = AddinCover.VerticalAlignment;
            newAddinCover.SetValue(Grid.ColumnProperty, AddinCover.GetValue(Grid.ColumnProperty));
            newAddinCover.Source = Model.Addin.Cover;
            newAddinCover.EndInit();
            AddinCover = newAddinCover;
            ContainerCover.Child = AddinCover;
        }

        /// <summary>
        /// Works like the cover swap, but inside a panel: the old icon is removed and the new one
        /// is appended at the end of ContainerAddinInfo's children. The source is a BitmapImage
        /// built from the model's category URI.
        /// </summary>
        private void ChangeCategoryIco()
        {
            Image newProductCategory = new Image();
            newProductCategory.BeginInit();
            newProductCategory.Width = ImgProductCategory.Width;
            newProductCategory.Name = ImgProductCategory.Name;
            newProductCategory.Height = ImgProductCategory.Height;
            newProductCategory.Margin = ImgProductCategory.Margin;
            newProductCategory.VerticalAlignment = ImgProductCategory.VerticalAlignment;
            newProductCategory.SetValue(Grid.ColumnProperty, ImgProductCategory.GetValue(Grid.ColumnProperty));
            newProductCategory.Source = new BitmapImage(Model.AddinCategorySrc);
            newProductCategory.EndInit();
            ContainerAddinInfo.Children.Remove(ImgProductCategory);
            ImgProductCategory = newProductCategory;
            ContainerAddinInfo.Children.Add(ImgProductCategory);
        }

        #endregion
    }

    #endregion
}
