/*
 * Lists the knowledge bases of a chosen category, filters them through a search box and shows
 * details for the selected one. A change in the category control arrives in SelectionChanged,
 * which clears the list, records the category name under m_Lock and starts a BackgroundWorker.
 * GetItems then calls the supplied getItems delegate off the UI thread. LoadItems drops any result
 * whose category no longer matches, then fills the list and selects a pending or first item.
 * Selecting an item shows its detail on a separate thread and raises SelectionChangedEvent.
 * UpdateItemsCollections merges refreshed item sets into the current category, and commands are
 * passed to the category control when it is an ICommandTarget.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Infragistics.Win;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Controls.Basic;
using Jalnora.Core.UI.Resources;
using Infragistics.Win.Misc;
using Jalnora.Core.UI.Controls;
using Messages = Jalnora.Core.UI.Resources.Messages;

namespace Jalnora.Core.UI.Dialogs
{
    public class KBSelectionDialog : KBSelectionControlForDesigner, ICommandTarget
    {
        /// <summary>
        /// Handle id from GdiHelper.getLoaderBitmap, kept so detachDisposableResources can release
        /// the same bitmap; -1 until attachDisposableResources runs.
        /// </summary>
        private int resId = -1;

        /// <summary>
        /// With a null categoryControl the category pane is removed and one load with an empty
        /// group and name starts at once; getItems runs on a worker thread, not the UI thread.
        /// </summary>
        public KBSelectionDialog(NewKBCategoryControl categoryControl, NewKBDetailControl customDetailControl, Func<NewKBCategory, IEnumerable<INewKBItem>> getItems)
        {
            InitializeComponent();

            m_CommandTargets = new HashSet<ICommandTarget>();
            m_NewKBItems = new List<ListViewItem>();

            // Keeps the placeholder colour set in InitializeComponent so EmptySearchPattern can
            // restore it after txtSearch_Enter switches to the normal colour.
            m_SearchByPatternFont = txtSearch.ForeColor;

            NewImageResource();

            m_DBBitmap = GdiHelper.ToBitmap(Jalnora.Architecture.Common.Resources.Icons.FolderKB);


            // The Explorer theme restyles the list, and WM_CHANGEUISTATE with UIS_SET and
            // UISF_HIDEFOCUS hides focus rectangles; MakeLong(1, 1) gives 1 | 65536 = 65537.
            Jalnora.Core.UI.Dialogs.KBSelectionDialog.SetWindowTheme(lstKBs.Handle, "explorer", null);
            Jalnora.Core.UI.Dialogs.KBSelectionDialog.SendMessage(lstKBs.Handle, KBSelectionDialog.WM_CHANGEUISTATE, MakeLong((int)KBSelectionDialog.UIS_SET, (int)KBSelectionDialog.UISF_HIDEFOCUS), 0);

            this.lstKBs.GridLines = false;

            // Used by lstKBs.Sort in UpdateItemsCollections to put newly added items into name
            // order.
            this.lstKBs.ListViewItemSorter = new KBSelectionDialog.ListViewItemSorter();

            // Both handlers are attached before Initialize so events the category control raises
            // while initializing are not lost.
            if (categoryControl != null)
            {
                lblCategories.Text = categoryControl.LabelText;
                this.categoriesPanel.ClientArea.Controls.Add(categoryControl);
                categoryControl.SelectionChanged += new System.EventHandler<NewKBCategoryEventArgs>(this.SelectionChanged);
                categoryControl.SupportsExploreRemoteKb += new System.EventHandler<bool>(this.SupportsExploreRemoteKb);
                if (categoryControl is Jalnora.Common.Framework.Commands.ICommandTarget)
                    m_CommandTargets.Add((Jalnora.Common.Framework.Commands.ICommandTarget)categoryControl);
                categoryControl.Initialize();
            }
            else
            {
                // Without categories the outer split is dropped and splitContainer2, holding the
                // list and detail panes, fills the control.
                Controls.Clear();
                Controls.Add(splitContainer2);
                splitContainer2.Dock = DockStyle.Fill;
            }

            m_DetailControl = new Jalnora.Core.UI.Controls.KBDetailControl(customDetailControl);
            m_CategoryControl = categoryControl;
            this.detailPanel.ClientArea.Controls.Add(m_DetailControl);
            m_DetailControl.Dock = DockStyle.Fill;

            m_GetItems = getItems;

            NewGetItemsWorker();
            if (categoryControl == null)
                m_GetItemsWorker.RunWorkerAsync(new NewKBCategory(string.Empty, string.Empty));

            ToolStripRenderer renderer = new CustomToolStripRenderer(new CustomToolColors());
            this.toolStrip.Renderer = renderer;
            this.toolStrip1.Renderer = renderer;
            this.toolStrip2.Renderer = renderer;
            // Guards m_SelectedCategory, which SelectionChanged writes and LoadItems reads.
            m_Lock = new object();
        }

        /// <summary>
        /// Stores a name that SelectFirstKB prefers, matched without regard to case, after the next
        /// load or filter; it is cleared once an item is selected.
        /// </summary>
        public void InNextLoadSelect(string kbName)
        {
            m_NexLoadSelectedItem = kbName;
        }

        /// <summary>
        /// One instance is shared by all three tool strips; it paints a vertical gradient
        /// background and draws item text in a fixed dark colour.
        /// </summary>
        protected class CustomToolStripRenderer : Jalnora.Common.Controls.Style.CustomToolStripRenderer
        {
            private Brush backgroundBrush;
            private static Color fontColor = Color.FromArgb(255, 32, 47, 68);

            public CustomToolStripRenderer(ProfessionalColorTable colors)
                : base(colors)
            { }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                base.OnRenderToolStripBackground(e);

                // The brush is built lazily from the client rectangle of whichever strip renders
                // first and is then reused for every strip sharing this renderer.
                if (this.backgroundBrush == null)
                    this.backgroundBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.ToolStrip.ClientRectangle, SystemColors.ControlLightLight, SystemColors.GradientActiveCaption, 90F, true); ;
                e.Graphics.FillRectangle(this.backgroundBrush, e.AffectedBounds);
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                e.TextColor = KBSelectionDialog.CustomToolStripRenderer.fontColor;
                base.OnRenderItemText(e);
            }
        }


        /// <summary>
        /// Packs two values as low | high * 65536; each part passes through IntLoWord first, so
        /// only its low 15 bits remain.
        /// </summary>
        private int MakeLong(int wLow, int wHigh)
        {
            int low = IntLoWord(wLow);
            int high = IntLoWord(wHigh);
            int product = 65536 * high;
            int makeLong = low | product;
            return makeLong;
        }

        /// <summary>
        /// Masks with 0x7FFF, so bit 15 is dropped: 0x8001 becomes 1.
        /// </summary>
        private short IntLoWord(int word)
        {
            return (short)(word & short.MaxValue);
        }

        /// <summary>
        /// Creates 32-bit square images of rowHeight pixels and assigns the same list as both small
        /// and large images, so every view uses the same icons.
        /// </summary>
        private void NewImageResource()
        {
            m_ImglResources = new System.Windows.Forms.ImageList();
            m_ImglResources.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            m_ImglResources.ImageSize = new Size(rowHeight, rowHeight);

            lstKBs.SmallImageList = m_ImglResources;
            lstKBs.LargeImageList = m_ImglResources;
        }

        /// <summary>
        /// A new worker is needed after cancelling, because a busy worker cannot be restarted;
        /// CancelAsync only sets CancellationPending, and stale results that still arrive are
        /// dropped by the category check in LoadItems.
        /// </summary>
        private void NewGetItemsWorker()
        {
            m_GetItemsWorker = new BackgroundWorker();
            m_GetItemsWorker.DoWork += new DoWorkEventHandler(GetItems);
            m_GetItemsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoadItems);
            m_GetItemsWorker.WorkerSupportsCancellation = true;
        }

        /// <summary>Raised when the server turns out not to let its knowledge bases be explored.</summary>
        public event EventHandler<bool> SupportExploreRemoteKb;

        /// <summary>
        /// Acts only on false: it empties the list, shows the not-supported label in place of the
        /// empty-server label and re-raises the value through SupportExploreRemoteKb.
        /// </summary>
        private void SupportsExploreRemoteKb(object sender, bool supportExploreRemoteKb)
        {
            if (!supportExploreRemoteKb)
            {
                ClearKbList();
                lblNotSupportsExploreRemoteKb.Visible = true;
                lblEmptyServer.Visible = false;
                this.SupportExploreRemoteKb?.Invoke(this, supportExploreRemoteKb);
            }
        }

        /// <summary>
        /// Re-enters itself on the UI thread through UIServices.Environment, then resets the labels
        /// and list and starts a load for the new category.
        /// </summary>
        private void SelectionChanged(object sender, NewKBCategoryEventArgs args)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke((Action)delegate
                {
                    this.SelectionChanged(sender, args);
                });
                return;
            }

            lblEmptyServer.Visible = false;
            lblNotSupportsExploreRemoteKb.Visible = false;
            busyIndicator.Visible = true;

            ClearKbList();
            // The old image list holds images keyed by the previous category's item names, so it
            // is disposed and replaced before new items are added.
            m_ImglResources.Dispose();
            NewImageResource();

            if (m_GetItemsWorker.IsBusy)
            {
                m_GetItemsWorker.CancelAsync();
                NewGetItemsWorker();
            }
			// Recorded before the worker starts so that LoadItems compares each finished result
			// with the latest request.
			lock (m_Lock)
			{
				m_SelectedCategory = args.Name;
			}
			m_GetItemsWorker.RunWorkerAsync(new NewKBCategory(args.Group, args.Name));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Runs on the thread started by LoadKBDetail or UpdateItemsCollections; the array holds
        /// the item and its image, and the item must also implement INewKBDetail or the cast
        /// throws.
        /// </summary>
        void ShowDetail(object parameters)
        {
            m_DetailControl.Show((INewKBDetail)((Object[])parameters)[0], (Image)((Object[])parameters)[1]);
        }

        /// <summary>
        /// Runs on the worker thread; the result carries group and name so that LoadItems can tell
        /// which request it answers.
        /// </summary>
        private void GetItems(object sender, DoWorkEventArgs args)
        {
            NewKBCategory category = args.Argument as NewKBCategory;
            IEnumerable<INewKBItem> items =  m_GetItems(category);
            args.Result = new NewKBCategoryWorkerArgs(category.Group, category.Name, items);
        }

        /// <summary>
        /// Runs on the UI thread; a result for a category other than m_SelectedCategory returns
        /// before the try, leaving the busy indicator up for the newer load.
        /// </summary>
        private void LoadItems(object sender, RunWorkerCompletedEventArgs args)
        {
            if (args.Cancelled)
                return;

            NewKBCategoryWorkerArgs items = args.Result as NewKBCategoryWorkerArgs;
            bool skip;
            lock (m_Lock)
			{
				skip = items.Name != m_SelectedCategory;
			}
			if (skip)
                return;
            try
            {
                // Focus leaves the search box so the placeholder is shown in an unfocused box, and
                // txtSearch_Enter clears it again when the user returns.
                if (txtSearch.Focused)
                    this.ActiveControl = lstKBs;
                EmptySearchPattern();
                ClearKbList();

                foreach (INewKBItem item in items.Items)
                {
                    AddKbItem(item);
                }

                if (GetKbsCount() != 0)
                    SelectFirstKB();
                else
                    lblEmptyServer.Visible = true;
            }
            finally
            {
                // Hidden even when adding items throws, so the indicator cannot stay up after this
                // load.
                busyIndicator.Visible = false;
            }
        }

        private int GetKbsCount()
        {
            return lstKBs.Items.Count;
        }

        /// <summary>
        /// A pending name from InNextLoadSelect is looked up in all loaded items; otherwise the
        /// first visible row is taken, and an empty list leaves the selection unchanged.
        /// </summary>
        private void SelectFirstKB()
        {
            ListViewItem listViewItem = null;
            if (!String.IsNullOrEmpty(m_NexLoadSelectedItem))
                listViewItem = m_NewKBItems.FirstOrDefault(lstItem => string.Equals(lstItem.Text, m_NexLoadSelectedItem, StringComparison.InvariantCultureIgnoreCase));

            if (listViewItem == null && lstKBs.Items.Count == 0)
                return;
            if (listViewItem == null)
                listViewItem = lstKBs.Items[0];

            listViewItem.Selected = true;
            m_NexLoadSelectedItem = String.Empty;
        }

        /// <summary>
        /// m_SelectedItem is set before Selected = true, so lstKBs_ItemSelectionChanged returns
        /// early on the name match; the detail load and SelectionChangedEvent then run once, here.
        /// Returns false when no item has that name, without ignoring case.
        /// </summary>
        public bool SelectByName(string name)
        {
            ListViewItem itemToSelect = m_NewKBItems.FirstOrDefault(lItem => lItem.Text.Equals(name, StringComparison.InvariantCultureIgnoreCase));
            lstKBs.SelectedItems.Clear();
            if (itemToSelect != null)
            {
                m_SelectedItem = (INewKBItem)itemToSelect.Tag;
                itemToSelect.Selected = true;
                itemToSelect.EnsureVisible();
                LoadKBDetail();
                SelectionChangedEvent?.Invoke(this, EventArgs.Empty);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Null items are skipped. The icon, or the default folder bitmap, is drawn into a 20 by 20
        /// transparent bitmap at (3, 3) with size 20 - 6 + 1 = 15, stored under the item's name and
        /// linked through ImageKey.
        /// </summary>
        private void AddKbItem(INewKBItem item)
        {
            if (item != null)
            {
                ListViewItem lvItem = new ListViewItem(item.Name);
                lvItem.Tag = item;
                Image img = item.Image ?? m_DBBitmap;

                using (var bmp1 = new Bitmap(rowHeight, rowHeight))
                {
                    using (Graphics g = Graphics.FromImage(bmp1))
                    {
                        g.Clear(Color.Transparent);
                        int borderSize = 3;
                        Rectangle dest = new Rectangle(borderSize, borderSize, rowHeight - 2 * borderSize + 1, rowHeight - 2 * borderSize + 1);
                        g.DrawImage(img, dest);
                        this.m_ImglResources.Images.Add(item.Name, bmp1);
                    }
                }
                lvItem.IndentCount = 0;
                lvItem.ImageKey = item.Name;
                this.lstKBs.Items.Add(lvItem);
                this.m_NewKBItems.Add(lvItem);
            }
        }

        /// <summary>
        /// Clears the detail pane, the visible rows and m_NewKBItems, the full list that
        /// ApplySearchFilter rebuilds the view from.
        /// </summary>
        private void ClearKbList()
        {
            m_DetailControl.Show(null, null);
            lstKBs.Items.Clear();
            m_NewKBItems.Clear();
        }

        /// <summary>
        /// Events for the item already held are ignored by name. When the user moves from A to B,
        /// the deselect of A returns early and the select of B replaces the detail, so the pane is
        /// never blanked in between.
        /// </summary>
        private void lstKBs_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs args)
        {
            if (m_SelectedItem != null && m_SelectedItem.Name == ((INewKBItem)args.Item.Tag).Name)
                return;
            if (args.IsSelected)
            {
                m_SelectedItem = args.Item.Tag as INewKBItem;
                LoadKBDetail();
            }
            else
            {
                m_SelectedItem = null;
                m_DetailControl.Show(null, null);
            }

            SelectionChangedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Requires m_SelectedItem to be non-null; the item and its image are passed to ShowDetail
        /// on a new named thread.
        /// </summary>
        private void LoadKBDetail()
        {
            Thread thread = new Thread(new ParameterizedThreadStart(ShowDetail));
            thread.Name = "KBSelectionDialog";
            thread.Start(new object[] { m_SelectedItem, m_SelectedItem.Image });
        }

        public override INewKBItem SelectedItem
        {
            get { return m_SelectedItem; }
        }

        /// <summary>
        /// Returns the field itself, holding every loaded item, including rows the search filter
        /// hides.
        /// </summary>
        public List<ListViewItem> SelectableItems
        {
            get
            {
                return m_NewKBItems;
            }
        }

        /// <summary>
        /// TextChanged is detached while the placeholder is cleared or the text selected, so no
        /// filter runs on that edit.
        /// </summary>
        private void txtSearch_Enter(object sender, EventArgs e)
        {
            txtSearch.TextChanged -= new EventHandler(this.txtSearch_TextChanged);

            if (txtSearch.Text == Jalnora.Core.UI.Resources.Messages.SearchByPattern)
                txtSearch.Clear();
            else
                txtSearch.SelectAll();

            txtSearch.ForeColor = this.ForeColor;
            txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
        }

        /// <summary>
        /// Restoring the placeholder with TextChanged attached would filter by the placeholder
        /// text, so the handler is removed around it.
        /// </summary>
        private void txtSearch_Leave(object sender, EventArgs e)
        {
            txtSearch.TextChanged -= new EventHandler(this.txtSearch_TextChanged);


            if (txtSearch.Text.Length == 0)
                EmptySearchPattern();

            txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
        }

        /// <summary>
        /// Callers that leave TextChanged attached, such as LoadItems, trigger a filter run with
        /// the placeholder text.
        /// </summary>
        private void EmptySearchPattern()
        {
            txtSearch.Text = Jalnora.Core.UI.Resources.Messages.SearchByPattern;
            txtSearch.ForeColor = m_SearchByPatternFont;
        }

        /// <summary>
        /// The list starts in Details view, so the first click switches to Tile and later clicks
        /// toggle between Tile and List.
        /// </summary>
        private void btnLayoutChange_Click(object sender, EventArgs e)
        {
            if (lstKBs.View == View.Tile)
                lstKBs.View = View.List;
            else
                lstKBs.View = View.Tile;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        /// <summary>
        /// Keeps items whose name contains the lowercased text, or that have a category whose name
        /// equals it exactly. Typing "sal" keeps "Sales", while a category named "hr" needs the
        /// full text "hr"; empty text keeps every item.
        /// </summary>
        private void ApplySearchFilter()
        {
            string searchStr = txtSearch.Text.ToLower();

            this.lstKBs.Items.Clear();
            this.lstKBs.Items.AddRange(this.m_NewKBItems.Where(item =>
                item.Text.ToLower().Contains(searchStr) ||
                (item.Tag as INewKBItem).Categories.Any(category => category.Name.ToLower() == searchStr)).ToArray());
            SelectFirstKB();
        }

        #region ICommandTarget Members

        /// <summary>
        /// The || short-circuits, so once one target returns true the remaining targets are not
        /// called; an empty set returns false.
        /// </summary>
        public bool Exec(CommandKey cmdKey, CommandData cmdData)
        {
            bool ret = false;
            foreach (ICommandTarget ct in m_CommandTargets)
                ret = ret || ct.Exec(cmdKey, cmdData);
            return ret;
        }

        /// <summary>
        /// Same short-circuit as Exec: targets after the first to return true are not queried, and
        /// status is left as that target set it.
        /// </summary>
        public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
        {
            bool ret = false;
            foreach (ICommandTarget ct in m_CommandTargets)
                ret = ret || ct.QueryState(cmdKey, cmdData, ref status);
            return ret;
        }

        #endregion

        [DllImport("user32.dll", SetLastError = true)]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        [DllImport("uxtheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern int SetWindowTheme(IntPtr hwnd, [MarshalAs(UnmanagedType.LPWStr), In] string pszSubAppName, [MarshalAs(UnmanagedType.LPWStr), In] string pszSubIdList);

        /// <summary>
        /// Sizes the single column to the list's client width minus 2 pixels so it spans the list.
        /// </summary>
        private void lstKBs_Resize(object sender, EventArgs e)
        {
            const int space = 2;
            lstKBs.Columns[0].Width = (lstKBs.ClientSize.Width - space);
        }

        /// <summary>
        /// Re-enters on the UI thread and acts only when args.FriendlyName is the current category.
        /// Matched items get their new data and are removed from args.KBs, so only new entries
        /// remain for the insert loop.
        /// </summary>
        public override void UpdateItemsCollections(NewKBDialogItemsListModifiedEventArgs args)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke((Action)delegate
                {
                    this.UpdateItemsCollections(args);
                });
                return;
            }

            // A snapshot of the list is walked because vanished items are removed from
            // m_NewKBItems inside the loop.
            if (string.Equals(args.FriendlyName, this.m_SelectedCategory))
            {
                //existing items, update
                foreach (ListViewItem presentItem in m_NewKBItems.ToList())
                {
                    // With no match, FirstOrDefault yields a default pair whose Value is null,
                    // which marks the item as removed.
                    INewKBItem newKBItem = args.KBs.FirstOrDefault(item => string.Compare(item.Key, presentItem.Text, StringComparison.InvariantCultureIgnoreCase) == 0).Value;

                    if (newKBItem != null)
                    {
                        presentItem.Tag = newKBItem;
                        args.KBs.Remove(presentItem.Text);

                        if (presentItem.Selected)
                        {
                            Thread thread = new Thread(new ParameterizedThreadStart(ShowDetail));
                            thread.Name = "KBSelectionDialog2";
                            thread.Start(new object[] { newKBItem, newKBItem.Image });
                        }
                    }
                    else
                    {
                        // A removed item that is selected triggers a warning, and the selection
                        // moves to the first loaded item.
                        if (presentItem.Selected)
                        {
                            StandardMessageBox.Show(Messages.FormatKnowledgebaseDoesNotLongerExists(presentItem.Text),
                                StandardMessageBox.DefaultCaptionWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ListViewItem fItem = m_NewKBItems.FirstOrDefault();
                            if (fItem != null)
                                fItem.Selected = true;
                        }
                        m_NewKBItems.Remove(presentItem);
                        this.lstKBs.Items.Remove(presentItem);
                    }
                }
                //new items, insert
                foreach (INewKBItem newKBItem in args.KBs.Values)
                {
                    AddKbItem(newKBItem);
                }
                // New items are appended by AddKbItem, so sorting puts them into name order with
                // the rest.
                this.lstKBs.Sort();
            }
        }

        /// <summary>
        /// Does nothing when the dialog was built without a category control.
        /// </summary>
        private void AddNewKBCategoryRequest(object sender, EventArgs e)
        {
            if (m_CategoryControl != null)
            {
                m_CategoryControl.AddNewCategoryRequest();
            }
        }

        /// <summary>
        /// Requires a parent form with an AcceptButton; a double-click acts as pressing it.
        /// </summary>
        private void lstKBs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ParentForm.AcceptButton.PerformClick();
        }

        #region Dispose

        /// <summary>
        /// Disposes only the designer container and then the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraPanel categoriesPanel;
        private Infragistics.Win.Misc.UltraPanel detailPanel;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lblCategories;
        private System.Windows.Forms.ToolStripLabel toolStripLabelKBs;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private ToolStripButton btn_AddCategory;
        private UltraPanel kbsPanel;
        private System.Windows.Forms.ListView lstKBs;
        private ColumnHeader columnHeader1;
        private PictureBox busyIndicator;
        private UltraLabel lblEmptyServer;
        private UltraLabel lblNotSupportsExploreRemoteKb;

        private System.ComponentModel.Container components = null;

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Builds the nested split layout: categories on the left, and the list above the detail
        /// pane on the right. Tool strips scale images to rowHeight so their icons match the list
        /// rows.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(KBSelectionDialog));

            Infragistics.Win.Appearance splitContainerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance panelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance labelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance detailPanelAppearance = new Infragistics.Win.Appearance();

            // panels
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblCategories = new System.Windows.Forms.ToolStripLabel();
            this.btn_AddCategory = new System.Windows.Forms.ToolStripButton();
            this.categoriesPanel = new Infragistics.Win.Misc.UltraPanel();

            this.splitContainer2 = new System.Windows.Forms.SplitContainer();

            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelKBs = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            
            this.kbsPanel = new Infragistics.Win.Misc.UltraPanel();
            this.busyIndicator = new System.Windows.Forms.PictureBox();
            this.lblEmptyServer = new Infragistics.Win.Misc.UltraLabel();
            this.lblNotSupportsExploreRemoteKb = new Infragistics.Win.Misc.UltraLabel();
            this.lstKBs = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();

            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();

            this.detailPanel = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.categoriesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.kbsPanel.ClientArea.SuspendLayout();
            this.kbsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.busyIndicator)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.detailPanel.SuspendLayout();
            this.SuspendLayout();

            // splitContainer1
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitContainer1.ForeColor = System.Drawing.SystemColors.ControlText;

            this.splitContainer1.Name = "splitContainer1";

            //
            // splitContainer1.Panel1
            //
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.categoriesPanel);
            //
            // splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            
            // toolStrip1
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(rowHeight, rowHeight);

            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Items.AddRange(new ToolStripItem[]{
                this.lblCategories,
                this.btn_AddCategory});

            // lblCategories
            this.lblCategories.Name = "lblCategories";
            resources.ApplyResources(this.lblCategories, "lblCategories");

            // btn_AddCategory
            this.btn_AddCategory.Alignment = ToolStripItemAlignment.Right;
            this.btn_AddCategory.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btn_AddCategory.Name = "btn_AddCategory";
            resources.ApplyResources(this.btn_AddCategory, "btn_AddCategory");
            this.btn_AddCategory.Click += new System.EventHandler(this.AddNewKBCategoryRequest);

            // categoriesPanel
            panelAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.categoriesPanel.Appearance = panelAppearance;

            this.categoriesPanel.BorderStyle = UIElementBorderStyle.None;
            resources.ApplyResources(this.categoriesPanel, "categoriesPanel");
            this.categoriesPanel.Name = "categoriesPanel";
            this.categoriesPanel.UseAppStyling = false;

            // splitContainer2
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitContainer2.Name = "splitContainer2";

            //
            // splitContainer2.Panel1
            //
            this.splitContainer2.Panel1.Controls.Add(this.toolStrip);
            this.splitContainer2.Panel1.Controls.Add(this.kbsPanel);

            //
            // splitContainer2.Panel2
            //
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip2);
            this.splitContainer2.Panel2.Controls.Add(this.detailPanel);

            // toolStrip
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(rowHeight, rowHeight);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Items.AddRange(new ToolStripItem[]{
                this.toolStripLabelKBs, 
                this.txtSearch});

            // toolStripLabelKBs
            this.toolStripLabelKBs.Name = "toolStripLabelKBs";
            resources.ApplyResources(this.toolStripLabelKBs, "toolStripLabelKBs");

            // txtSearch
            this.txtSearch.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtSearch.Margin = new System.Windows.Forms.Padding(1, 2, 2, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(2, 2, 6, 0);
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);

            // kbsPanel
            panelAppearance = new Infragistics.Win.Appearance();
            panelAppearance.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(panelAppearance, "appearance2");
            panelAppearance.ForceApplyResources = "";
            this.kbsPanel.Appearance = panelAppearance;
            this.kbsPanel.BorderStyle = UIElementBorderStyle.None;
            this.kbsPanel.ClientArea.Controls.Add(this.busyIndicator);
            this.kbsPanel.ClientArea.Controls.Add(this.lblEmptyServer);
            this.kbsPanel.ClientArea.Controls.Add(this.lblNotSupportsExploreRemoteKb);
            this.kbsPanel.ClientArea.Controls.Add(this.lstKBs);
            resources.ApplyResources(this.kbsPanel, "kbsPanel");
            this.kbsPanel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.kbsPanel.Name = "kbsPanel";
            this.kbsPanel.UseAppStyling = false;

            // busyIndicator
            this.busyIndicator.BackColor = Color.White;
            resources.ApplyResources(this.busyIndicator, "busyIndicator");
            this.busyIndicator.Name = "busyIndicator";
            this.busyIndicator.TabStop = false;

            // lblEmptyServer
            labelAppearance.BackColor = Color.White;
            this.lblEmptyServer.Appearance = labelAppearance;
            resources.ApplyResources(this.lblEmptyServer, "lblEmptyServer");
            this.lblEmptyServer.Name = "lblEmptyServer";

            // lblNotSupportsExploreRemoteKb
            this.lblNotSupportsExploreRemoteKb.Appearance = labelAppearance;
            resources.ApplyResources(this.lblNotSupportsExploreRemoteKb, "lblNotSupportsExploreRemoteKb");
            this.lblNotSupportsExploreRemoteKb.Name = "lblNotSupportsExploreRemoteKb";

            // lstKBs
            resources.ApplyResources(this.lstKBs, "lstKBs");
            this.lstKBs.BorderStyle = BorderStyle.None;
            this.lstKBs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1 });
            this.lstKBs.FullRowSelect = true;
            this.lstKBs.HeaderStyle = ColumnHeaderStyle.None;
            this.lstKBs.HideSelection = false;
            this.lstKBs.MultiSelect = false;
            this.lstKBs.Name = "lstKBs";
            this.lstKBs.UseCompatibleStateImageBehavior = false;
            this.lstKBs.View = View.Details;
            this.lstKBs.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstKBs_ItemSelectionChanged);
            this.lstKBs.Resize += new System.EventHandler(this.lstKBs_Resize);
            this.lstKBs.MouseDoubleClick += new MouseEventHandler(this.lstKBs_MouseDoubleClick);

            // columnHeader1
            resources.ApplyResources(this.columnHeader1, "columnHeader1");

            // toolStrip2
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(rowHeight, rowHeight);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Items.AddRange(new ToolStripItem[]{
                this.toolStripLabel1});

            // toolStripLabel1
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");

            // detailPanel
            resources.ApplyResources(this.detailPanel, "detailPanel");
            detailPanelAppearance = new Infragistics.Win.Appearance();
            detailPanelAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            detailPanelAppearance.BorderColor2 = System.Drawing.SystemColors.ControlLightLight;
            this.detailPanel.Appearance = detailPanelAppearance;
            this.detailPanel.BorderStyle = UIElementBorderStyle.None;
            this.detailPanel.Name = "detailPanel";

            // KBSelectionDialog
            this.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this, "$this");
            this.Name = "KBSelectionDialog";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.categoriesPanel.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.kbsPanel.ClientArea.ResumeLayout(false);
            this.kbsPanel.ClientArea.PerformLayout();
            this.kbsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.busyIndicator)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.detailPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region LoadingHandler
        /// <summary>
        /// Releases the loader bitmap under the id stored by attachDisposableResources.
        /// </summary>
        private void detachDisposableResources(object sender, EventArgs e)
        {
            GdiHelper.freeLoaderBitmap(resId);
        }

        /// <summary>
        /// Gets a bitmap and id pair, shows the bitmap in busyIndicator and keeps the id for
        /// release.
        /// </summary>
        private void attachDisposableResources(object sender, EventArgs e)
        {
            var b = GdiHelper.getLoaderBitmap();
            this.busyIndicator.Image = b.Item1;
            this.resId = b.Item2;
        }
        #endregion

        private const int WM_CHANGEUISTATE = 0x0127;
        private const int UIS_SET = 1;
        private const int UISF_HIDEFOCUS = 0x1;
        /// <summary>
        /// Pixel size of the list images and of the tool strip image scaling.
        /// </summary>
        private const int rowHeight = 20;

        /// <summary>
        /// Loader passed to the constructor, called once per request on the worker thread.
        /// </summary>
        private Func<NewKBCategory, IEnumerable<INewKBItem>> m_GetItems;
        private Jalnora.Core.UI.Controls.KBDetailControl m_DetailControl;
        private NewKBCategoryControl m_CategoryControl;
        private ImageList m_ImglResources;
        /// <summary>
        /// Item whose detail is shown; lstKBs_ItemSelectionChanged compares by name against it to
        /// ignore repeated events.
        /// </summary>
        private INewKBItem m_SelectedItem;
        private BackgroundWorker m_GetItemsWorker;
        private Color m_SearchByPatternFont;
        private string m_SelectedCategory;
        private object m_Lock;
        private HashSet<ICommandTarget> m_CommandTargets;
        /// <summary>
        /// Every item of the current category; lstKBs.Items may hold only the subset that matches
        /// the search.
        /// </summary>
        private List<ListViewItem> m_NewKBItems;
        private Bitmap m_DBBitmap;
		private string m_NexLoadSelectedItem;

		/// <summary>
		/// Compares row text with String.Compare, which is culture-sensitive and case-sensitive.
		/// </summary>
		private class ListViewItemSorter : System.Collections.IComparer
        {
			public int Compare(object x, object y)
			{
				return String.Compare(((ListViewItem)x).Text, ((ListViewItem)y).Text);
			}
		}
    }
}
