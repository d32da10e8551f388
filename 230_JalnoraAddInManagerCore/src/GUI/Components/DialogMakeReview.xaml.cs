/*
 * Backs a dialog for reviewing one add-in, owning a ModelDialogMakeReview that it creates itself
 * and uses as its data context. Rating and comment changes re-evaluate whether sending is allowed,
 * and the model's ControlIsEnabled flag is mirrored onto the rating control through a
 * property-change subscription. Send hands the comment and rating to the model, close cancels any
 * send and hides, and cancel only hides.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.Model;

namespace Jalnora.AddInManager.Core.GUI.Components
{
    public partial class DialogMakeReview : UserControl
    {
        #region PRIVATE PROPERTIES
        /// <summary>
        /// Holds the same instance as Model, kept in a field so handlers skip the DataContext cast.
        /// </summary>
        private ModelDialogMakeReview _Model;
        private Addin _Addin;
        #endregion PRIVATE PROPERTIES

        #region CONSTRUCTORS
        public DialogMakeReview(Addin addin)
        {
            // Merging styles first lets the markup find these resources during
            // InitializeComponent.
            this.LoadStyles();
            this.InitializeComponent();
            MyInitializeComponent(addin);
        }
        #endregion CONSTRUCTORS

        #region PROPERTIES
        internal ModelDialogMakeReview Model { get { return (ModelDialogMakeReview)this.DataContext; } set { this.DataContext = value; } }
        #endregion PROPERTIES

        #region PRIVATE EVENTS

        private void BrdSend_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Send is ignored while the model marks the controls as disabled.
            if (_Model.ControlIsEnabled)
            {
                _Model.BeginSendReview(TxtReviewComment.Text, UCReviewRating.Value);
            }
        }

        private void ImgClose_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Close also cancels a send in progress, whereas the cancel border below only hides
            // the dialog.
            _Model.CancelSendReview();
            this.Visibility = Visibility.Hidden;
        }
                

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ControlIsEnabled":
                    // Only ControlIsEnabled is acted on here; other model notifications are
                    // ignored.
                    UCReviewRating.IsEnabled = _Model.ControlIsEnabled;
                    break;
            }
        }
       
        private void BrdCancel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
        }

        private void UCReviewRating_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            UpdateBtnSendReviewStatus();
        }

        private void TxtReviewComment_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateBtnSendReviewStatus();
        }
        #endregion PRIVATE EVENTS

        #region PRIVATE METHODS
        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        /// <summary>
        /// Subscribes before setting the initial flags, so ControlIsEnabled = true is also pushed
        /// to the rating control; sending starts disabled until a rating or comment arrives.
        /// </summary>
        private void MyInitializeComponent(Addin addin)
        {
            _Model = new ModelDialogMakeReview(addin);
            _Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
            _Addin = addin;
            this.Model = _Model;

            _Model.ControlIsEnabled = true;
            _Model.SendReviewIsEnabled = false;
        }

        private void UpdateBtnSendReviewStatus()
        {
            // Sending is allowed by a rating of at least 3.5 or by any comment text; for example a
            // rating of 3 with no comment stays disabled, while 4 alone is enough.
            this.Model.SendReviewIsEnabled = UCReviewRating.Value >= 3.5 || !string.IsNullOrEmpty(TxtReviewComment.Text);
        }
        #endregion PRIVATE METHODS
    }
}
