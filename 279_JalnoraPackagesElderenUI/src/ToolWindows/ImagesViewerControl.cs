/*
 * Lists a model's images in a filterable main list and shows the individual image items of the
 * selected rows as thumbnails in a second list. Reload rebuilds the main list from the Images
 * dictionary. It keeps entries whose name or description match the filter text, and fills the
 * extra columns from the item chosen by the theme, language, density and layer combos, which
 * LoadFilters fills from a model. A selection change in the main list calls PreviewImage, which
 * rebuilds the tiles, up to 21, each tagged with its owning image. Key presses, clicks and host
 * commands routed through Exec and QueryState are passed out as the ImageDoubleClicked,
 * ImageDeleted, ImageTileSelected and NewImageButtonClick events. The chosen view style and the
 * advanced filter toggle are kept as user settings and restored at the end of the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using UserControl = System.Windows.Forms.UserControl;
using System.Drawing.Imaging;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Common.Wizard;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Packages.Elderen.UI.Properties;
using Jalnora.Elderen.UI.Resources;


namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
    using Language = Jalnora.Elderen.Common.Objects.Language;
    public partial class ImagesViewerControl : UserControl, ICommandTarget
    {
        /// <summary>
        /// Maps each key of Images that passed the last Reload filter to its row in listView1; it
        /// is cleared and refilled together with listView1 on every Reload, so it never holds rows
        /// from an earlier pass.
        /// </summary>
        private readonly IDictionary<string, ListViewItem> m_Items = new Dictionary<string, ListViewItem>();
        /// <summary>
        /// Image wrappers loaded for the current preview tiles; PreviewImage clears the list before
        /// refilling it, and Dispose disposes whatever it holds at that time.
        /// </summary>
        private readonly List<ImageWrapper> m_LastSelectedImages = new List<ImageWrapper>();
        /// <summary>
        /// Base edge, in pixels, of thumbnails: the large image lists are sized to it after DPI
        /// scaling, while GetThumbNail draws into a bitmap of exactly this unscaled size.
        /// </summary>
        private const int LARGE_SIZE = 60;
        private const int SMALL_SIZE = 16;
        /// <summary>
        /// Set while LoadFilters repopulates the combos so the SelectedIndexChanged and TextChanged
        /// handlers skip Reload; without it, clearing and reselecting four combos would rebuild the
        /// whole list several times.
        /// </summary>
        private bool m_ignoreFilterEvents;
        /// <summary>
        /// Backing field for Advanced; write through the property so the columns, the layout and
        /// the stored setting follow.
        /// </summary>
        private bool m_Advanced;
        /// <summary>
        /// The fourth to seventh columns of listView1 as InitializeComponent added them, kept so
        /// they can be removed when the filter panel is hidden and reinserted at the same positions
        /// later.
        /// </summary>
        readonly Dictionary<int, ColumnHeader> m_AdvancedHeaders = new Dictionary<int, ColumnHeader>();
        /// <summary>
        /// Values stored under VIEWCONFIG; LoadConfiguration maps each back to its View and menu
        /// item, and an unknown stored value leaves the Details view set in InitializeComponent.
        /// </summary>
        private const string LIST = "List";
        private const string DETAILED = "Detail";
        private const string THUMBNAILS = "Thumbnails";
        private const string TILE = "Tile";
        private const string VIEWCONFIG = "ImagesToolwindowViewStyle";


        /// <summary>
        /// Raised with the read-only properties of every selected tile whenever the tile selection
        /// changes and at least one tile is selected.
        /// </summary>
        public event System.EventHandler<List<ReadOnlyProperties<SingleImage>> > ImageTileSelected;
        /// <summary>
        /// Raised with the images to open: from Enter, a left double click or the
        /// OpenSelectedObject command on the main list, or from a double click or that command on
        /// the tiles.
        /// </summary>
        public event EventHandler<List<Jalnora.Elderen.Common.Objects.Image>> ImageDoubleClicked;
        /// <summary>
        /// Raised with the selected images on the Delete key or the Delete command; the control
        /// removes nothing itself.
        /// </summary>
        public event EventHandler<List<Jalnora.Elderen.Common.Objects.Image>> ImageDeleted;
        /// <summary>
        /// Raised by the new-image toolbar button, which stays hidden until NewImageButtonVisible
        /// is set.
        /// </summary>
        public event EventHandler NewImageButtonClick;

        /// <summary>
        /// Source data for Reload; the control only reads it, and assigning it does not refresh the
        /// list until Reload is called.
        /// </summary>
        public IDictionary<string, Jalnora.Elderen.Common.Objects.Image> Images { get; set; } = new Dictionary<string, Jalnora.Elderen.Common.Objects.Image>();

        //Tamaño mínimo de groupBox2 para mostrar sus contenidos en una fila
        private static readonly int GROUPBOX2_MIN_WIDTH_LIMIT = ScreenDPI.ScaleWidth( 488 );
        /// <summary>
        /// Height at which the filter group box fits its controls in one row; with
        /// GROUPBOX2_HEIGHT_OFFSET added it marks the switch to the taller two-row layout in both
        /// layout handlers.
        /// </summary>
        private static readonly int GROUPBOX2_MIN_HEIGHT_LIMIT  = ScreenDPI.ScaleHeight( 100 );
        /// <summary>
        /// Extra height for the second row of filter controls; with the base values 100 and 30, the
        /// group box threshold is 130.
        /// </summary>
        private static readonly int GROUPBOX2_HEIGHT_OFFSET = ScreenDPI.ScaleHeight( 30 );

        //Márgenes de tableLayout1
        private static readonly int TABLELAYOUT1_MARGIN_Y = ScreenDPI.ScaleHeight( 3 );
        /// <summary>
        /// Horizontal margin, scaled with ScaleHeight like the vertical one and counted twice when
        /// checking whether the table is wide enough.
        /// </summary>
        private static readonly int TABLELAYOUT1_MARGIN_X = ScreenDPI.ScaleHeight( 3 );

        //Dimensiones por defecto de tblConfigLayout
        private static readonly int TBLCONFIG_DEFAULT_HEIGHT = ScreenDPI.ScaleHeight(27);
        /// <summary>
        /// Width taken off groupBox2 when sizing tblConfigLayout inside it.
        /// </summary>
        private static readonly int TBLCONFIG_OFFSET_GROUP2 = ScreenDPI.ScaleHeight(10);

        

        /// <summary>
        /// Finishes the setup that InitializeComponent does not cover: it builds DPI-sized image
        /// lists, hooks the remaining list and combo events, records the advanced columns and
        /// composes the state icons. LoadConfiguration must stay last, because setting Advanced
        /// reads m_AdvancedHeaders and SetView assigns imageList1 or imageList2, which must already
        /// be filled.
        /// </summary>
        public ImagesViewerControl()
        {
            InitializeComponent();

            toolStripDropDownButton1.Image = GdiHelper.ToBitmap( Jalnora.Packages.Elderen.UI.Properties.Resources.ActionChangeListView );
            this.toolStrip1.Renderer = Jalnora.Common.Controls.Style.CustomToolStripRenderer.CreateInstance(); ;



            // Fresh, empty image lists are assigned here; SetThumbnail derives each item's
            // ImageIndex from how many images these lists hold, so they must start empty.
            listView1.LargeImageList = new ImageList();
            listView1.LargeImageList.ImageSize = new Size( ScreenDPI.ScaleWidth( LARGE_SIZE ), ScreenDPI.ScaleHeight( LARGE_SIZE ) );
            listView1.SmallImageList = new ImageList();
            listView1.SmallImageList.ImageSize = ScreenDPI.DefaultImageSize;


            listView1.MouseDoubleClick += new MouseEventHandler( listView1_MouseDoubleClick );
            listView1.MouseClick += new MouseEventHandler( listView1_MouseClick );
            this.listView1.KeyUp += new System.Windows.Forms.KeyEventHandler( this.listView1_KeyUp );
            this.listView1.KeyDown += new System.Windows.Forms.KeyEventHandler( this.listView1_KeyDown );
            // The tile list gets only a large image list; its SmallImageList stays null, which is
            // why PreviewImage clears it with a null check and SetThumbnail is called with
            // primary_list false for it.
            listView2.LargeImageList = new ImageList();
            listView2.LargeImageList.ImageSize = new Size( ScreenDPI.ScaleWidth( LARGE_SIZE ), ScreenDPI.ScaleHeight( LARGE_SIZE ) );

            // Fires once per item whose selection changes, so a multi-row selection rebuilds the
            // tiles once per changed row, each time from the full current selection.
            listView1.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(ListView1_ItemSelectionChanged);

            // All four filters share one handler, which reruns Reload unless LoadFilters is busy.
            comboBoxLayer.SelectedIndexChanged += new EventHandler(FilterSelectedIndexChanged);
            comboBoxDensity.SelectedIndexChanged += new EventHandler(FilterSelectedIndexChanged);
            comboBoxTheme.SelectedIndexChanged += new EventHandler(FilterSelectedIndexChanged);
            comboBoxLang.SelectedIndexChanged += new EventHandler(FilterSelectedIndexChanged);
            // The new-image button starts hidden; callers show it through NewImageButtonVisible.
            toolStripButton1.Visible = false;

            // These indices match Reload's sub-items 3 to 6, which are theme, language, density
            // and layer; the column at index 7, which shows the module, is never removed.
            m_AdvancedHeaders[3] = listView1.Columns[3];
            m_AdvancedHeaders[4] = listView1.Columns[4];
            m_AdvancedHeaders[5] = listView1.Columns[5];
            m_AdvancedHeaders[6] = listView1.Columns[6];

            // State icons for Details view: index 0 is a blank 32x16 strip, 1 adds the theme icon
            // on the left half, 2 the language icon on the right half, and 3 both. Reload adds 1
            // for theme and 2 for language, so a language-only image gets index 2.
            imageList1.ImageSize = ScreenDPI.DefaultImageSize;
            imageList1.Images.Add(GdiHelper.CreateTransparentImage(32, 16));
            imageList1.Images.Add(GdiHelper.CreateOverlayImage(imageList1.Images[0], Jalnora.Elderen.UI.Resources.Images.ObjectTheme, 0, 0));
            imageList1.Images.Add(GdiHelper.CreateOverlayImage(imageList1.Images[0], Jalnora.Elderen.UI.Resources.Images.ObjectLanguage, 16, 0));
            imageList1.Images.Add(GdiHelper.CreateOverlayImage(imageList1.Images[1], Jalnora.Elderen.UI.Resources.Images.ObjectLanguage, 16, 0));

            // The same four combinations stacked vertically for the icon views: a 16x32 blank,
            // theme in the lower half, language in the lower half, and language below with theme
            // above.
            imageList2.Images.Add(GdiHelper.CreateTransparentImage(16, 32));
            imageList2.Images.Add(GdiHelper.CreateOverlayImage(imageList2.Images[0], Jalnora.Elderen.UI.Resources.Images.ObjectTheme, 0, 16));
            imageList2.Images.Add(GdiHelper.CreateOverlayImage(imageList2.Images[0], Jalnora.Elderen.UI.Resources.Images.ObjectLanguage, 0, 16));
            imageList2.Images.Add(GdiHelper.CreateOverlayImage(imageList2.Images[2], Jalnora.Elderen.UI.Resources.Images.ObjectTheme, 0, 0));

            // Index 0 marks images that have externals and index 1 those without; SetThumbnail
            // adds the matching one to the main list's small image list.
            imageList3.Images.Add(Jalnora.Elderen.UI.Resources.Images.ExternalImage);
            imageList3.Images.Add(Jalnora.Elderen.UI.Resources.Images.Empty);

            this.LoadConfiguration();
        }

        private void ListView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            PreviewImage(SelectedImages);
        }

        /// <summary>
        /// Replaces the tiles with one tile per image item of the given images, in order, and stops
        /// after 21 tiles: count reaches 21 on the 21st tile, which is still added, and then both
        /// loops break. Each tile's Tag is a Pair of the owning image and a read-only view of the
        /// item; the double-click, LocateImage and tile-selection paths read it.
        /// </summary>
        private void PreviewImage(List<Jalnora.Elderen.Common.Objects.Image> images)
        {
            // BeginUpdate and EndUpdate in try/finally stop a repaint per tile and make sure
            // painting resumes even if loading an item throws.
            listView2.BeginUpdate();
            try
            {
                listView2.Items.Clear();
                // Emptying the image list along with the items restarts its indices at 0, so each
                // tile's ImageIndex, taken from the list's count in SetThumbnail, points at its
                // own thumbnail.
                listView2.LargeImageList?.Images.Clear();
                listView2.SmallImageList?.Images.Clear();
            m_LastSelectedImages.Clear();
            int count = 0;
            foreach (Jalnora.Elderen.Common.Objects.Image image in images)
            {
                foreach(ImageItem itemImage in image.LocalizableImagePart.Images)
                {
                    ListViewItem li = new ListViewItem(itemImage.Image.Name);
                    li.Tag = new System.Web.UI.Pair(image, new ReadOnlyProperties<SingleImage>(itemImage.Image));
                        // The add goes through the environment's Invoke so that it runs on the UI
                        // thread.
                        UIServices.Environment.Invoke(() => listView2.Items.Add(li));

                        // The wrapper is kept so Dispose can release it; the tile shows a separate
                        // bitmap drawn from its image.
                        var img = itemImage.Image.GetImage();
                    this.m_LastSelectedImages.Add(img);
                        // The tile image is the picture fitted inside 60x60 pixels with a
                        // one-pixel wheat border.
                        SetThumbnail(itemImage.Image.Name, GetThumbNail(img.Image, LARGE_SIZE, LARGE_SIZE, System.Drawing.Color.Wheat), listView2, li, false);
                    count++;

                    if (count > 20)
                        break;
                }

                    if (count > 20)
                        break;
                }
            }
            finally
            {
                listView2.EndUpdate();
            }
        }

        /// <summary>
        /// Enter opens the selection like a left double click; nothing is raised when nothing is
        /// selected.
        /// </summary>
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.listView1.SelectedItems.Count > 0)
            {
                ImageDoubleClicked?.Invoke(this, this.SelectedImages);
            }
        }

        private void FilterSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_ignoreFilterEvents)
            {
                Reload();
            }
        }

        /// <summary>
        /// Restores the stored view style and advanced state. SetView is called after View is set
        /// because it picks the state icons from the current view. A missing setting leaves the
        /// Details view with no menu item checked and no state icons.
        /// </summary>
        private void LoadConfiguration()
        {
            // Se inicializa la vista
            if (Jalnora.Common.Helpers.ConfigurationHelper.TryGetUserSetting(VIEWCONFIG, out string value))
            {
                switch (value)
                {
                    case LIST:
                        this.listView1.View = System.Windows.Forms.View.List;
                        SetView(listToolStripMenuItem);
                        break;

                    case DETAILED:
                        this.listView1.View = System.Windows.Forms.View.Details;
                        SetView(detailsToolStripMenuItem);
                        break;

                    case THUMBNAILS:
                        this.listView1.View = System.Windows.Forms.View.LargeIcon;
                        SetView(thumbnailsToolStripMenuItem);
                        break;

                    case TILE:
                        this.listView1.View = System.Windows.Forms.View.Tile;
                        SetView(tileToolStripMenuItem);
                        break;

                    default:
                        break;
                }
            }

            // Se inicializa el layout de las columnas
            if (Jalnora.Common.Helpers.ConfigurationHelper.TryGetUserSetting("ImageListAdvanced", out value))
            {
                // Only the exact string True turns the panel on; setting Advanced also writes the
                // value back and reshapes the columns and layout, even when the value is false.
                this.Advanced = value == "True";
            }
            else
            {
                this.Advanced = false;
            }
        }

        /// <summary>
        /// Delete acts when the key is released, while Enter acts on key down.
        /// </summary>
        private void listView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && this.listView1.SelectedItems.Count > 0)
            {
                ImageDeleted?.Invoke(this, SelectedImages);
            }
        }

        /// <summary>
        /// A right click opens the context menu registered under this name at the click point,
        /// converted to screen coordinates.
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UIServices.Menu.ShowContextMenu(Jalnora.Architecture.UI.Framework.Packages.UIPackageGuid.IxroRen, "ImagesViewerControlMenu", this.listView1.PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// Same for the tiles, using the tile menu's name.
        /// </summary>
        private void listView2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UIServices.Menu.ShowContextMenu(Jalnora.Architecture.UI.Framework.Packages.UIPackageGuid.IxroRen, "ImageViewerControlTilesMenu", this.listView2.PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// Each selected row's Tag, which Reload always sets to that row's image, in the order of
        /// listView1's SelectedItems; the list is empty when nothing is selected.
        /// </summary>
        public List<Jalnora.Elderen.Common.Objects.Image> SelectedImages
        {
            get
            {
                return listView1.SelectedItems.Cast<ListViewItem>().Select(item => item.Tag as Jalnora.Elderen.Common.Objects.Image).ToList();
            }
        }

        public KBObject KBObject
        {
            get;
            set;
        }

        public bool NewImageButtonVisible
        {
            get { return toolStripButton1.Visible; }
            set { toolStripButton1.Visible = value; }
        }

        /// <summary>
        /// Repopulates the four filter combos from model and keeps each previous selection by
        /// position. Indices are saved before clearing and restored only if still in range,
        /// otherwise -1, which means no filter. For example, a theme index of 3 survives only if
        /// the model still has at least four themes, and it then picks whichever theme is now
        /// fourth. It does not call Reload; callers reload afterwards to apply the filters.
        /// </summary>
        public void LoadFilters(KBModel model, Module module)
        {
            this.m_ignoreFilterEvents = true;

            if( module != null )
            {
                this.moduleNameText.Text = module.Name;

            }

            // The module name is stored, but the label and its caption stay hidden either way.
            moduleNameText.Visible = false;
            toolStripLabel2.Visible = false;

            // The new-image button is disabled only for a module whose IsInterface is true; with
            // no module it stays enabled.
            toolStripButton1.Enabled = module == null || !module.IsInterface;

            int selectedThemeIndex = this.comboBoxTheme.SelectedIndex;
            int selectedLanguageIndex = this.comboBoxLang.SelectedIndex;
            int selectedDensityIndex = this.comboBoxDensity.SelectedIndex;
            int selectedLayersIndex = this.comboBoxLayer.SelectedIndex;

            this.comboBoxTheme.Items.Clear();
            this.comboBoxLang.Items.Clear();
            this.comboBoxDensity.Items.Clear();
            this.comboBoxLayer.Items.Clear();

            // With a null model the combos stay empty, so every filter reads as unset.
            if (model != null)
            {
                // Se cargan Items de los combos
                foreach (Theme theme in Theme.GetAll(model))
                {
                    comboBoxTheme.Items.Add(new FilterComboItem() { Description = theme.Name, key = theme.Key });
                }

                foreach (Language lang in Language.GetAll(model))
                {
                    comboBoxLang.Items.Add(new FilterComboItem() { Description = lang.Name, key = lang.Key });
                }

                // Density and layer choices are the standard values of those properties on a
                // placeholder image, shown through the descriptor's converter for the current
                // culture.
                SingleImage image = SingleImage.NoImage(model);
                var densityDesc = image.GetPropertyDescriptor("Density");
                var context = new Jalnora.Common.Properties.TypeDescriptorContext(densityDesc, image);
                foreach (string density in densityDesc.GetStandardValues(context))
                {
                    // Empty standard values are skipped, since an unselected combo already stands
                    // for any value.
                    if (density != "")
                    {
                        comboBoxDensity.Items.Add(new FilterComboItemString() { Value = density, Description = densityDesc.ConvertToString(context, System.Globalization.CultureInfo.CurrentCulture, density) });
                    }
                }

                var layersDesc = image.GetPropertyDescriptor("Layer");
                var context2 = new Jalnora.Common.Properties.TypeDescriptorContext(layersDesc, image);
                foreach (string layer in layersDesc.GetStandardValues(context2))
                {
                    if (layer != "")
                    {
                        comboBoxLayer.Items.Add(new FilterComboItemString() { Value = layer, Description = layersDesc.ConvertToString(context2, System.Globalization.CultureInfo.CurrentCulture, layer) });
                    }
                }

                // Se seleccionan los valores previos en los combos. Si no estaban antes, se deja la selección en null (Any)
                comboBoxTheme.SelectedIndex = selectedThemeIndex >= 0 && selectedThemeIndex < comboBoxTheme.Items.Count ? selectedThemeIndex : -1;
                comboBoxLang.SelectedIndex = selectedLanguageIndex >= 0 && selectedLanguageIndex < comboBoxLang.Items.Count ? selectedLanguageIndex : -1;
                comboBoxDensity.SelectedIndex = selectedDensityIndex >= 0 && selectedDensityIndex < comboBoxDensity.Items.Count ? selectedDensityIndex : -1;
                comboBoxLayer.SelectedIndex = selectedLayersIndex >= 0 && selectedLayersIndex < comboBoxLayer.Items.Count ? selectedLayersIndex : -1;
            }

            // Cleared only after every combo is restored, so the handlers that call Reload ignore
            // all of the changes above.
            this.m_ignoreFilterEvents = false;
        }

        /// <summary>
        /// Combo entry for entity filters: key is passed to GetDescriptorImageFor, and ToString
        /// supplies the shown text.
        /// </summary>
        private class FilterComboItem
        {
            public EntityKey key { get; set; }
            public string Description { get; set; }
            public override string ToString()
            {
                return this.Description;
            }
        }

        /// <summary>
        /// Combo entry for string filters: Value is the raw standard value passed on as the filter,
        /// and Description is its converted text.
        /// </summary>
        private class FilterComboItemString
        {
            public string Value { get; set; }
            public string Description { get; set; }
            public override string ToString()
            {
                return this.Description;
            }
        }

        /// <summary>
        /// Rebuilds listView1 and m_Items from Images, keeping entries whose name or description
        /// match the lowercased filter text through StringPatternHelper. Each row holds name,
        /// description and local timestamp, then theme, language, density, layer and module taken
        /// from the item picked by the combo filters. When no item fits the filters, the row is
        /// still added with only the first three cells and a trace message is written.
        /// </summary>
        public void Reload()
        {
            // We can be located in another thread (reloading), so update the data in ui thread.
            if (UIServices.Environment.InvokeRequired)
            {
                // The call is replayed on the UI thread and the calling thread returns at once, so
                // the list is only touched from the UI thread.
                UIServices.Environment.Invoke(new MethodInvoker( this.Reload));
                return;
            }

            listView1.BeginUpdate();

            listView1.Items.Clear();
            this.m_Items.Clear();
            String sFilter = this.filterTb.Text.ToLower();

            foreach (string key in this.Images.Keys)
            {
                if( StringPatternHelper.MatchPattern( this.Images[key].Name, this.Images[key].Description, sFilter ) )
                {
                    Jalnora.Elderen.Common.Objects.Image img = this.Images[key];
                    ListViewItem li = new ListViewItem(img.Name);
                    ListViewItem.ListViewSubItem objDesc = new ListViewItem.ListViewSubItem(li, img.Description);
                    li.SubItems.Add(objDesc);
                    int index = 0;
                    // StateImageIndex is 0 for neither, 1 theme-dependent, 2 language-dependent
                    // and 3 both; it indexes whichever state list SetView chose.
                    if (img.ThemeDependant) index++;
                    if (img.LanguageDependant) index = index + 2;
                    li.StateImageIndex = index;
                    ListViewItem.ListViewSubItem objDate = new ListViewItem.ListViewSubItem(li, DateHelper.ToLocalString(img.Timestamp));
                    li.SubItems.Add(objDate);
                    li.Tag = img;
                    // Resolves the item for the current combo selections; GetFilteredImageItem
                    // reads the combos on the UI thread.
                    var filteredImage = this.GetFilteredImageItem(img);
                    if (filteredImage != null)
                    {
                        // A theme or language of 0 on the item is shown as Any; other values are
                        // looked up as objects of that class, and an id with no object shows an
                        // empty string.
                        ListViewItem.ListViewSubItem objTheme = new ListViewItem.ListViewSubItem(li, filteredImage.Theme != 0 ? this.GetName(img.Model, ObjClass.Theme, (int)filteredImage.Theme) : "Any");
                        li.SubItems.Add(objTheme);
                        if (filteredImage.Language == 0)
                        {
                            objTheme.BackColor = Color.LightCoral;
                        }
                        ListViewItem.ListViewSubItem objLanguage = new ListViewItem.ListViewSubItem(li, filteredImage.Language != 0 ? this.GetName(img.Model, ObjClass.Language, (int)filteredImage.Language) : "Any");
                        li.SubItems.Add(objLanguage);

                        ListViewItem.ListViewSubItem objDensity = new ListViewItem.ListViewSubItem(li, filteredImage.Density);
                        li.SubItems.Add(objDensity);

                        ListViewItem.ListViewSubItem objLayers = new ListViewItem.ListViewSubItem(li, filteredImage.Layer);
                        li.SubItems.Add(objLayers);

                        ListViewItem.ListViewSubItem objModule = new ListViewItem.ListViewSubItem(li, img.Module.Name);
                        li.SubItems.Add(objModule);
                    }
                    else
                    {
                        TraceManager.DebugF($"Invalid image data in {img.GetFullName()}");
                    }

                    listView1.Items.Add(li);

                    // Add cannot meet a duplicate here, because m_Items was cleared above and the
                    // keys come from a dictionary.
                    this.m_Items.Add(key, li);
                }
            }

            listView1.EndUpdate();
        }

        /// <summary>
        /// Looks up the object's name by its class and numeric id; a missing object yields an empty
        /// string.
        /// </summary>
        private string GetName(KBModel model, Guid type, int id)
        {
            return model.Objects.GetName(new EntityKey(type, id))?.ObjectName ?? string.Empty;
        }

        /// <summary>
        /// Each view menu item sets the view, stores its constant under VIEWCONFIG, and only then
        /// calls SetView, which depends on the new View.
        /// </summary>
        private void listToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView1.View = System.Windows.Forms.View.List;
            Jalnora.Common.Helpers.ConfigurationHelper.SetUserSetting(VIEWCONFIG, LIST);
            SetView(listToolStripMenuItem);
        }

        private void thumbnailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView1.View = System.Windows.Forms.View.LargeIcon;
            Jalnora.Common.Helpers.ConfigurationHelper.SetUserSetting( VIEWCONFIG, THUMBNAILS );
            SetView( thumbnailsToolStripMenuItem );
        }

        private void tileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView1.View = System.Windows.Forms.View.Tile;
            Jalnora.Common.Helpers.ConfigurationHelper.SetUserSetting( VIEWCONFIG, TILE );
            SetView( tileToolStripMenuItem );
        }

        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView1.View = System.Windows.Forms.View.Details;
            Jalnora.Common.Helpers.ConfigurationHelper.SetUserSetting( VIEWCONFIG, DETAILED );
            SetView( detailsToolStripMenuItem );
        }

        /// <summary>
        /// Checks only the given menu item and picks state icons for the current view: the
        /// side-by-side set in Details, none in List, and the stacked set for LargeIcon and Tile.
        /// Call it after changing View.
        /// </summary>
        private void SetView(ToolStripMenuItem stripMenuItem)
        {
            listToolStripMenuItem.Checked = false;
            thumbnailsToolStripMenuItem.Checked = false;
            tileToolStripMenuItem.Checked = false;
            detailsToolStripMenuItem.Checked = false;
            stripMenuItem.Checked = true;
            if (listView1.View == System.Windows.Forms.View.Details)
            {
                listView1.StateImageList = this.imageList1;
            }
            else if ( listView1.View == System.Windows.Forms.View.List)
            {
                listView1.StateImageList = null;
            }
            else
            {
                listView1.StateImageList = this.imageList2;
            }
        }

        /// <summary>
        /// Every change to the filter text reruns Reload, which rebuilds the whole list.
        /// </summary>
        private void filterTb_TextChanged(object sender, EventArgs e)
        {
            if (!m_ignoreFilterEvents)
            {
                Reload();
            }
        }

        /// <summary>
        /// Appends a thumbnail to the given list's large image list and points the item at it; a
        /// null image or a disposing control adds nothing. Off the UI thread it queues itself with
        /// BeginInvoke and returns before the image is added. The index is the large list's count
        /// minus one, so it is right only while items get their images in the same order they are
        /// added.
        /// </summary>
        private void SetThumbnail(string name, System.Drawing.Image image, ListView list_param, ListViewItem item, bool primary_list)
        {
            if (image != null && !Disposing)
            {
                if (UIServices.Environment.InvokeRequired)
                {
                    UIServices.Environment.BeginInvoke( new Action(  ( ) => { SetThumbnail( name, image, list_param, item, primary_list ); } ) );
                }
                else
                {
                    list_param.LargeImageList.Images.Add(image);

                    // For the main list a small marker is added in step with each large image, so
                    // the same index serves both lists; name must be a key of Images.
                    if (primary_list)
                    {
                        list_param.SmallImageList.Images.Add( ( this.Images[name].HasExternals ? imageList3.Images[0] : imageList3.Images[1] ) );
                    }

                    int imageIndex = list_param.LargeImageList.Images.Count - 1;
                    item.ImageIndex = imageIndex;
                }
            }
        }


        private void bwLoadImages_DoWork(object sender, DoWorkEventArgs args)
        {
            var worker = sender as BackgroundWorker;

            if (worker.CancellationPending)
            {
                return;
            }

            foreach (Jalnora.Elderen.Common.Objects.Image img in ((ICollection<Jalnora.Elderen.Common.Objects.Image>)args.Argument))
            {
                if (worker.CancellationPending)
                {
                    return;
                }
                SetThumbnail( img.Name, GetThumbNail( img ), listView1, m_Items[img.Name], true );
            }
        }

        

        /// <summary>
        /// Returns the image's item for the current theme, language, density and layer choices,
        /// passing null for any unselected combo. Off the UI thread it reruns itself through Invoke
        /// and returns that result, because the combos are read here. A null result means no item
        /// fits, and the caller then writes a trace message.
        /// </summary>
        private ImageItemDescriptor GetFilteredImageItem( Jalnora.Elderen.Common.Objects.Image image )
        {
            if (UIServices.Environment.InvokeRequired)
            {
                return UIServices.Environment.Invoke(() => GetFilteredImageItem(image));
            }

            EntityKey theme = this.comboBoxTheme.SelectedItem != null ? ((FilterComboItem)this.comboBoxTheme.SelectedItem).key : null;
            EntityKey language = this.comboBoxLang.SelectedItem != null ? ((FilterComboItem)this.comboBoxLang.SelectedItem).key : null;
            string density = this.comboBoxDensity.SelectedItem != null ? ((FilterComboItemString)this.comboBoxDensity.SelectedItem).Value : null;
            string layer = this.comboBoxLayer.SelectedItem != null ? ((FilterComboItemString)this.comboBoxLayer.SelectedItem).Value : null;
			return image.GetDescriptorImageFor(theme, language, density, layer);
        }

        private System.Drawing.Image GetThumbNail(Jalnora.Elderen.Common.Objects.Image image)
        {
            ImageItemDescriptor imageToShow = this.GetFilteredImageItem( image );
            if (imageToShow == null)
            {
                TraceManager.DebugF($"Invalid image data in {image.GetFullName()}");
                return null;
            }
            using (var img = image.GetItem( imageToShow ).Image.GetImage())
            {
                return GetThumbNail(img.Image, LARGE_SIZE, LARGE_SIZE, System.Drawing.Color.Wheat);
            }
        }

        /// <summary>
        /// Draws img into a new imgWidth x imgHeight bitmap, centred, never enlarged, keeping its
        /// aspect ratio, with a one-pixel penColor border. At 60x60, a 120x60 image starts at
        /// 60x60; its height becomes 60/120*60 = 30, and it is drawn at offsets 0 and 15. A 30x20
        /// image stays 30x20 at offsets 15 and 20. A null image or one that cannot be copied yields
        /// a blank bitmap with just the border; the caller owns the result.
        /// </summary>
        private static System.Drawing.Image GetThumbNail(System.Drawing.Image img, int imgWidth, int imgHeight, System.Drawing.Color penColor)
        {
            Bitmap bnpImgTemp;

            if (img != null)
            {
                try
                {
                    // The copy is disposed by the using below and img is left untouched; if
                    // copying throws, a blank bitmap of the thumbnail size is drawn instead.
                    bnpImgTemp = new Bitmap(img);
                }
                catch
                {
                    bnpImgTemp = new Bitmap(imgWidth, imgHeight);
                }
            }
            else
            {
                bnpImgTemp = new Bitmap(imgWidth, imgHeight);
            }

            Bitmap bnpImgThumbnail = new Bitmap(imgWidth, imgHeight, PixelFormat.Format64bppPArgb);

            using (bnpImgTemp)
            {
                using (System.Drawing.Graphics g2 = System.Drawing.Graphics.FromImage(bnpImgThumbnail))
                {
                    // Start from the image size clamped to the box, so small images are not
                    // enlarged.
                    int targetWidth = img != null ? ((img.Width < imgWidth) ? img.Width : imgWidth) : imgWidth;
                    int targetHeight = img != null ? ((img.Height < imgHeight) ? img.Height : imgHeight) : imgHeight;

                    // Only the longer side keeps its clamped length and the shorter one is
                    // recomputed from the ratio; square images skip both branches.
                    if (bnpImgTemp.Width > bnpImgTemp.Height)
                    {
                        targetHeight = (int)(((float)bnpImgTemp.Height / (float)bnpImgTemp.Width) * (targetWidth));
                    }
                    else if (bnpImgTemp.Width < bnpImgTemp.Height)
                    {
                        targetWidth = (int)(((float)bnpImgTemp.Width / (float)bnpImgTemp.Height) * (targetHeight));
                    }

                    // Halving with integer division centres the image; an odd leftover pixel goes
                    // to the right or bottom.
                    int offsetWidth = imgWidth / 2 - targetWidth / 2;
                    int offsetHeight = imgHeight / 2 - targetHeight / 2;

                    g2.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
                    g2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    g2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    g2.DrawImage(bnpImgTemp, offsetWidth, offsetHeight, targetWidth, targetHeight);

                    using (System.Drawing.Pen pen = new System.Drawing.Pen(penColor, 1))
                    {
                        // Width-1 and Height-1 keep the one-pixel border inside the bitmap.
                        g2.DrawRectangle(pen, 0, 0, bnpImgThumbnail.Width - 1, bnpImgThumbnail.Height - 1);
                    }
                    // Returning inside the using blocks still disposes the copy and the Graphics,
                    // but not the returned thumbnail.
                    return bnpImgThumbnail;
                }
            }
        }


        #region ICommandTarget Members

        /// <summary>
        /// Only a left double click with a selection opens images.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && listView1.SelectedItems.Count > 0)
            {
                ImageDoubleClicked?.Invoke( this, this.SelectedImages);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            NewImageButtonClick?.Invoke(this, e);
        }

        /// <summary>
        /// Handles four commands and returns true when it acted; any other command, or a case whose
        /// focus check fails, returns false.
        /// </summary>
        public bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            if (cmdKey == CommandKeys.Core.Delete)
            {
                // Delete acts only while the main list has focus, and even then it only raises
                // ImageDeleted.
                if (this.listView1.ContainsFocus)
                {
                    ImageDeleted?.Invoke(this, this.SelectedImages);
                    return true;
                }
            }
            else if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                // Opening from the tiles sends each selected tile's owning image, so two tiles of
                // one image send it twice; from anywhere else the main selection is sent. Both
                // paths return true even when nothing is selected.
                if (!this.listView2.ContainsFocus)
                {
                    ImageDoubleClicked?.Invoke( this, this.SelectedImages );
                }
                else
                {
                    ImageDoubleClicked?.Invoke( this, this.listView2.SelectedItems.Cast<ListViewItem>().Select( item => ( item.Tag as System.Web.UI.Pair ).First as Jalnora.Elderen.Common.Objects.Image ).ToList() );
                }
                return true;
            }
            else if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.IxroRen.LocateImage)
            {
                // Locate narrows the main selection to the images that own the selected tiles.
                // Matches are gathered first because clearing the main selection fires
                // ItemSelectionChanged, which rebuilds the tiles and drops their selection. With
                // rows A, B and C selected and tiles from A and C selected, the selection becomes
                // A and C.
                List<ListViewItem> itemsToSelect = new List<ListViewItem>();
                foreach (ListViewItem item in this.listView2.SelectedItems)
                {
                    foreach (ListViewItem item2 in this.listView1.SelectedItems)
                    {
                        // Rows and tiles are matched by comparing their Image objects with ==.
                        if ((Jalnora.Elderen.Common.Objects.Image)item2.Tag == (Jalnora.Elderen.Common.Objects.Image)((System.Web.UI.Pair)item.Tag).First)
                        {
                            itemsToSelect.Add(item2);
                            break;
                        }
                    }
                }
                listView1.SelectedItems.Clear();
                foreach (ListViewItem item in itemsToSelect)
                {
                    item.Selected = true;
                }
                return true;
            }
            else if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.SelectAll)
            {
                // Select All works only on the focused list; if neither list has focus the command
                // is not handled.
                if (this.listView2.ContainsFocus)
                {
                    foreach (ListViewItem item in this.listView2.Items)
                        item.Selected = true;
                    return true;
                }
                else if (this.listView1.ContainsFocus)
                {
                    foreach (ListViewItem item in this.listView1.Items)
                        item.Selected = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reports command state in step with Exec. Delete and Open are enabled when the main list
        /// has a selection and the matching event has a subscriber, and Locate whenever a tile is
        /// selected. Each of these returns true once the state is set, but Select All returns true
        /// only when it is enabled.
        /// </summary>
        public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Core.Delete)
            {
                if (this.listView1.SelectedItems.Count > 0 && this.ImageDeleted != null)
                {
                    status.State = CommandState.Enabled;
                }
                else
                {
                    status.State = CommandState.Disabled;
                }
                return true;
            }
            else if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                if (this.listView1.SelectedItems.Count > 0 && this.ImageDoubleClicked != null)
                {
                    status.State = CommandState.Enabled;
                }
                else
                {
                    status.State = CommandState.Disabled;
                }
                return true;
            }
            else if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.IxroRen.LocateImage)
            {
                if (this.listView2.SelectedItems.Count > 0)
                {
                    status.State = CommandState.Enabled;
                }
                else
                {
                    status.State = CommandState.Disabled;
                }
                return true;
            }
            else if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.SelectAll)
            {
                if (this.listView1.ContainsFocus || this.listView2.ContainsFocus)
                {
                    status.State = CommandState.Enabled;
                    return true;
                }
                else
                {
                    status.State = CommandState.Disabled;
                }
            }
            return false;
        }


        #endregion

        #region Manage Layout

        /// <summary>
        /// Applies the advanced state: it sets the button and the filter panel, stores the setting
        /// and sets the filter row height. Turning it on reinserts the missing columns in ascending
        /// index order so each returns to its place; with all four removed, inserting at 3, 4, 5
        /// and 6 rebuilds the original order. Turning it off removes them. Columns already in the
        /// wanted state are skipped, so repeated calls change nothing more.
        /// </summary>
        private void OnAdvancedChanged()
        {
            this.toolStripButton2.Checked = this.Advanced;
            this.groupBox2.Visible = Advanced;
            Jalnora.Common.Helpers.ConfigurationHelper.SetUserSetting("ImageListAdvanced", this.Advanced);

            if (Advanced)
            {
                // Row 0 holds groupBox2, and height 0 collapses it while hidden;
                // tableLayoutPanel1_Layout may later change this height to fit one or two rows.
                this.tableLayoutPanel1.RowStyles[0].Height = ScreenDPI.ScaleHeight(100) ;
                for (int i = 3; i < 7; i++)
                {
                    if (!this.listView1.Columns.Contains(m_AdvancedHeaders[i]))
                    {
                        this.listView1.Columns.Insert(i, m_AdvancedHeaders[i]);
                    }
                }
            }
            else
            {
                this.tableLayoutPanel1.RowStyles[0].Height = 0;

                foreach (ColumnHeader column in m_AdvancedHeaders.Values)
                {
                    if (this.listView1.Columns.Contains(column))
                    {
                        this.listView1.Columns.Remove(column);
                    }
                }
            }
        }

        /// <summary>
        /// Private toggle whose setter always runs OnAdvancedChanged, even when the value does not
        /// change.
        /// </summary>
        private bool Advanced
        {
            get
            {
                return m_Advanced;
            }
            set
            {
                m_Advanced = value;
                OnAdvancedChanged();
            }
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Advanced = !this.Advanced;
        }

        #endregion

        private void ImagesViewerControl_Load(object sender, EventArgs e)
        {
            this.listToolStripMenuItem.Image = GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.ListList);
            this.detailsToolStripMenuItem.Image = GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.ListDetail);
            this.thumbnailsToolStripMenuItem.Image = GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.ListThumbnail);
            this.tileToolStripMenuItem.Image = GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.ListTiles);
        }

        /// <summary>
        /// Sizes row 0 so the filters fit. When the table is narrower than the one-row width plus
        /// both margins and groupBox2 is under 130 high (base values), the row becomes 100 + 2*3 +
        /// 30 = 136 for two rows. When it is wide enough and groupBox2 is at least 100 high, the
        /// row becomes 106 for one row. Other cases keep the current height.
        /// </summary>
        private void tableLayoutPanel1_Layout(object sender, LayoutEventArgs e)
        {
            TableLayoutPanel tbl = sender as TableLayoutPanel;

            // With base values, the width threshold is 488 + 2*3 = 494.
            if (groupBox2.Visible && tbl.Width < GROUPBOX2_MIN_WIDTH_LIMIT + 2 * TABLELAYOUT1_MARGIN_X)
            {
                if (groupBox2.Height < GROUPBOX2_MIN_HEIGHT_LIMIT + GROUPBOX2_HEIGHT_OFFSET)
                {
                    //Se escalan los contenidos de groupbox2 en 2 filas
                    tbl.RowStyles[0].Height = GROUPBOX2_MIN_HEIGHT_LIMIT + TABLELAYOUT1_MARGIN_Y * 2 + GROUPBOX2_HEIGHT_OFFSET;
                }
            }
            //Si hay espacio suficiente en ancho y alto
            else if (groupBox2.Visible && tbl.Width >= GROUPBOX2_MIN_WIDTH_LIMIT + 2 * TABLELAYOUT1_MARGIN_X && groupBox2.Height >= GROUPBOX2_MIN_HEIGHT_LIMIT)
            {
                //Se retornan los contenidos de groupbox2 en 1 fila
                tbl.RowStyles[0].Height = GROUPBOX2_MIN_HEIGHT_LIMIT + TABLELAYOUT1_MARGIN_Y*2;
            }

            if (groupBox2.Visible)
            {
                // Lays out the filter table again so its controls rearrange to its current size.
                tblConfigLayout.PerformLayout();
            }
        }

        /// <summary>
        /// Keeps the filter table 10 pixels (base) narrower than its group box. While the box is
        /// shown, the table is 27 high when the box is under 130 and 27 + 30 = 57 from 130 up,
        /// matching the two-row switch in tableLayoutPanel1_Layout.
        /// </summary>
        private void groupBox2_Layout(object sender, LayoutEventArgs e)
        {
            tblConfigLayout.Width = groupBox2.Width - TBLCONFIG_OFFSET_GROUP2;

            if (((GroupBox)sender).Visible)
            {

                if ( groupBox2.Height < GROUPBOX2_MIN_HEIGHT_LIMIT + GROUPBOX2_HEIGHT_OFFSET )
                    tblConfigLayout.Height = TBLCONFIG_DEFAULT_HEIGHT;
                else
                    tblConfigLayout.Height = TBLCONFIG_DEFAULT_HEIGHT + GROUPBOX2_HEIGHT_OFFSET;
            }
        }

        /// <summary>
        /// Collects each selected tile's read-only properties, the Pair's Second, and raises
        /// ImageTileSelected; nothing is raised without subscribers or when the selection has
        /// become empty.
        /// </summary>
        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ImageTileSelected != null && listView2.SelectedItems.Count > 0)
            {
                List<ReadOnlyProperties<SingleImage>> list = new List<ReadOnlyProperties<SingleImage>>();
                foreach (ListViewItem item in listView2.SelectedItems)
                {
                    list.Add((item.Tag as System.Web.UI.Pair).Second as ReadOnlyProperties<SingleImage>);
                }
                ImageTileSelected?.Invoke(this, list);
            }
        }

        /// <summary>
        /// Sends only the first selected tile's owning image, as a one-element list.
        /// </summary>
        private void listView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && listView2.SelectedItems.Count > 0)
            {
                List <Jalnora.Elderen.Common.Objects.Image >list = new List<Jalnora.Elderen.Common.Objects.Image>();

                // la doble click solo funciona para el flujo del Image Editor. Una vez solo.
                list.Add((listView2.SelectedItems[0].Tag as System.Web.UI.Pair).First as Jalnora.Elderen.Common.Objects.Image);
                ImageDoubleClicked?.Invoke(this, list);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            KBObject module = UIServices.SelectObjectDialog.SelectObject( GetInfo() );
            if (module != null)
            {
                moduleNameText.Text = module.Name;
            }
        }
        
        protected SelectObjectOptions GetInfo()
        {
            return new SelectObjectOptions()
            {
                MultipleSelection = false,
                SupportCreateAction = false,
                HideInterfaceObjects = false,
                DefaultParent = UIServices.KB.DefaultModule,
                ShowOnlyRootModule = false,
                ShowModuleFolderFilter = false,
                ShowCategoryFilter = false,
                DialogTitle = "Select Module",
                ObjectTypes= { KBObjectDescriptor.Get<Module>() },
            };
        }

        /// <summary>
        /// Disposes the components created in InitializeComponent, then the base control, and only
        /// after that the wrappers of the current tiles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);

            //dispose global up image wrapper
            foreach (ImageWrapper img in this.m_LastSelectedImages)
            {
                img.Dispose();
            }
        }
    }
}
