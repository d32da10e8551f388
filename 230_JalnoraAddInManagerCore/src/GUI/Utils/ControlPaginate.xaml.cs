using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.GUI.Utils.Models;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Utils
{
    /// <summary>
    /// Control para paginar.
    /// </summary>
    public partial class ControlPaginate : UserControl
    {
        #region Constants / Readonly Atributtes
        /// <summary>
        /// Cantidad máxima de controles de paginación visibles para el control.
        /// </summary>
        public static int MAX_PAGINATOR_CONTROLS = 8;

        #endregion

        #region Private Atributtes

        private int _PagesQty;
        private int _SelectedPage;
        private int _BeforePage;
        private int _InitIndex;

        #endregion

        #region Events

        /// <summary>
        /// Se dispara cuando el usuario selecciona la paginación de AddIns.
        /// </summary>
        public event DoPaginateEventHandler DoPaginate;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ControlPaginate class.
        /// </summary>
        public ControlPaginate()
        {
            // Cargo los estilos del control.
            LoadStyles();
            
            InitializeComponent();

            MyInitializeComponent();
        }

        /// <summary>
        /// Modelo de la vista.
        /// </summary>
        internal ModelControlPaginate Model
        {
            get { return (ModelControlPaginate)base.DataContext; }
            private set { base.DataContext = value; }
        }

        /// <summary>
        /// Cantidad total de páginas para la cantidad de AddIns encontrados.
        /// </summary>
        public int PagesQty
        {
            get { return _PagesQty; }
            set
            {
                _PagesQty = value;

                // Setting the total resets to the first page and rebuilds the dots, so
                // SelectedPage must be assigned after PagesQty.
                this.Model.PagesNumber = value;

                // Se reinician los valores básicos.
                _SelectedPage = 0;
                // -1 marks that no earlier dot needs its selected style removed.
                _BeforePage = -1;
                _InitIndex = 0;

                CreateControl();
            }
        }

        /// <summary>
        /// Página actual que muestra la vista de AddIns para la cantidad de AddIns disponibles.
        /// </summary>
        public int SelectedPage
        {
            get
            {
                // Stored zero-based but exposed one-based; before PagesQty is first set the stored
                // value -1 reads as 0.
                return (_SelectedPage + 1);
            }
            set
            {
                // Only the lower bound is checked; a value above PagesQty is stored as is, and the
                // Next link is disabled on the last page to avoid that.
                if (value < 1)
                {
                    Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE,
                                                   "AddInManager.Core.GUI.Utils.ControlPaginate.set_SelectedPage",
                                                   String.Format("El valor dado no es valido: 'value' = {0}", value));

                    return;

                }

                // Picks which block of MAX_PAGINATOR_CONTROLS pages the dots show, e.g. page 10
                // with 8 dots gives block 1, covering pages 9 to 16.
                _InitIndex = (value - 1) / ControlPaginate.MAX_PAGINATOR_CONTROLS;

                this.Model.CurrentPage = value;

                ChangeSelectedPageValue(value - 1);

                RefreshControl();
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Evento que se genera cuando el usuario elige un nuevo número de página para la visualización
        /// de la consulta actual.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Parámetros para el evento.</param>
        private void Paginate_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            TextBlock txt = (TextBlock)sender;

            // Avanza si la página es siguiente.
            if (txt.Name == this.TxtNextLink.Name)
            {
                SelectedPage = SelectedPage + 1;
            }
            // Retrocede si la página es anterior.
            else if (txt.Name == this.TxtPrevLink.Name)
            {
                SelectedPage = SelectedPage - 1;
            }
            // Fires even when the sender is neither link, reporting the current page again.
            FireDoPaginate();
        }

        /// <summary>
        /// Selecciona la página, donde el botón de página irá de 1 a (total páginas).
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Parámetros para el evento.</param>
        private void PagBtn_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The Tag is rewritten by RefreshControl to the absolute zero-based page, so this
            // yields the one-based page number.
            SelectedPage = ((int)((Ellipse)sender).Tag) + 1;

            FireDoPaginate();
        }
        #endregion

        /// <summary>
        /// Agrega las mezclas de diccionarios de recursos del control segun el estilo requerido.
        /// </summary>
        void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        /// <summary>
        /// Se compromete a realizar las inicializaciones que se hagan aquí de base para cuando se inicie
        /// el control.
        /// </summary>
        void MyInitializeComponent()
        {
            // Creo el modelo de la vista.
            this.Model = new ModelControlPaginate();

            // Inicializaciones para mantenimiento de estado
            _BeforePage = -1;
            _PagesQty = 0;
            _SelectedPage = -1;
        }

        /// <summary>
        /// Actualiza los datos visuales luego de cambiar la página actual.
        /// </summary>
        /// <param name="newValue">Nuevo valor de SelectedPage</param>
        void ChangeSelectedPageValue(int newValue)
        {
            _BeforePage = _SelectedPage;
            _SelectedPage = newValue;

        }

        /// <summary>
        /// Crea el UIElement en la posición seleccionada, y los elimina de la posición antigua.
        /// </summary>
        void CreateControl()
        {
            ContainerPagesCount.Children.Clear();

            // At most MAX_PAGINATOR_CONTROLS dots are created and reused for every block;
            // RefreshControl indexes them by position.
            for (int i = 0; i < _PagesQty && i < ControlPaginate.MAX_PAGINATOR_CONTROLS; i++)
            {
                Ellipse e = new Ellipse();

                e.SetValue(ToolTipService.ShowOnDisabledProperty, true);
                e.Style = (Style)this.Resources["cp_ell_unsel"];
                e.MouseLeftButtonUp += PagBtn_MouseLeftButtonUp;
                e.Tag = i;

                ContainerPagesCount.Children.Add(e);
            }

            RefreshControl();
        }

        /// <summary>
        /// Genera un refresh del control visual, de acuerdo a la página actual a mostrar.
        /// </summary>
        void RefreshControl()
        {
            int containerPagesWidth = 0; // Acumulador del ancho del ContainerPages

            int pageInControls;
            for (int i = 0; i < _PagesQty && i < ControlPaginate.MAX_PAGINATOR_CONTROLS; i++)
            {
                // Absolute zero-based page shown by dot i, e.g. block 1, dot 2 with 8 dots gives
                // page 10.
                pageInControls = _InitIndex * ControlPaginate.MAX_PAGINATOR_CONTROLS + i;

                Ellipse e = (Ellipse)ContainerPagesCount.Children[i];

                e.Tag = pageInControls;
                e.ToolTip = String.Format(this.Model.TxtPage, pageInControls + 1);

                // In the last block, dots past the final page are hidden and given zero width so
                // they take no space.
                if (pageInControls < _PagesQty)
                {
                    e.Visibility = System.Windows.Visibility.Visible;
                    // The selected page is drawn wider: 20 versus 13 units, plus 10 of spacing
                    // each, e.g. 3 pages with the first selected give 30 + 23 + 23 = 76.
                    e.Width = pageInControls == _SelectedPage ? 20 : 13;
                    containerPagesWidth += ((int)e.Width + 10);//10 Es el espacio entre elipses
                }
                else
                {
                    e.Visibility = System.Windows.Visibility.Hidden;
                    e.Width = 0;
                }
            }

            ContainerPagesCount.Width = containerPagesWidth;

            // Selecciona el color de los links 'Anterior' y 'Siguiente' segun si se puede avanzar o retroceder
            if (_PagesQty == 0)
            {
                this.TxtPrevLink.Style = (Style)this.Resources["gral_txt_disabled_link"];
                this.TxtPrevLink.IsEnabled = false;
                this.TxtNextLink.Style = (Style)this.Resources["gral_txt_disabled_link"];
                this.TxtNextLink.IsEnabled = false;
            }
            else if (_SelectedPage == 0)
            {
                this.TxtPrevLink.Style = (Style)this.Resources["gral_txt_disabled_link"];
                this.TxtPrevLink.IsEnabled = false;
                this.TxtNextLink.Style = (Style)this.Resources["gral_txt_blue"];
                this.TxtNextLink.Margin = new Thickness(5, 0, 5, 0);
                this.TxtNextLink.IsEnabled = true;
            }
            else if (_SelectedPage == _PagesQty - 1)
            {
                this.TxtPrevLink.Style = (Style)this.Resources["gral_txt_blue"];
                this.TxtPrevLink.Margin = new Thickness(5, 0, 5, 0);
                this.TxtPrevLink.IsEnabled = true;
                this.TxtNextLink.Style = (Style)this.Resources["gral_txt_disabled_link"];
                this.TxtNextLink.IsEnabled = false;
            }
            else
            {
                this.TxtPrevLink.Style = (Style)this.Resources["gral_txt_blue"];
                this.TxtPrevLink.Margin = new Thickness(5, 0, 5, 0);
                this.TxtPrevLink.IsEnabled = true;
                this.TxtNextLink.Style = (Style)this.Resources["gral_txt_blue"];
                this.TxtNextLink.Margin = new Thickness(5, 0, 5, 0);
                this.TxtNextLink.IsEnabled = true;
            }

            // Desactiva el control correspondiente a la página anterior
            int pos = _BeforePage % ControlPaginate.MAX_PAGINATOR_CONTROLS;
            if (pos >= 0 && pos < _PagesQty)
            {
                ((Ellipse)ContainerPagesCount.Children[pos]).Style = (Style)this.Resources["cp_ell_unsel"];
                ((Ellipse)ContainerPagesCount.Children[pos]).IsEnabled = true;
            }

            // Activa el control correspondiente a la página actual
            pos = _SelectedPage % ControlPaginate.MAX_PAGINATOR_CONTROLS;
            if (pos >= 0 && pos < _PagesQty)
            {
                Ellipse ell = ((Ellipse)ContainerPagesCount.Children[pos]);
                ell.Style = (Style)this.Resources["cp_ell_sel"];
                ell.IsEnabled = false;
            }

            // Muestra o oculta los controles de puntos seguidos (...) al principio y al final.
            TxtPrevPoints.Width = ((_InitIndex > 0) ? 10 : 0);
            // The trailing dots appear only if pages remain beyond the current block, e.g. 20
            // pages in block 1 leaves 12, more than 8.
            TxtNextPoints.Width = (_PagesQty - (_InitIndex * ControlPaginate.MAX_PAGINATOR_CONTROLS)
                            > ControlPaginate.MAX_PAGINATOR_CONTROLS ? 10 : 0);
        }

        /// <summary>
        /// Dispara el evento, en caso de que haya al menos un manejador.
        /// </summary>
        private void FireDoPaginate()
        {
            if (this.DoPaginate != null)
            {
                // Reports a one-based page number, matching SelectedPage.
                this.DoPaginate(this, new DoPaginateEventArgs() { PageNumber = _SelectedPage + 1, TotalPagesQty = _PagesQty });
            }
        }
    }
}
