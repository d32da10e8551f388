using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace Jalnora.AddInManager.Core.GUI.Utils
{
    /// <summary>
    /// Componente para animar la visibilidad de un listado de imágenes.
    /// </summary>
    public partial class ControlImageAnimator : UserControl
    {
        #region Enums

        /// <summary>
        /// Status de la animación.
        /// </summary>
        public enum EnumStatus
        {
            /// <summary>
            /// Playing.
            /// </summary>
            Playing = 1,
            /// <summary>
            /// Stop.
            /// </summary>
            Stopped = 2,
            /// <summary>
            /// Pause.
            /// </summary>
            Paused = 3
        }

        #endregion

        #region Private Atributtes

        private Storyboard _Animation;
        private List<Image> _Images;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ControlImageAnimator class.
        /// </summary>
        public ControlImageAnimator()
        {
            InitializeComponent();

            MyInitializeComponent();
        }

        #endregion

        #region Own Methods

        /// <summary>
        /// Realiza inicializaciones propias de esta clase.
        /// </summary>
        private void MyInitializeComponent()
        {
            //Inicializo el status de la animación.
            this.Status = EnumStatus.Stopped;

            // Inicializo la lista de las imágenes que serán animadas.
            this.ImagesSources = new ObservableCollection<string>();
            this.ImagesSources.CollectionChanged += this.ImagesSources_CollectionChanged;

            // Inicializo la lista de las imágenes que se han mostrado en la animación.
            _Images = new List<Image>();

            // Hago referencia a la animación que realizo en el UserControl.
            this._Animation = (Storyboard)this.Resources["ChangeFrame"];

            // Al terminar la animación se pasa a la siguiente imágen.
            this._Animation.Completed += RotationAnimation_Completed;
        }

        /// <summary>
        /// Método que realiza el cambio de imágen para formar la animación.
        /// </summary>
        /// <param name="sender">Objeto que genera el evento.</param>
        /// <param name="e">argumenos del evento.</param>
        private void RotationAnimation_Completed(object sender, EventArgs e)
        {
            // Once the status leaves Playing, the chain of Begin calls ends here, so Pause and
            // Stop only take effect after the current Storyboard duration completes.
            if (this.ImagesSources.Count > 0 && this.Status == EnumStatus.Playing)
            {
                // Muestro la siguiente imágen de la secuencia a mostarar.
                this.CurrentFrame = (this.CurrentFrame + 1) % this.ImagesSources.Count;

                this.ChangeImg();

                // Inicializo la animación.
                this._Animation.Begin();
            }
        }

        /// <summary>
        /// Cambia la imágen a mostrar en la animación.
        /// </summary>
        private void ChangeImg()
        {
            Image native;

            // Images are built lazily and cached by frame index; this relies on frames being
            // visited in increasing order from 0 so that the Insert below lands at the same index.
            if (CurrentFrame < _Images.Count)
            {
                native = _Images[CurrentFrame];
            }
            else
            {
                native = new Image();

                native.BeginInit();

                // Throws if ImagesSources is empty, because index 0 does not exist; Play and Stop
                // call this without checking the count.
                native.Source = new BitmapImage(new Uri(ImagesSources[CurrentFrame], UriKind.RelativeOrAbsolute));

                native.Margin = new Thickness(0);

                // Reusing the template name keeps the new Image recognisable as the current frame.
                native.Name = ImgCurrentFrame.Name;

                native.EndInit();

                _Images.Insert(CurrentFrame, native);
            }

            //Paso a mostrar la imágen siguiente en la animación.
            LayoutRoot.Children.Remove(this.ImgCurrentFrame);

            ImgCurrentFrame = native;

            LayoutRoot.Children.Add(this.ImgCurrentFrame);
        }

        /// <summary>
        /// Método que captura el evento Collection_Changed, el cual limpia la lista de imagenes
        /// almacenadas para ser usadas en la animación previa y asigna una nueva lista de imágenes
        /// cargadas en memoria.
        /// </summary>
        /// <param name="sender">Objeto que genera el evento.</param>
        /// <param name="e">argumenos del evento.</param>
        private void ImagesSources_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any change to the source list invalidates every cached Image, because cached indexes
            // would no longer match the sources.
            _Images.Clear();
            _Images = new List<Image>(ImagesSources.Count);
        }

        #endregion Own Methods


        #region Public Properties

        /// <summary>
        /// Collection de imágenes que serán animadas.
        /// </summary>
        public ObservableCollection<string> ImagesSources { get; private set; }

        ///<summary>
        /// Número de imágen actual que se muestra en la animación.
        ///</summary>
        public int CurrentFrame { get; private set; }

        ///<summary>
        /// Status actual de la animación.
        ///</summary>
        public EnumStatus Status { get; private set; }

        /// <summary>
        /// Duración en segundos de mostrar la imágen en la animación.
        /// </summary>
        public TimeSpan Speed
        {
            get
            {
                Duration duration = this._Animation.Duration;
                // A Storyboard with an Automatic or Forever duration has no TimeSpan, so zero is
                // reported.
                return duration.HasTimeSpan ? duration.TimeSpan : new TimeSpan(0);
            }

            set
            {
                this._Animation.Duration = new Duration(value);
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Inicia la animación.
        /// </summary>
        public void Play()
        {
            // Stopping first restarts timing from zero when Play is called while already playing.
            this._Animation.Stop();

            this.Status = EnumStatus.Playing;

            this.ChangeImg();

            this._Animation.Begin();
        }

        /// <summary>
        /// Pausa la animación. Se mantiene la última imágen que se mostró.
        /// </summary>
        public void Pause()
        {
            // The current frame stays visible; the loop stops at the next Completed event.
            this.Status = EnumStatus.Paused;
        }

        /// <summary>
        /// Detiene la animación y muestra la imágen inicial que será animada.
        /// </summary>
        public void Stop()
        {
            this.Status = EnumStatus.Stopped;

            // Cambio el valor de la imágen a mostrar al inicial.
            this.CurrentFrame = 0;

            this.ChangeImg();
        }

        #endregion Public Methods
    }
}
