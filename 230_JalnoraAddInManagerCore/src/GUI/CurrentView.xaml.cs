/*
 * Code-behind for the shell view, which holds a main content area, a pop-up layer and a
 * notification bar. Shared styles are merged into Resources before InitializeComponent, so they
 * are already present while the XAML loads. ShowPopUp puts one control in the pop-up layer and
 * subscribes to its IsVisibleChanged. The pop-up leaves the layer either through HidePopUp or when
 * it stops being Visible by itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.Controllers;

using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.GUI.Components;

namespace Jalnora.AddInManager.Core.GUI
{
    /// <summary>
    /// Interaction logic for CurrentView.xaml
    /// </summary>
    public partial class CurrentView : UserControl
    {
        /// <summary>
        /// A single delegate instance, created in MyInitializeComponent, is used both to subscribe
        /// and to unsubscribe pop-ups.
        /// </summary>
        private DependencyPropertyChangedEventHandler PopUp_IsVisibleChangedHandler;

        private ControlNotificationBar _UCNotBar;
        private UserControl _PopUp;

        public CurrentView()
        {
            LoadStyles();

            InitializeComponent();
            MyInitializeComponent();
        }

        internal void ChangeContent(UserControl control)
        {
            // The old child is detached first; passing null leaves the main area empty.
            ContainerMain.Child = null;
            ContainerMain.Child = control;

            if (control != null)
                control.VerticalAlignment = VerticalAlignment.Top;
        }

        /// <summary>
        /// control is dereferenced, so null throws. A new pop-up replaces whatever control the
        /// layer held before.
        /// </summary>
        internal void ShowPopUp(UserControl control)
        {
            _PopUp = control;
            control.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            control.VerticalAlignment = System.Windows.VerticalAlignment.Center; 
            control.IsVisibleChanged += PopUp_IsVisibleChangedHandler;
            ContainerPopUps.Child = control;
            ContainerPopUps.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// This can be called with no pop-up shown; it still clears and hides the layer.
        /// </summary>
        internal void HidePopUp()
        {
            if (_PopUp != null)
            {
                try
                {
                    _PopUp.IsVisibleChanged -= PopUp_IsVisibleChangedHandler;
                }
                catch { }
            }
            
            ContainerPopUps.Child = null;
            ContainerPopUps.Visibility = Visibility.Hidden;
            _PopUp = null;
        }

        private void PopUp_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            UserControl control = (UserControl)sender;
            // The check reads the control's Visibility, not the event's value, so the layer is
            // cleared only when the pop-up itself was collapsed or hidden. Unlike HidePopUp, this
            // path leaves _PopUp set.
            if (control.Visibility != Visibility.Visible)
            {
                control.IsVisibleChanged -= PopUp_IsVisibleChangedHandler;
                ContainerPopUps.Child = null;
                ContainerPopUps.Visibility = Visibility.Hidden;
            }


        }

        private void UserControl_KeyUp(object sender, KeyEventArgs e)
        {           
        }

        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        private void MyInitializeComponent()
        {
            PopUp_IsVisibleChangedHandler = new DependencyPropertyChangedEventHandler(PopUp_IsVisibleChanged);
            ContainerPopUps.Visibility = System.Windows.Visibility.Hidden;

            _UCNotBar = new ControlNotificationBar();
            _UCNotBar.SizeChanged += new SizeChangedEventHandler(UCNotBar_SizeChanged);
            ContainerNotBar.Child = _UCNotBar;
        }

        /// <summary>
        /// Whenever the notification bar changes size, the view copies RootLayout's actual size as
        /// its own fixed Height and Width.
        /// </summary>
        private void UCNotBar_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.Height = RootLayout.ActualHeight;
            this.Width = RootLayout.ActualWidth;
        }
    }
}
