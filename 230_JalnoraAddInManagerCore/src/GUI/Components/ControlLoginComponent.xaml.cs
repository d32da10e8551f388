/*
 * Holds the login and sign-up buttons, and both call the model's ExecuteLoginAction. The login
 * button's icon is an Image inside the button's Grid content, and it is replaced rather than
 * edited, using the path in Model.TxtLoginIcoSrc. The constructor merges the shared styles, loads
 * the XAML, creates the model and builds the first icon, in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.GUI.Styles;

namespace Jalnora.AddInManager.Core.GUI.Components
{
    /// <summary>
    /// Interaction logic for ControlLoginComponent.xaml
    /// </summary>
    public partial class ControlLoginComponent : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the ControlLoginComponent class.
        /// </summary>
        public ControlLoginComponent()
        {
            this.LoadStyles();
            this.InitializeComponent();
            this.MyInitializeComponent();
        }

        #region Components

        internal ModelControlLoginComponent Model
        {
            get { return _Model; }
            // Keeps _Model and DataContext on the same object; because the setter is private, only
            // this class can swap the model.
            private set
            {
                _Model = value;
                this.DataContext = value;
            }
        }

        private ModelControlLoginComponent _Model;

        #endregion

        #region Métodos
        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(
                StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(
                StylesController.Controller.AppGxStyle);
        }

        private void MyInitializeComponent()
        {
            this.Model = new ModelControlLoginComponent();
            ChangeBtnLoginIco();
        }

        #endregion

        #region Events Handlers

        private void BtnSignup_Click(object sender, RoutedEventArgs e)
        {
            this.Model.ExecuteLoginAction();
        }

        private void BtnLogin_Click(object sender, RoutedEventArgs e)
        {
            this.Model.ExecuteLoginAction();
        }

        /// <summary>
        /// Rebuilds the icon only when TxtLoginIcoSrc changes; other property names are ignored.
        /// </summary>
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "TxtLoginIcoSrc")
            {
                this.ChangeBtnLoginIco();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// When the status changes it is necesery to change the login button
        /// ico to set the correct flag as a flag.
        /// </summary>
        private void ChangeBtnLoginIco()
        {
            try
            {
                // BeginInvoke queues the rebuild on the button's dispatcher and returns at once.
                // The catch below therefore covers the queuing, while the lambda runs later
                // outside this try.
                this.BtnLogin.Dispatcher.BeginInvoke(new Action(
                    () =>
                    {
                        // Width, height, stretch and grid column are copied from the current
                        // ImgLogin so the new icon takes its place.
                        Image LoginIco = new Image();
                        LoginIco.BeginInit();
                        LoginIco.Width = this.ImgLogin.Width;
                        LoginIco.Height = ImgLogin.Height;
                        LoginIco.Stretch = this.ImgLogin.Stretch;
                        LoginIco.SetValue(Grid.ColumnProperty, ImgLogin.GetValue(Grid.ColumnProperty));
                        // RelativeOrAbsolute accepts either an absolute URI or a relative path in
                        // TxtLoginIcoSrc; a null value makes the Uri constructor throw.
                        LoginIco.Source =
                            new System.Windows.Media.Imaging.BitmapImage(
                                        new Uri(this.Model.TxtLoginIcoSrc, UriKind.RelativeOrAbsolute));
                        LoginIco.EndInit();

                        ((Grid)this.BtnLogin.Content).Children.Remove(this.ImgLogin);
                        ((Grid)this.BtnLogin.Content).Children.Add(LoginIco);
                        // The button content is cast to Grid, so it must be one. ImgLogin is
                        // repointed to the new image so the next rebuild removes this one.
                        this.ImgLogin = LoginIco;
                    }));
            }
            catch (Exception ex)
            {
                Logger.LoggerInstance.LogException(
                    ex, "Jalnora.AddInManager.Core.GUI.Components.ControlHeader.Model_PropertyChanged(object, PropertyChangedEventArgs)",
                    "Exception cathced when trying to change login button icon.");
            }
        }

        #endregion

    }
}
