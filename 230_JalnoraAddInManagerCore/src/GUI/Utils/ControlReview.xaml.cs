using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media;
using Jalnora.AddInManager.Core.GUI.Utils.Models;

namespace Jalnora.AddInManager.Core.GUI.Utils
{
    /// <summary>
    /// Muestra una review realizada por un usuario hacia un AddIn.
    /// </summary>
    public partial class ControlReview : UserControl
    {
        /// <summary>
        /// Color de fondo por defecto para controles pares.
        /// </summary>
        public static Brush DefaultPairControlsBrush = new SolidColorBrush(Color.FromArgb(255, 242, 242, 242));

        /// <summary>
        /// Color de fondo por defecto para controles impares.
        /// </summary>
        public static Brush DefaultOddControlsBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
        /// <summary>
        /// Initializes a new instance of the ControlReview class.
        /// </summary>
        public ControlReview()
        {
            InitializeComponent();

            MyInitializeComponent();
        }

        /// <summary>
        /// Inicializa el control con los datos de la review.
        /// </summary>
        /// <param name="review">Review.</param>
        public void Initialize(Model.Review review)
        {
            // The model is filled first; the rating is set directly on the star control rather
            // than through binding.
            this.Model.Initialize(review);

            this.UCReviewRating.Value = review.Rating;
        }

        /// <summary>
        /// Color de fondo.
        /// </summary>
        public Brush BackColor
        {
            get { return this.LayoutRoot.Background; }
            set { this.LayoutRoot.Background = value; }
        }

        /// <summary>
        /// Modelo de la vista.
        /// </summary>
        internal ModelControlReview Model
        {
            get { return (ModelControlReview)base.DataContext; }
            private set { base.DataContext = value; }
        }

        /// <summary>
        /// Realiza las inicializaciones propias de esta clase.
        /// </summary>
        private void MyInitializeComponent()
        {
            // Creo el modelo del control.
            this.Model = new ModelControlReview();
        }
    }
}
