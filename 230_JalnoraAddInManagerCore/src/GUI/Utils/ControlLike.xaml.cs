using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.GUI.Utils.Models;


namespace Jalnora.AddInManager.Core.GUI.Utils
{
    /// <summary>
    /// Control para mostrar y modificar la cantidad de likes de un AddIn.
    /// </summary>
    public partial class ControlLike : UserControl
    {
        /// <summary>
        /// Cantidad de likes.
        /// </summary>
        public short LikesQty
        {
            get
            {
                // Valid only after the constructor has set the model; replacing DataContext
                // externally breaks the cast.
                return this.Model.LikesQty;
            }
            set
            {
                this.Model.LikesQty = value;
            }
        }

        /// <summary>
        /// Modelo del control.
        /// </summary>
        internal ModelControlLike Model
        {
            get { return (ModelControlLike)base.DataContext; }
            private set { base.DataContext = value; }
        }

        /// <summary>
        /// Initializes a new instance of the ControlLike class.
        /// </summary>
        public ControlLike()
        {
            // Styles are merged before InitializeComponent so that resources referenced by the
            // XAML can be resolved while it loads.
            LoadStyles();
            InitializeComponent();
            MyInitializeComponent();
        }

        /// <summary>
        /// Agrega las mezclas de diccionarios de recursos del control segun el estilo requerido.
        /// </summary>
        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            // Added without a null check, so this requires the controller to have produced a theme
            // dictionary.
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }


        /// <summary>
        /// Inicialización del control.
        /// </summary>
        private void MyInitializeComponent()
        {
            // Creo el modelo del control.
            this.Model = new ModelControlLike();
        }

    }
}
