/*
 * Shows the installed add-ins as a paged list, with clickable header filters and a side list of
 * new products, all built from a ModelViewInstalled that is also the DataContext. Initialize
 * rebuilds the header and new-products panels, drops any search result, goes back to page 1 and
 * calls Refresh. Refresh asks the model for one page of add-in controls, taken from all add-ins or
 * from the stored search result, and updates the paginator. Search only stores its result, so a
 * Refresh call is needed to show it; Initialize would discard it. A header click writes the chosen
 * filter to the model and runs Initialize again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.GUI.MainViews.Models;
using System.Windows.Input;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.GUI.Utils;
using Jalnora.AddInManager.Core.GUI.Styles;

namespace Jalnora.AddInManager.Core.GUI.MainViews
{
    /// <summary>
    /// Interaction logic for ViewInstalled.xaml
    /// </summary>
    public partial class ViewInstalled : UserControl, IMainView
    {
        /// <summary>
        /// Number of add-in controls per page, used by Refresh and by the page arithmetic in
        /// SelectAddin.
        /// </summary>
        private const int ADDINS_PAGE_SIZE = 4;
        /// <summary>
        /// How many new products Initialize asks the model for in the side list.
        /// </summary>
        private const int LIST_NEW_ADDINS_SIZE = 6;

        //
        // Fields

        private Menu _Menu;
        private ModelViewInstalled _Model;
        /// <summary>
        /// Holds the selected header name with spaces turned into underscores, the same form
        /// CreateHeaderControl gives each header TextBlock's Name, because a WPF element Name
        /// cannot contain spaces.
        /// </summary>
        private string _CurrentFilter;
        /// <summary>
        /// One-based page number, which Initialize resets to 1.
        /// </summary>
        private int _CurrentPage;
        /// <summary>
        /// Page count written by the model through the out parameter in Refresh; it drives the
        /// paginator.
        /// </summary>
        private int _PagesQty;
        /// <summary>
        /// A null value means no search is active, so Refresh pages over all add-ins.
        /// </summary>
        private List<Addin> _SearchResult;

        //
        // Constructors

        public ViewInstalled()
        {
            // The style dictionaries are merged before InitializeComponent so that resources the
            // XAML and CreateHeaderControl look up by key are already present.
            LoadStyles();
            this.InitializeComponent();
            MyInitializeComponent(Menu.Installed);
        }

        public ViewInstalled(Menu menu)
        {
            LoadStyles();
            this.InitializeComponent();
            MyInitializeComponent(menu);
        }

        //
        // Properties

        internal ModelViewInstalled Model
        {
            // This reads the DataContext; MyInitializeComponent sets it and _Model to the same
            // instance.
            get { return (ModelViewInstalled)this.DataContext; }
            private set { this.DataContext = value; }
        }

        public ViewsFilter Filter { get; set; }

        #region IMainView Members

        /// <summary>
        /// Finds the add-in by Id in the menu's list, works out which page holds it, and redraws.
        /// The filter argument is not read.
        /// </summary>
        public void SelectAddin(Addin addin, ViewsFilter filter)
        {
            List<Addin> addins = _Model.GetAddins(_Menu);
            int addin_idx = 0;

            for ( ; addin_idx < addins.Count; addin_idx++)
            {
                if (addin.Id == addins[addin_idx].Id)
                    break;
            }

            // Integer division picks the page: index 5 with 4 per page gives 1 + 1 = 2. If no Id
            // matches, the index equals the list count, so 9 add-ins give 1 + 2 = 3.
            _CurrentPage = 1 + addin_idx / ADDINS_PAGE_SIZE;

            Refresh();
        }

        public void Initialize()
        {
            // Both panels are emptied first so that calling Initialize again does not duplicate
            // headers or products.
            ContainerHeader.Children.Clear();
            ContainerNewProducts.Children.Clear();

            // Rebuilding the view ends any search, so Refresh goes back to the full list.
            if (_SearchResult != null)
            {
                _SearchResult.Clear();
                _SearchResult = null;
            }

            Dictionary<string, string> headers = this.Model.GetHeaders();

            // The first filter comes from the model, put into the underscore form that the header
            // names are compared in.
            if (string.IsNullOrEmpty(_CurrentFilter))
            {
                _CurrentFilter = _Model.CurrentFilter.Replace(' ', '_');
            }

            foreach (KeyValuePair<string, string> h in headers)
            {
                ContainerHeader.Children.Add(CreateHeaderControl(h.Key, h.Value));
            }

            List<Addin> listNewProducts = this.Model.GetNewProducts(LIST_NEW_ADDINS_SIZE);

            foreach (Addin a in listNewProducts)
            {
                // Each product is preceded by a separator, so the list starts with one.
                ContainerNewProducts.Children.Add(CreateItemSeparator());

                Utils.ListItem item = new Utils.ListItem();
                item.Margin = new Thickness(0, 5, 0, 5);
                item.Action = this.Model.MoreInfo;
                item.Author = a.Author;
                item.IcoSource = GetTypeIco(a);
                item.Rating = a.Rating;
                item.ShowRating = true;
                item.Title = a.Name;
                // The Tag holds the add-in so that NewProduct_ActionFired can get it back from the
                // sender.
                item.Tag = a;

                item.ActionFired += NewProduct_ActionFired;

                ContainerNewProducts.Children.Add(item);
            }

            _CurrentPage = 1;
            Refresh();
        }

        public void Search(string key)
        {
            // Only stores the result; it shows on the next Refresh, but Initialize clears it.
            _SearchResult = _Model.Search(key);
        }

        /// <summary>
        /// The category is ignored and the view returns itself.
        /// </summary>
        public UserControl ViewCategory(Category category)
        {
            return this;
        }

        #endregion

        public void Refresh()
        {
            List<UserControl> addins;

            if (_SearchResult == null)
            {
                // The out parameter sets _PagesQty to the total page count for the chosen source.
                addins = this.Model.GetAddinsControls(_CurrentPage, ADDINS_PAGE_SIZE, out _PagesQty);
            }
            else
            {
                addins = this.Model.GetAddinsControls(_CurrentPage, ADDINS_PAGE_SIZE, _SearchResult, out _PagesQty);
            }

            // The paginator shows only when there are two or more pages; Hidden keeps its layout
            // space.
            this.UCPaginate.Visibility = _PagesQty>1 ? Visibility.Visible : Visibility.Hidden;
            this.UCPaginate.PagesQty = _PagesQty;
            this.UCPaginate.SelectedPage = _CurrentPage;

            // The old page is removed before the new controls are added, each followed by a
            // separator.
            this.ContainerAddins.Children.Clear();

            foreach (UserControl aa in addins)
            {
                aa.Margin = new Thickness(0, 19, 0, 19);
                this.ContainerAddins.Children.Add(aa);
                this.ContainerAddins.Children.Add(CreateItemSeparator());
            }

            if (addins.Count == 0)
            {
                // TxtNoItems is an element from the XAML; the Clear above takes it out, and it is
                // put back only for an empty page.
                this.ContainerAddins.Children.Add(this.TxtNoItems);
            }

        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        private void BtnInstallAddin_Click(object sender, RoutedEventArgs e)
        {
            this.Model.InstallLocalAddin();
        }

        private void UCPaginate_DoPaginate(object sender, DoPaginateEventArgs e)
        {
            _CurrentPage = e.PageNumber;

            this.Refresh();
        }

        private void HeaderFilter_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The filter is the clicked TextBlock's Name; it is turned back into the spaced form
            // for the model.
            _CurrentFilter = ((TextBlock)sender).Name;
            this.Model.CurrentFilter = _CurrentFilter.Replace('_', ' ');

            // Initialize redraws the headers so the selected style follows the click, and returns
            // to page 1.
            Initialize();
        }

        private void NewProduct_ActionFired(object sender, ActionFiredEventArgs e)
        {
            Addin addin = ((Utils.ListItem)sender).Tag as Addin;

            GUIManager.Manager.ViewAddin(addin);
        }

        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        /// <summary>
        /// Creates the model for the given menu and keeps it both in _Model and as DataContext;
        /// SelectAddin uses _Menu to get the add-in list.
        /// </summary>
        private void MyInitializeComponent(Menu menu)
        {
            _Model = new ModelViewInstalled(menu);
            this.Model = _Model;

            _Menu = menu;
        }

        //
        // CreateItemSeparator

        private UIElement CreateItemSeparator()
        {
            // A 2-pixel light grey band inset 24 pixels on each side, used between list items.
            return new Label()
            {
                Height = 2,
                Background = new SolidColorBrush(Color.FromArgb(255, 217, 217, 217)),
                Margin = new Thickness(24, 0, 24, 0)
            };
        }

        //
        // CreateHeaderControl

        private UIElement CreateHeaderControl(string name, string img_source)
        {
            Border b = new Border();
            b.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;

            // The header whose underscore form equals the current filter gets the selected border
            // style.
            if (name.Replace(' ','_') == _CurrentFilter)
            {
                b.Style = (Style)this.Resources["vh_brd_header_sel"];
            }
            else
            {
                b.Style = (Style)this.Resources["vh_brd_header"];
            }

            StackPanel panel = new StackPanel();
            panel.Orientation = Orientation.Horizontal;

            Image img = new Image();
            // BeginInit and EndInit group the image property changes into one initialization.
            img.BeginInit();
            img.Height = 15;
            img.Source = new BitmapImage(new Uri(img_source, UriKind.RelativeOrAbsolute));
            img.Stretch = Stretch.Fill;
            img.Width = 15;
            img.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            img.EndInit();

            TextBlock txt = new TextBlock();
            // This Name is later read by HeaderFilter_MouseLeftButtonUp as the filter key.
            txt.Name = name.Replace(' ', '_'); // Filter
            txt.Text = name;
            txt.Style = (Style)this.Resources["gral_txt_blue"];
            txt.Margin = new Thickness(3, 0, 0, 0);
            txt.FontSize = 12;
            txt.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            txt.MouseLeftButtonUp += new MouseButtonEventHandler(this.HeaderFilter_MouseLeftButtonUp);

            panel.Children.Add(img);
            panel.Children.Add(txt);

            b.Child = panel;

            return b;
        }
        
        //
        // GetTypeIco

        private ImageSource GetTypeIco(Addin addin)
        {
            string icoSource;
            
            // Any add-in type not listed falls through to the generic icon.
            switch (addin.Type)
            {
                case AddinTypes.Extension: icoSource = ModelHome.EXT_ICO_SRC; break;
                case AddinTypes.ExternalObjects: icoSource = ModelHome.EOB_ICO_SRC; break;
                case AddinTypes.ExternalTools: icoSource = ModelHome.ETO_ICO_SRC; break;
                case AddinTypes.Patterns: icoSource = ModelHome.PAT_ICO_SRC; break;
                case AddinTypes.UserControls: icoSource = ModelHome.USC_ICO_SRC; break;
                default : icoSource = ModelHome.ALL_ICO_SRC; break;
            }

            return new BitmapImage(new Uri(icoSource, System.UriKind.RelativeOrAbsolute));
        }
    }
}
