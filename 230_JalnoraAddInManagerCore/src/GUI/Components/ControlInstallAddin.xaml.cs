/*
 * Hosts the view for one add-in operation. Initialize passes the add-in and the chosen Action to a
 * ModelControlInstallAddin that serves as DataContext. The model's InstallationCompleted is
 * re-raised by this control with itself as sender, and clicking the cancel text asks the model to
 * cancel asynchronously.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.GUI.Events;

namespace Jalnora.AddInManager.Core.GUI.Components
{
    /// <summary>
    /// Interaction logic for ControlInstallAddin.xaml
    /// </summary>
    public partial class ControlInstallAddin : UserControl
    {
        /// <summary>
        /// The operation requested of the model; None is 0 and the others run from Install 1 to
        /// Download 4.
        /// </summary>
        public enum Action
        {
            None = 0,
            Install = 1,
            Update = 2,
            Uninstall = 3,
            Download = 4
        }

        /// <summary>
        /// Initializes a new instance of the ControlInstallAddin class.
        /// </summary>
        public ControlInstallAddin()
        {
            // Styles are merged before InitializeComponent so that resources the XAML looks up
            // while loading can be found in them.
            this.LoadStyles();
            this.InitializeComponent();
            this.MyInitializeComponent();
        }


        /// <summary>
        /// Initializes the specified addin and the action that is about to be done with this addin.
        /// </summary>
        public void Initialize(Addin addin, Action action)
        {
            // Relies on MyInitializeComponent having run, which the constructor does; _Model is
            // null before that.
            _Model.Initialize(addin, action);
        }

        #region Components

        internal ModelControlInstallAddin Model
        {
            get { return (ModelControlInstallAddin)this.DataContext; }
            private set { this.DataContext = value; }
        }
        #endregion
        #region Eventos
        public event InstallationCompletedEventHandler InstallationCompleted;

        #endregion

        #region  Métodos
        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(
                StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(
                StylesController.Controller.AppGxStyle);
        }

        private ModelControlInstallAddin _Model;

        private void MyInitializeComponent()
        {
            _Model = new ModelControlInstallAddin();
            this.Model = _Model;
            this.Model.InstallationCompleted
                        += new InstallationCompletedEventHandler(Model_InstallationCompleted);
        }

        #endregion

        #region Events Handlers

        private void TxtCancel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Model.CancelInstallAsync();
        }

        private void Model_InstallationCompleted(object sender, InstallationCompletedEventArgs e)
        {
            // Null when nothing has subscribed, in which case the completion is not passed on.
            if (InstallationCompleted != null)
                InstallationCompleted(this, e);
        }

        #endregion
    }
}
