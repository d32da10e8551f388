/*
 * Backs a download and install dialog whose data context is a ModelDialogDownload, letting the
 * user pick a .zip file and a category before handing the install off to the model. The
 * constructor links the model back to this control, so the model can read FileName and Category
 * after an install click. The install border is enabled only while a file name and a category are
 * both present, and that check is re-run whenever either one changes. Cancel just hides the
 * control.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Core.GUI.Styles;

namespace Jalnora.AddInManager.Core.GUI.Components
{
    public partial class DialogDownload : UserControl
    {
        #region CONSTRUCTORS
        public DialogDownload(ModelDialogDownload model)
        {
            // Styles are merged before InitializeComponent so the resources the markup looks up
            // are already present when it loads.
            this.LoadStyles();
            this.InitializeComponent();
            this.DataContext = model;
            // Gives the model a back-reference to this dialog.
            this.Model.Dialog = this;
            // In manual-install mode the install button's state is computed once up front rather
            // than waiting for the first browse or selection.
            if (this.Model.IsManualInstall)
                EnableBtnInstall();  
        }
        #endregion CONSTRUCTORS

        #region PROPERTIES
        public ModelDialogDownload Model { get { return (ModelDialogDownload)this.DataContext; } }
        #endregion PROPERTIES

        #region WIDGETS
        public bool DownloadCompleted { get; set; }

        public bool DownloadFailed { get; set; }

        public string FileName { get; private set; }

        public string Category { get; private set; }
        #endregion WIDGETS

        #region PRIVATE EVENTS

        private void ComboCategory_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            EnableBtnInstall();
        }

        private void BrdAction_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border currentBorder = (Border)sender;
            // Both borders share this handler, so the clicked border's markup name selects the
            // action.
            switch(currentBorder.Name)
            {
                case "BrdCancel" :
                    this.Visibility = Visibility.Hidden;
                    break;
                case "BrdInstall" :
                    // FileName and Category are captured before ExecuteAction so they hold current
                    // values when the model runs.
                    this.FileName = TxtFileName.Text;
                    // With no selection (index -1) the category becomes an empty string instead of
                    // a cast of null.
                    this.Category = ComboCategory.SelectedIndex == -1 ? "" : (string)ComboCategory.SelectedItem;
                    this.Model.ExecuteAction(TxtInstall.Text);
                    break;
            }
        }

        private void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openFileDialog =  new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Filter = "Compressed files (.zip)|*.zip" ;
            openFileDialog.Multiselect = false;
            openFileDialog.FilterIndex = 0;

            // ShowDialog returns a nullable bool, and only an explicit true counts, so a cancelled
            // dialog leaves the current file name untouched.
            bool? userClickedOk = openFileDialog.ShowDialog() ;

            if (userClickedOk== true)
            {
                TxtFileName.Text = openFileDialog.FileName;
                EnableBtnInstall();
            }
        }
        #endregion PRIVATE EVENTS

        #region PRIVATE METHODS

        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        private void EnableBtnInstall()
        {
            // Example: a chosen file with no category (index -1) leaves Install disabled.
            BrdInstall.IsEnabled = !String.IsNullOrEmpty(TxtFileName.Text) && !(ComboCategory.SelectedIndex < 0);
        }
        #endregion
    }
}
