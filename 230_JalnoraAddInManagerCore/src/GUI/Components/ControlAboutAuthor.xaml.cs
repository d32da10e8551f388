/*
 * A WPF user control that shows an author's name, rating and avatar. Its view model lives in
 * DataContext, so the XAML bindings read the fields that Initialize copies from a User. The avatar
 * Image is replaced with a new element each time rather than having its source changed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Components
{
    #region UCAuthor class

    public partial class ControlAboutAuthor: UserControl
    {
        #region Properties

        /// <summary>
        /// The view model is kept only in DataContext. Casting back on every read means anything
        /// else that replaces DataContext with another type will make this getter throw.
        /// </summary>
        internal ModelControlAboutAuthor Model
        {
            get { return (ModelControlAboutAuthor)DataContext; }
            private set { DataContext = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Styles are merged before InitializeComponent so that the shared dictionaries are already
        /// in Resources when the XAML markup loads.
        /// </summary>
        public ControlAboutAuthor()
        {
            //Load the static resources
            LoadStyles();

            //Initialize the UI componente
            InitializeComponent();

            MyInitializeComponent();
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// The Gravatar URL must be set on the model before ChangeCover runs, because the new image
        /// is built from Model.GravatarSrc. A null URL makes the Uri constructor throw.
        /// </summary>
        public void Initialize(User author)
        {
            Model.TxtAuthorName = author.DisplayName;
            Model.AuthorRating = (float)author.Rating;
            Model.GravatarSrc = author.GravatarUrl;
            Model.Author = author;

            ChangeCover();
        }

        #endregion

        #region Private Functions

        private void LoadStyles()
        {
            Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        private void MyInitializeComponent()
        {
            Model = new ModelControlAboutAuthor();
        }

        /// <summary>
        /// Builds a fixed 40x40 image in grid column 0 and keeps the old element's name. It removes
        /// the old AuthorCover from ContainerBasicInfo and appends the new one, so the field points
        /// at the element that is actually shown.
        /// </summary>
        private void ChangeCover()
        {
            //Set the author cover
            Image newAuthorCover = new Image();
            newAuthorCover.BeginInit();
            newAuthorCover.Name = AuthorCover.Name;
            newAuthorCover.Width = 40;
            newAuthorCover.Height = 40;
            newAuthorCover.Source = new BitmapImage(new Uri(Model.GravatarSrc, UriKind.RelativeOrAbsolute));
            newAuthorCover.Stretch = Stretch.Fill;
            newAuthorCover.SetValue(Grid.ColumnProperty, 0);
            newAuthorCover.EndInit();
            ContainerBasicInfo.Children.Remove(AuthorCover);
            AuthorCover = newAuthorCover;
            ContainerBasicInfo.Children.Add(AuthorCover);
        }

        #endregion
    }

    #endregion
}
