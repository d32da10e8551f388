/*
 * Shows one add-in in a WPF page and keeps a ModelAddinPage as its DataContext for the bindings.
 * The constructor merges the shared style dictionaries before InitializeComponent, so resources
 * the markup refers to are already there when it loads. Initialize fills the presentation and
 * author containers from the model. It also swaps the related-add-ins element inside the grid held
 * by ContainerRelated. The click handlers hand navigation to GUIManager.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI.Components;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.Model;

namespace Jalnora.AddInManager.Core.GUI
{
    public partial class AddinPage : UserControl
    {
        /// <summary>
        /// Related-add-ins element currently in the ContainerRelated grid, or null before the first
        /// Initialize; kept so a later call can take it out again.
        /// </summary>
        private UIElement _UIElementSimilarAddins;

        public AddinPage()
        {
            this.LoadStyles();
            this.InitializeComponent();
            this.MyInitializeComponent();
        }

        private void MyInitializeComponent()
        {
            this.Model = new ModelAddinPage();
            this._UIElementSimilarAddins = null;
        }

        /// <summary>
        /// The model lives in DataContext, so bindings see it; the getter's cast throws if
        /// DataContext has been replaced with another type.
        /// </summary>
        internal ModelAddinPage Model
        {
            get
            {
                return (ModelAddinPage)this.DataContext;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// May be called again for another add-in: the two Child assignments replace their content,
        /// but the related element is added to a Children collection, so the previous one must be
        /// removed or they would pile up.
        /// </summary>
        public void Initialize(Addin addin)
        {
            this.Model.Initialize(addin);

            this.ContainerAddin.Child = this.Model.GetAddinPresentation();
            this.ContainerAboutAuthor.Child = this.Model.GetAboutAuthor();

            //Remueve control de similares
            if (this._UIElementSimilarAddins != null)
            {
                ((Grid)this.ContainerRelated.Child).Children.Remove(this._UIElementSimilarAddins);
            }

            this._UIElementSimilarAddins = this.Model.GetRelatedAddins();
            // Places the related list in row 1 of that grid.
            this._UIElementSimilarAddins.SetValue(Grid.RowProperty, 1);
            ((Grid)this.ContainerRelated.Child).Children.Add(this._UIElementSimilarAddins);
        }

        public void InitInstallation(ControlInstallAddin.Action action)
        {
            this.Model.InitInstallation(action);
        }

        #region Eventos
        private void BtnGoBack_Click(object sender, RoutedEventArgs e)
        {
            GUIManager.Manager.GoBack();
        }

        private void ImgMkpLogo_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            GUIManager.Manager.ChangeMainView(Menu.Elderen);
        }
        #endregion

        #region Private

        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        #endregion
    }
}
