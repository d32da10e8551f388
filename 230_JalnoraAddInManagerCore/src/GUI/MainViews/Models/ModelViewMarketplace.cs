using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Controls;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.GUI.Components;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.ServicesConsumers;

namespace Jalnora.AddInManager.Core.GUI.MainViews.Models
{
    /// <summary>
    /// Modelo asociado a la vista del Marketplace
    /// </summary>
    internal class ModelViewMarketplace : INotifyPropertyChanged
    {
        #region Public Fields
        public static string ALL_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/all.png";
        public static string EXT_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/extension.png";
        public static string USC_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/user_control.png";
        public static string PAT_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/pattern.png";
        public static string EOB_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/external_object.png";
        public static string ETO_ICO_SRC = "/Jalnora.AddInManager.Core;component/Resources/Images/external_tool.png";
        #endregion //Public Fields

        /// <summary>
        /// Used as the result size of one search request so a single call returns the results as
        /// one block.
        /// </summary>
        private const int PAGE_SIZE = 9999;

        #region Public Events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion //Public Events

        #region Private Fields
        private int _CurrentOrder;
        private string _CurrentPriceFilter;
        private string _TxtNoItemsToDisplay;
        private AddinTypes _CurrentCategory;
        private Dictionary<string, string> _Headers;
        #endregion //Private Fields

        #region Constructors
        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public ModelViewMarketplace()
        {
            TxtMostActiveTitle = TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_01"];
            TxtWantBeDeveloper = TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_02"];
            TxtShareYourCode = TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_03"];
            BtnStartSharingContent = TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_04"];

            TxtNoItemsToDisplay = TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_18"];

            PriceComboFilters = new List<string>();
            PriceComboFilters.Add(TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_05"]);
            PriceComboFilters.Add(TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_06"]);
            PriceComboFilters.Add(TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_07"]);

            TxtNew = TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_08"];
            TxtFavorites = TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_09"];
            TxtDownloads = TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_10"];

            _Headers = new Dictionary<string, string>();
            // Keys are translated texts, so two identical translations would make Add throw;
            // insertion order fixes the order of the headers.
            _Headers.Add(TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_11"], ALL_ICO_SRC);
            _Headers.Add(TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_12"], USC_ICO_SRC);
            _Headers.Add(TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_13"], EXT_ICO_SRC);
            _Headers.Add(TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_14"], PAT_ICO_SRC);
            _Headers.Add(TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_15"], ETO_ICO_SRC);
            _Headers.Add(TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_16"], EOB_ICO_SRC);

            TxtShowProfile = TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_17"];
        }
        #endregion //Constructors

        #region Public Properties
        /// <summary>
        /// Asigna o retorna el texto del Más desarrollador activo.
        /// </summary>
        public string TxtMostActiveTitle
        {
            get;
            set;
        }
        /// <summary>
        /// Título del izquierdo de la página.
        /// </summary>
        public string TxtWantBeDeveloper
        {
            get;
            set;
        }
        /// <summary>
        /// Bajada del título izquierdo.
        /// </summary>
        public string TxtShareYourCode
        {
            get;
            set;
        }
        /// <summary>
        /// Asigna o retorna el texto del nuevo filtro.
        /// </summary>
        public string TxtNew
        {
            get;
            set;
        }
        /// <summary>
        /// Asigna o retorna el texto del filtro por más descargados.
        /// </summary>
        public string TxtFavorites
        {
            get;
            set;
        }
        /// <summary>
        /// Asigna o retorna el texto del filtro de más virtualizados.
        /// </summary>
        public string TxtDownloads
        {
            get;
            set;
        }
        /// <summary>
        /// Filtro actual de la página
        /// </summary>
        public string CurrentFilter
        {
            get;
            set;
        }
        /// <summary>
        /// Texto del pie de cada desarrollador que aparece.
        /// </summary>
        public string TxtShowProfile
        {
            get;
            set;
        }
        /// <summary>
        /// Texto del boton para comenzar a compartir.
        /// </summary>
        public string BtnStartSharingContent
        {
            get;
            set;
        }
        /// <summary>
        /// Lista de filtros de precio
        /// </summary>
        public List<string> PriceComboFilters
        {
            get;
            private set;
        }
        /// <summary>
        /// Asigna o retorna el mensaje si no hay addins q mostrar
        /// </summary>
        public string TxtNoItemsToDisplay
        {
            // Only this property raises change notification; the other texts are set once in the
            // constructor.
            get { return _TxtNoItemsToDisplay; }
            set
            {
                if (_TxtNoItemsToDisplay == value)
                    return;
                _TxtNoItemsToDisplay = value;
                Notify("TxtNoItemsToDisplay");
            }
        }
        #endregion //Public Properties

        #region Public Methods
        /// <summary>
        /// Setea los filtros para llamar luego al GetAddins.
        /// </summary>
        /// <param name="order">Orden a aplicar.</param>
        /// <param name="priceFilter">Filtro de precio a aplicar.</param>
        public void SetFilters(int order, string priceFilter)
        {
            _CurrentOrder = order;
            _CurrentPriceFilter = priceFilter;
            // The category is resolved from the CurrentFilter header text, so CurrentFilter must
            // be set before this call for the category to change.
            _CurrentCategory = GetCategoryFromHeaderName(CurrentFilter);
        }
        /// <summary>
        /// Retorna un diccionario con los nombres de los filtros y el icono asociado
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetHeaders()
        {
            // Returns a copy so callers cannot alter the headers used by the model.
            return new Dictionary<string, string>(_Headers);
        }
        /// <summary>
        /// Obtiene los controles de addins a partir del offset (numero de página) de la tabla de mkp.
        /// </summary>
        /// <param name="pageNum">Número de página.</param>
        /// <param name="pageSize">Cantidad de addins por página.</param>
        /// <param name="pagesQty">Cantidad de páginas.</param>
        /// <returns>Controles con información de los addins.</returns>
        public List<UserControl> GetAddinsControls(int pageNum, int pageSize, out int pagesQty)
        {
            List<Addin> toSort = GetAddins();
            return GetAddinsControls(pageNum, pageSize, toSort, true, out pagesQty);
        }
        /// <summary>
        /// Obtiene los controles de addins a partir del offset (numero de página) de la tabla de mkp.
        /// </summary>
        /// <param name="pageNum">Número de página.</param>
        /// <param name="pageSize">Cantidad de addins por página.</param>
        /// <param name="addins"></param>
        /// <param name="filterAndSort"></param>
        /// <param name="pagesQty">Cantidad de páginas.</param>
        /// <returns>Controles con información de los addins.</returns>
        public List<UserControl> GetAddinsControls(int pageNum, int pageSize, List<Addin> addins, bool filterAndSort, out int pagesQty)
        {
            // Filtering removes items and sorting reorders them, so work on a copy to leave the
            // caller's list untouched.
            List<Addin> toSort = new List<Addin>(addins);
            if (filterAndSort)
            {
                FilterAndSort(toSort);
            }
            List<UserControl> controls = new List<UserControl>();
            // Computed after filtering, so the page count reflects only the addins that passed the
            // price filter.
            pagesQty = CalculatePagesQty(pageSize, toSort.Count);
            if (pagesQty > 0)
            {
                // Pages are 1-based: page 2 with pageSize 10 starts at index 10 and stops before
                // 20. A page past the end yields an empty list.
                int currAddin = (pageNum - 1) * pageSize;
                int limit = currAddin + pageSize;
                // The second bound cuts the last page short, e.g. 23 addins at pageSize 10 give
                // page 3 only indices 20 to 22.
                for (; currAddin < limit && currAddin < toSort.Count; currAddin++)
                {
                    controls.Add(CreateAddinControl(toSort[currAddin]));
                }
            }

            return controls;
        }
        /// <summary>
        /// Obtiene los usuarios más activos.
        /// </summary>
        /// <param name="developersCant">Cantidad de usuarios que se requieren.</param>
        /// <returns>Lista con los usuarios más activos.</returns>
        public List<User> GetMostActiveDevelopers(int developersCant)
        {
            Logger.LoggerInstance.DebugLog(Logger.TODO_CATEGORY, "AddInManager.Core.GUI.MainViews.Models.ModelViewMarketpalce.GetMostActiveDevelopers(int)", "Ahora los usuarios que tengan mas controles creados de entre los addins descargados");
            Dictionary<string, User> usersTmp = new Dictionary<string, User>();
            List<Addin> addins = AddinsManager.Manager.GetAddins(AddinTypes.All, AddinsSource.MKP);
            foreach (Addin addin in addins)
            {
                // Authors are grouped by exact string match on Author, so differently spelled
                // names count as separate users.
                if (usersTmp.ContainsKey(addin.Author))
                {
                    usersTmp[addin.Author].AddinsQty += 1;
                    usersTmp[addin.Author].Rating += addin.Rating;
                }
                else
                {
                    // AddinsQty is not set here, so the first addin of an author is counted only
                    // through the User default; the division below depends on that value.
                    User user = new User();
                    user.DisplayName = addin.Author;
                    user.Rating = addin.Rating;
                    usersTmp.Add(addin.Author, user);
                }
            }
            List<User> toSort = new List<User>(usersTmp.Count);
            foreach (KeyValuePair<string, User> kvp in usersTmp)
            {
                User tmp = kvp.Value;
                // Turns the summed rating into an average over the author's addins, e.g. ratings 4
                // and 2 over 2 addins give 3.
                tmp.Rating = tmp.Rating / tmp.AddinsQty;
                toSort.Add(tmp);
            }
            // Sorts by addin count descending; authors with equal counts keep no guaranteed order
            // because List.Sort is unstable.
            toSort.Sort(ComparerUserByAddinsQty);
            // Take returns fewer users when there are fewer authors than requested.
            return new List<User>(toSort.Take(developersCant));
        }
        /// <summary>
        /// Obtiene los addins según los filtros setteados.
        /// </summary>
        /// <returns>Addins para mostrar según filtros.</returns>
        public List<Addin> GetAddins()
        {
            List<Addin> addins = AddinsManager.Manager.GetAddins(_CurrentCategory, AddinsSource.MKP);
            return addins;
        }
		/// <summary>
        /// Calcula la cantidad de páginas necesarias para mostrar todos los addins con la cantidad de elementos por página
        /// especificada por parametro.
        /// </summary>
        /// <param name="pageSize">Cantidad de elementos por página.</param>
        /// <param name="elementsQty">Cantidad total de elementos.</param>
        /// <returns>Cantidad de páginas.</returns>
        public int CalculatePagesQty(int pageSize, int elementsQty)
        {
            int pagesQty = 0;
            // Ceiling division: 23 elements at pageSize 10 give 2, and the remainder of 3 adds a
            // third page. A pageSize of zero throws DivideByZeroException; zero elements give zero
            // pages.
            pagesQty = elementsQty / pageSize;
            if ((elementsQty % pageSize) != 0)
            {
                pagesQty++;
            }
            return pagesQty;
        }
        /// <summary>
        /// Busca addins en servidor a partir de un string de busqueda
        /// </summary>
        /// <param name="key">string de búsqueda</param>
        /// <returns>Addins obtenidos por la búsqueda</returns>
        public List<Addin> Search(string key)
        {
            List<Addin> addins;
            // A null or empty key skips the server call and returns a copy of the addins already
            // held online.
            if (!string.IsNullOrEmpty(key))
            {
                int tmp;
                MKPServicesProxy proxy = new MKPServicesProxy();
                // Both out counts go to one discarded variable; only the returned addins are used,
                // up to PAGE_SIZE from offset 0.
                addins = new List<Addin>(proxy.Search(key, _CurrentCategory, PAGE_SIZE, 0, out tmp, out tmp));
            }
            else
            {
                addins = new List<Addin>(AddinsManager.Manager.OnlineAddins);
            }
            return addins;
        }
        #endregion //Public Methods

        #region Private Methods
        /// <summary>
        /// Compara el cantidad de addins de un usuario en comparacin con otro.
        /// </summary>
        /// <param name="us1">usuario a comparar.</param>
        /// <param name="us2">usuario a comparar.</param>
        /// <returns>resultado de la comparación.</returns>
        private int ComparerUserByAddinsQty(User us1, User us2)
        {
            if (us1 == null)
            {
                if (us2 != null)
                    return 1;
                return 0;
            }
            else
            {
                if (us2 == null)
                    return -1;
                // Arguments are swapped to sort descending, with null users placed last.
                return us2.AddinsQty.CompareTo(us1.AddinsQty);
            }
        }
        /// <summary>
        /// Retorna el tipo de addin asociado a un filtro.
        /// </summary>
        /// <param name="header">filtro a obtener el tipo de addin.</param>
        /// <returns>Tipo de addin a filtrar.</returns>
        private AddinTypes GetCategoryFromHeaderName(string header)
        {
            // A header that matches none of the translated names, including null, falls back to
            // all categories.
            AddinTypes category = AddinTypes.All;
            if (header == TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_12"])
            {
                category = AddinTypes.UserControls;
            }
            else if (header == TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_13"])
            {
                category = AddinTypes.Extension;
            }
            else if (header == TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_14"])
            {
                category = AddinTypes.Patterns;
            }
            else if (header == TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_15"])
            {
                category = AddinTypes.ExternalTools;
            }
            else if (header == TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_16"])
            {
                category = AddinTypes.ExternalObjects;
            }
            return category;
        }
        /// <summary>
        /// Notifica cambios en las propiedades.
        /// </summary>
        /// <param name="propertyName">propiedad que cambió.</param>
        private void Notify(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Crea el control de addin a partir del Addin recibido.
        /// </summary>
        /// <param name="addin">Addin del cual obtener la información.</param>
        /// <returns>Control creado.</returns>
        private UserControl CreateAddinControl(Addin addin)
        {
            ControlAddinMiniviewList control = new ControlAddinMiniviewList();
            control.Initialize(addin);
            return control;
        }
        /// <summary>
        /// Filtra la lista de addins y los ordena.
        /// </summary>
        private void FilterAndSort(List<Addin> toSort)
        {
            //filtrado
            for (int i = 0; i < toSort.Count; i++)
            {
                // The first price option (STR_05) keeps every addin; STR_06 drops addins with a
                // price above zero and STR_07 drops free ones, so the three entries of
                // PriceComboFilters must stay in this order.
                if (_CurrentPriceFilter != TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_05"])
                {
                    if (_CurrentPriceFilter == TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_06"] && toSort[i].Price > 0 ||
                        _CurrentPriceFilter == TranslationManager.Manager["CONTROL_VIEW_MARKETPALCE_STR_07"] && toSort[i].Price == 0)
                    {
                        // Step the index back after removing so the element that shifted into
                        // position i is still checked.
                        toSort.RemoveAt(i);
                        i--;
                    }
                }
            }
            //ordenamiento
            switch (_CurrentOrder)
            {
                case 0:
                    toSort.Sort(new AddinDateComparer(false));
                    break;
                case 1:
                    toSort.Sort(new AddinLikesComparer(false));
                    break;
                case 2:
                    toSort.Sort(new AddinDownloadQtyComparer(false));
                    break;
            }
        }
        #endregion
    }
}
