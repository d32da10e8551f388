/*
 * Shows marketplace add-ins as a paged list, with header filters, an ordering tab, a price combo
 * box and a side list of the most active developers. Refresh first passes the selected tab index
 * and price text to the model through SetFilters, then fetches one page of add-in controls, taken
 * from all add-ins or from a stored search result. A tab or price change resets to page 1 before
 * refreshing, while the paginator only changes the page. Initialize rebuilds the headers and
 * developer list, drops any search and shows page 1. Filter and ViewCategory throw
 * NotSupportedException, and SelectAddin does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Jalnora.AddInManager.Core.GUI.MainViews.Models;
using System.Windows;
using Jalnora.AddInManager.Core.GUI.Events;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Jalnora.AddInManager.Core.GUI.Utils;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.Model;
using System.Windows.Input;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.MainViews
{
    /// <summary>
    /// Interaction logic for ViewMarketplace.xaml
    /// </summary>
    public partial class ViewMarketplace : UserControl, IMainView
    {
        /// <summary>
        /// Number of add-in controls per page passed to the model in Refresh.
        /// </summary>
        private const int ADDINS_PAGE_SIZE = 4;
        /// <summary>
        /// How many developers Initialize asks the model for.
        /// </summary>
        private const int SHOW_DEVELOPERS_IN_LIST = 6;
        /// <summary>
        /// Pack URI of the image shown for every developer in the side list.
        /// </summary>
        private const string DEFAULT_AUTHOR_ICO = "/Jalnora.AddInManager.Core;component/Resources/Images/no_user_img.png";
        
        //
        // Fields

        private ModelViewMarketplace _Model;
        private string _CurrentFilter;
        private int _CurrentPage;
        private int _PagesQty;
        /// <summary>
        /// A null value means no search is active; Search sets it and Initialize clears it.
        /// </summary>
        private List<Addin> _SearchResult;

        public ViewMarketplace()
        {
            LoadStyles();
            this.InitializeComponent();
            MyInitializeComponent();
        }

        //
        // Properties

        internal ModelViewMarketplace Model
        {
            get { return (ModelViewMarketplace)this.DataContext; }
            private set { this.DataContext = value; }
        }

        //
        // Initialize

        public void Initialize()
        {
            ContainerHeader.Children.Clear();
            ContainerMostActiveDevels.Children.Clear();

            if (_SearchResult != null)
            {
                _SearchResult.Clear();
                _SearchResult = null;
            }

            Dictionary<string, string> headers = this.Model.GetHeaders();

            if (string.IsNullOrEmpty(_CurrentFilter))
            {
                // Without an earlier choice the first header becomes the selected filter; with no
                // headers the filter is an empty string and no header is highlighted.
                _CurrentFilter = (headers.Count == 0) ? "" : headers.First().Key.Replace(' ', '_');
            }

            foreach (KeyValuePair<string, string> h in headers)
            {
                ContainerHeader.Children.Add(CreateHeaderControl(h.Key, h.Value));
            }

            List<User> listDevelopers = this.Model.GetMostActiveDevelopers(SHOW_DEVELOPERS_IN_LIST);

            foreach (User a in listDevelopers)
            {
                // A separator goes before each developer, so the list starts with one.
                ContainerMostActiveDevels.Children.Add(CreateItemSeparator());

                Utils.ListItem item = new Utils.ListItem();
                item.Margin = new Thickness(0, 5, 0, 5);
                // Developers show only a title and the default image; the author line and the
                // rating are turned off, although the rating is still set.
                item.Action = string.Empty;
                item.Author = string.Empty;
                item.Rating = a.Rating;
                item.ShowAuthor = false;
                item.ShowRating = false;
                item.IcoSource = new BitmapImage(new Uri(DEFAULT_AUTHOR_ICO, System.UriKind.RelativeOrAbsolute));
                item.Title = a.DisplayName;

                ContainerMostActiveDevels.Children.Add(item);
            }

            _CurrentPage = 1;
            Refresh();
        }

        //
        // Search

        public void Search(string key)
        {
            // Only stores the result; it shows on the next Refresh, but Initialize clears it.
            _SearchResult = _Model.Search(key);
        }

        //
        // ViewCategory

        public UserControl ViewCategory(Category category)
        {
            // The marketplace view has no category view; the call always throws.
            throw new NotSupportedException();
        }
        
        //
        // Filter
        
        public ViewsFilter Filter
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        //
        // Refresh

        public void Refresh()
        {
            // The filters go to the model before the page is fetched, so the page reflects the
            // current tab and price. The cast works because MyInitializeComponent fills the combo
            // box with strings.
            this.Model.SetFilters(((TabControl)TabAddinsOrders).SelectedIndex, (string)CmbFreeFilter.SelectedItem);

            List<UserControl> addins;

            if (_SearchResult == null)
            {
                // The out parameter sets _PagesQty, which the paginator uses below.
                addins = this.Model.GetAddinsControls(_CurrentPage, ADDINS_PAGE_SIZE, out _PagesQty);
            }
            else
            {
                addins = this.Model.GetAddinsControls(_CurrentPage, ADDINS_PAGE_SIZE, _SearchResult, true, out _PagesQty);
            }
            
            // The paginator shows only when there are two or more pages.
            this.UCPaginate.Visibility = _PagesQty > 1 ? Visibility.Visible : Visibility.Hidden;
            this.UCPaginate.PagesQty = _PagesQty;
            this.UCPaginate.SelectedPage = _CurrentPage;

            this.ContainerAddins.Children.Clear();

            foreach (UserControl aa in addins)
            {
                aa.Margin = new Thickness(0, 19, 0, 19);
                this.ContainerAddins.Children.Add(aa);
                this.ContainerAddins.Children.Add(CreateItemSeparator());
            }
            
            if (addins.Count == 0)
            {
                // TxtNoItems is a XAML element that the Clear above removes; it is added back only
                // for an empty page.
                this.ContainerAddins.Children.Add(this.TxtNoItems);
            }

        }

        //
        // SelectAddin

        public void SelectAddin(Addin addin, ViewsFilter filter)
        {
        }

        //
        // UCPaginate_DoPaginate

        private void UCPaginate_DoPaginate(object sender, DoPaginateEventArgs e)
        {
            _CurrentPage = e.PageNumber;
            this.Refresh();
        }
        
        //
        // TabAddinsOrders_SelectionChanged

        private void TabAddinsOrders_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A new ordering starts again at page 1, because the old page number may be past the
            // new page count.
            _CurrentPage = 1;
            this.Refresh();
        }

        private void CmbFreeFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A new price filter starts again at page 1 for the same reason.
            _CurrentPage = 1;
            this.Refresh();
        }

        private void BtnStartSharing_Click(object sender, RoutedEventArgs e)
        {
            // Opens in the browser the address stored under the marketplace URL key.
            ConfigManager.Manager[ConfigManager.GX_MKP_URL, false].OpenBrowser();
        }

        private void HeaderFilter_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The filter is the clicked TextBlock's Name, turned back into the spaced form for the
            // model; Initialize then redraws the headers and shows page 1.
            _CurrentFilter = ((TextBlock)sender).Name;
            this.Model.CurrentFilter = _CurrentFilter.Replace('_', ' ');

            Initialize();
        }
        
        private void LoadStyles()
        {
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
            this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
        }

        /// <summary>
        /// Creates the model, fills the price combo box from it and selects the first tab and
        /// price. The SelectionChanged handlers are attached only after these first selections, so
        /// setting them does not call Refresh before Initialize runs.
        /// </summary>
        private void MyInitializeComponent()
        {
            _Model = new ModelViewMarketplace();
            this.Model = _Model;

            CmbFreeFilter.Items.Clear();

            foreach (string price in this.Model.PriceComboFilters)
            {
                CmbFreeFilter.Items.Add(price);
            }

            CmbFreeFilter.SelectedIndex = 0;

            TabAddinsOrders.SelectedIndex = 0;
            TabAddinsOrders.SelectionChanged += new SelectionChangedEventHandler(TabAddinsOrders_SelectionChanged);
            CmbFreeFilter.SelectionChanged += new SelectionChangedEventHandler(this.CmbFreeFilter_SelectionChanged);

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
            if (name.Replace(' ', '_') == _CurrentFilter)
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

    }
}
