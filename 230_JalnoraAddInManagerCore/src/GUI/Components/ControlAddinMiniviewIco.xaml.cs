/*
 * Shows an add-in's cover image in a small view. Setting Addin passes it to a private
 * ModelControlAddinMiniviewIco, which is also the DataContext, and then rebuilds the cover. A
 * later "Addin.Cover" change reported by the model rebuilds it again by swapping a fresh Image for
 * the old one inside ContainerAddin.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.GUI.Components.Models;

namespace Jalnora.AddInManager.Core.GUI.Components
{
    /// <summary>
    /// Interaction logic for ControlAddinMiniviewIco.xaml
    /// </summary>
    public partial class ControlAddinMiniviewIco : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the ControlAddinMiniviewIco class.
        /// </summary>
        public ControlAddinMiniviewIco()
        {
            InitializeComponent();
            this.MyInitializeComponent();
        }

        #region Models
        /// <summary>
        /// Reads and writes DataContext directly, while Addin and the PropertyChanged subscription
        /// use the _Model field; both refer to the same object only while DataContext is not
        /// replaced elsewhere.
        /// </summary>
        internal ModelControlAddinMiniviewIco Model
        {
            get { return (ModelControlAddinMiniviewIco)this.DataContext; }
            set { this.DataContext = value; }
        }
        #endregion

        #region Métodos
        private ModelControlAddinMiniviewIco _Model;
        private void MyInitializeComponent()
        {
            this._Model = new ModelControlAddinMiniviewIco();
            _Model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);
            this.Model = _Model;
        }
        #endregion

        #region Events Handlers
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Addin.Cover":
                    this.ChangeCover();
                    break;

            }
        }

        #endregion

        #region Propiedades

        public Addin Addin
        {
            get
            {
                return _Model.Addin;
            }
            set
            {
                // Initialize runs before ChangeCover, so the new Image reads the cover of the
                // add-in just passed in.
                _Model.Initialize(value);
                this.ChangeCover();
            }
        }


        #endregion

        #region Métodos

        private void ChangeCover()
        {
            // Layout values are copied from the current AddinCover so the replacement takes the
            // same size, margin, alignment and grid column.
            Image addinCover          = new Image();
            addinCover.BeginInit();
            addinCover.Width          = this.AddinCover.Width;
            addinCover.Height         = this.AddinCover.Height;
            addinCover.Margin         = this.AddinCover.Margin;
            addinCover.VerticalAlignment = this.AddinCover.VerticalAlignment;
            addinCover.SetValue(Grid.ColumnProperty, this.AddinCover.GetValue(Grid.ColumnProperty));
            addinCover.Source         = this.Addin.Cover;
            addinCover.EndInit();

            // Add appends the new image after any other children of ContainerAddin. The field is
            // then repointed so the next call removes this image.
            this.ContainerAddin.Children.Remove(this.AddinCover);
            this.ContainerAddin.Children.Add(addinCover);
            this.AddinCover           = addinCover;
        }
        #endregion
    }
}
