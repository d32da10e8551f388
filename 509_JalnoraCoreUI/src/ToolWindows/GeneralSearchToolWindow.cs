/*
 * Runs a text search through a search provider the user picks and shows the results in a grid
 * inside a tool window. When the window loads, the provider combo is filled, and picking a
 * provider swaps in that provider's optional advanced-filter control and clears the grid. DoSearch
 * runs the provider's Search on a worker thread. Providers with progress push batches through
 * Report into LoadResults, while plain providers return one batch that is loaded at the end. Grid
 * and label updates go through ExecuteAction, and a lock-guarded counter keeps the input controls
 * disabled while searches or result openings are running.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Core.UI.Controls;
using Jalnora.Core.UI.Resources;
using Jalnora.FrameworkDE;
using Jalnora.Udm.Framework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Exceptions;
using Infragistics.Win;

namespace Jalnora.Core.UI.ToolWindows
{
	/// <summary>
	/// Summary description for GeneralSearchToolWindow.
	/// </summary>
	[Guid("FF415C06-9A31-4626-A247-CFD5860D213E")]
	public class GeneralSearchToolWindow : AbstractToolWindow, IProgress<SearchProgress>
	{
		/// <summary>
		/// Designer component container, disposed in Dispose.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Built once at runtime and put back on the search button whenever it leaves its cancel
		/// role; it stays null in design mode.
		/// </summary>
		readonly Bitmap m_SearchImage;
		/// <summary>
		/// The advanced-filter control of the current provider, or null; SearchProviderChanged
		/// removes it before it adds the next provider's control.
		/// </summary>
		private Control m_CurrentFilter;
        private Jalnora.FrameworkDE.Controls.GxUltraGrid grdResults;
        private System.Windows.Forms.BindingSource searchResultGridItemBindingSource;


        /// <summary>
        /// Collects results across progress batches for the current search; it is cleared when a
        /// search starts and when the provider changes, so LoadResults can tell when a first batch
        /// arrives.
        /// </summary>
        private BindingList<object> m_Results = new BindingList<object>();
        /// <summary>
        /// Handle from getLoaderBitmap, taken on Load and passed back to freeLoaderBitmap on
        /// Disposed; it is -1 until Load runs.
        /// </summary>
        private int resId = -1;

        private System.Windows.Forms.Panel panel_SearchResults;
		private SplitContainerSmoothResize splitContainerSmoothResize1;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox textBox1;
        private Button btn_Search;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmb_SearchProvider;
        private Label label2;
        /// <summary>
        /// True from ChangeSearchStatus(true) until ChangeSearchStatus(false); while true, the
        /// search button cancels instead of searching, and DoSearch and Search return early.
        /// </summary>
        private bool m_Searching;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lbl_statusMessages;
        private PictureBox searchStatus;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private TransparentPictureBox resultsSearchStatus;
        private Button btn_SaveAs;
        /// <summary>
        /// Passed by ref to the provider's Search so the provider can see a cancel request set by
        /// btn_Search_Click; it is reset before and after every search.
        /// </summary>
        private bool m_isCanceled;
        /// <summary>
        /// Null when nothing is selected or when the selected item's DataValue is not a
        /// UISearchProvider.
        /// </summary>
        private UISearchProvider SelectedProvider
        {
            get
            {
                return (cmb_SearchProvider.SelectedItem?.DataValue as UISearchProvider);
            }
        }

        public GeneralSearchToolWindow()
		{
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runtime-only setup, so the designer never loads images, services or handlers.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                m_SearchImage = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Core.UI.Resources.Images.FindToolWindows);
                this.btn_Search.Image = m_SearchImage;
                this.searchStatus.Visible = false;
                this.ultraExpandableGroupBoxPanel1.Padding = new Padding(0, 10, 0, 0);

                this.textBox1.KeyUp += new KeyEventHandler(this.TextBoxKeyUp);

                this.grdResults.MouseUp += new MouseEventHandler(this.GrdResultsMouseUp);
                this.grdResults.DoubleClickCell += new DoubleClickCellEventHandler(this.GrdResultsDoubleClick);
                this.cmb_SearchProvider.SelectionChanged += new EventHandler(this.SearchProviderChanged);
                this.splitContainerSmoothResize1.Panel1MinSize = ScreenDPI.ScaleWidth(120);
                this.splitContainerSmoothResize1.FixedPanel = FixedPanel.Panel1;
                this.grdResults.InitializeLayout += InitializeResultsLayout;
                // The loader bitmap is taken on Load and released on Disposed, and the two are
                // paired through resId.
                this.Load += attachDisposableResources;
                this.Disposed += this.dettachDisposableResources;

                searchStatus.SizeMode = PictureBoxSizeMode.StretchImage;

                // The button starts disabled; EnableSearchButton turns it on when the AfterOpenKB
                // event arrives or when a search starts or ends.
                btn_Search.Enabled = false;
                lbl_statusMessages.Visible = false;

                // Save-as is hidden when the product does not report this feature.
                if (!UIServices.ProductInfo.Support(Architecture.UI.Framework.Features.HTMLGenerationRESTSupport))
                {
                    btn_SaveAs.Visible = false;
                }
            }
		}

        [EventSubscription("event://UI/AfterOpenKB")]
        public void OnAfterOpenKB(object sender, EventArgs e)
		{
            this.EnableSearchButton();
        }

        public override Icon Icon
		{
            get
			{
                return Core.UI.Resources.Images.FindToolWindows;
            }
        }

        /// <summary>
        /// Opens the double-clicked row through the selected provider.
        /// </summary>
        private void GrdResultsDoubleClick(object sender, DoubleClickCellEventArgs e)
        {
            this.OpenSearchResult(e.Cell.Row);
        }


		/// <summary>
		/// The provider shapes the layout first, and then any Icon, ObjectName or ObjectTypeName
		/// column gets these captions, which replace whatever the provider set on those columns.
		/// </summary>
		private void InitializeResultsLayout(Object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            this.SelectedProvider?.InitializeResultsLayout(this.grdResults);

			Infragistics.Win.UltraWinGrid.ColumnsCollection cols = e.Layout.Bands[0].Columns;

			if (cols.Exists("Icon"))
			{
				cols["Icon"].Header.Caption = "";
			}
			if (cols.Exists("ObjectName"))
			{
				cols["ObjectName"].Header.Caption = Messages.Name;
			}
			if (cols.Exists("ObjectTypeName"))
			{
				cols["ObjectTypeName"].Header.Caption = Messages.Type;
			}

			e.Layout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
		}

        /// <summary>
        /// Releases the bitmap taken in attachDisposableResources, using the id kept in resId.
        /// </summary>
        void dettachDisposableResources(object sender, EventArgs e)
        {
            Jalnora.Common.Helpers.GDI.GdiHelper.freeLoaderBitmap(resId);
        }

        /// <summary>
        /// Item1 is the animated image, shared by both status boxes; Item2 is the id needed later
        /// to free it.
        /// </summary>
        void attachDisposableResources(object sender, EventArgs e)
        {
            var tuple = Jalnora.Common.Helpers.GDI.GdiHelper.getLoaderBitmap();
            searchStatus.Image = tuple.Item1;
            resultsSearchStatus.Image = tuple.Item1;
            resId = tuple.Item2;
        }

        /// <summary>
        /// The control is recorded so the next provider change can remove it, and the panel's
        /// minimum size follows the control's.
        /// </summary>
        private void AddControlFilter(Control control)
        {
            this.m_CurrentFilter = control;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(control);
            this.ultraExpandableGroupBoxPanel1.MinimumSize = control.MinimumSize;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            foreach (UISearchProvider provider in UIServices.SearchProvider.GetSearchProviders())
            {
                // The provider with this id goes to index 0, so the default selection below picks
                // it; the others keep their enumeration order.
                if (provider.Id == new Guid("49A5AE01-17A0-40EB-AC8F-E3FB81D23F44"))
                    this.cmb_SearchProvider.ValueList.ValueListItems.Insert(0, provider, provider.Description);
                else
                    this.cmb_SearchProvider.Items.Add(provider, provider.Description);
            }

            if (this.cmb_SearchProvider.Items.Count > 0)
            {
                // The first item becomes the default provider; with no providers nothing is
                // selected and SelectedProvider stays null.
                this.cmb_SearchProvider.SelectedItem = this.cmb_SearchProvider.Items[0];
            }

            this.splitContainerSmoothResize1.SplitterDistance = ScreenDPI.ScaleWidth(270);
        }

        /// <summary>
        /// Removes the old filter and shows the new provider's filter only if it creates one,
        /// hiding the group box otherwise. It then drops old results and rebinds the grid to the
        /// empty typed binding source.
        /// </summary>
        private void SearchProviderChanged(object sender, EventArgs e)
        {
            if (this.m_CurrentFilter != null)
            {
                this.ultraExpandableGroupBoxPanel1.Controls.Remove(this.m_CurrentFilter);
                this.ultraExpandableGroupBoxPanel1.MinimumSize = Size.Empty;
                this.m_CurrentFilter = null;
            }

            UISearchProvider provider = this.SelectedProvider;
            if ((provider != null) && (provider.CreateSearchAdvancedFilters(out Control control)))
            {
                this.ultraExpandableGroupBox1.Visible = true;
                this.AddControlFilter(control);
            }
            else
            {
                this.ultraExpandableGroupBox1.Visible = false;
            }

            // Save-as stays disabled until a search with a filter-capable provider completes.
            btn_SaveAs.Enabled = false;
            m_Results.Clear();
            grdResults.SetDataBinding(searchResultGridItemBindingSource, "");
        }

		#region Grid and search

		/// <summary>
		/// A right-click on a data row clears the selection, selects and activates only that row,
		/// and opens the context menu with the row as its context; clicks on empty space or
		/// group-by rows are ignored.
		/// </summary>
		private void GrdResultsMouseUp(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				Infragistics.Win.UltraWinGrid.UltraGridRow row = this.grdResults.GetRowFromPosition(e.Location);
				if ((row == null) || row.IsGroupByRow)
					return;

				// Unselect
				IList<UltraGridRow> rowsSelected = new List<UltraGridRow>(this.grdResults.Selected.Rows.Count);
				// The selection is copied first so the Selected collection is not enumerated while
				// rows are being deselected.
				foreach (UltraGridRow selectedRow in this.grdResults.Selected.Rows) { rowsSelected.Add(selectedRow); }
				foreach (UltraGridRow selectedRow in rowsSelected)
				{
					selectedRow.Selected = false;
				}

				// Select row
				row.Selected = true;
				row.Activate();
				this.Focus();
				UIServices.Menu.ShowContextMenu(UIPackageGuid.Core, "SearchResultsContext", grdResults.PointToScreen(e.Location), row);
			}
		}

		/// <summary>
		/// Enter starts a search and marks the key as handled.
		/// </summary>
		private async void TextBoxKeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;

				await DoSearch();
			}
		}

		private async void btn_Search_Click(object sender, EventArgs e)
        {
            // While searching, the button acts as a cancel button: it sets the flag that the
            // provider reads and stays disabled until ChangeSearchStatus(false) enables it again.
            if (m_Searching)
            {
                this.m_isCanceled = true;
                btn_Search.Enabled = false;
                return;
            }
            await DoSearch();
		}

        private async Task DoSearch()
        {
            UISearchProvider provider = this.SelectedProvider;
            if (provider == null)
                return;

            // Avoid doing two searches at time
            if (m_Searching)
                return;

            ChangeSearchStatus(true);

            // Clearing here makes the first batch of this search rebind the grid in LoadResults.
            m_Results.Clear();
            m_isCanceled = false;

            BasicSearchResults results = null;
            try
            {
                // Progress providers deliver results through Report(this), so results stays null
                // and the LoadResults call below does nothing; plain providers return all their
                // results at once.
                UISearchProviderWithProgress withProgress = provider as UISearchProviderWithProgress;
                if (withProgress != null)
                {
                    // The ref refers to the field through this, so a cancel click made during the
                    // search is visible to the worker.
                    await Task.Run(() => withProgress.Search(textBox1.Text, ref m_isCanceled, this));
                }
                else
                {
                    results = await Task.Run(() => provider.Search(this.textBox1.Text, ref this.m_isCanceled));
                }
                // Save-as needs a provider with advanced filters because btn_SaveAs_Click casts
                // the provider to that interface.
                this.btn_SaveAs.Enabled = provider is Architecture.UI.Framework.Services.ISearchProviderAdvancedFilters;
            }
            catch (OperationCanceledException)
            {
                // User cancel search!
            }

            // After a cancel, results is null and is ignored, and any batches already reported
            // stay in the grid.
            LoadResults(results);
            m_isCanceled = false;

            this.ChangeSearchStatus(false);
        }

        /// <summary>
        /// Sets the text and selects the provider whose Id matches, and then starts a search
        /// without awaiting it; the provider selection is left as it is when no item matches.
        /// </summary>
        internal void Search(Guid providerId, String text)
        {
            if (m_Searching) // Avoid doing two searches at time
                return;

            ExecuteAction(() => textBox1.Text = text);

            Int32 index = -1;
            Int32 count = 0;
            // count tracks the item's position; for example, a match on the third item gives index
            // 2.
            foreach (ValueListItem item in cmb_SearchProvider.Items)
            {
                UISearchProvider provider = item.DataValue as UISearchProvider;
                if (provider != null && provider.Id == providerId)
                {
                    index = count;
                    break;
                }
                count++;
            }

            if (index >= 0)
            {
                ExecuteAction(() => cmb_SearchProvider.SelectedIndex = index);
            }

            DoSearch();
        }

        #region Searching with progress

        /// <summary>
        /// Called by progress providers, possibly from the worker thread. Each call appends one
        /// batch, and the status label changes only when the message is not empty.
        /// </summary>
        public void Report(SearchProgress progress)
        {
            LoadResults(progress?.Results);

            var statusMsg = progress?.StatusMessage;
            if (!string.IsNullOrEmpty(statusMsg))
            {
                ExecuteAction(() => lbl_statusMessages.Text = statusMsg);
            }
        }

        /// <summary>
        /// Null or empty batches are skipped. Otherwise, on the UI thread, the batch is appended
        /// and the grid is bound to m_Results only for the first batch. For example, a first batch
        /// of 20 rebinds and resizes the columns, and a second batch of 15 just refreshes to 35
        /// rows. The scroll position is restored so appending does not move the view.
        /// </summary>
        public void LoadResults(BasicSearchResults results)
        {
            if (results == null || results.Results.Count == 0)
                return;

            ExecuteAction(() => 
            {
                int currentScrollPosition = grdResults.ActiveRowScrollRegion.ScrollPosition;
                bool rebind = m_Results.Count == 0;
                foreach (var item in results.Results)
                    m_Results.Add(item);

                if (rebind)
                {
                    if (m_Results.Count > 0)
                    {
                        grdResults.SetDataBinding(m_Results, "");
                        grdResults.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None);
                    }
                    else
                    {
                        grdResults.SetDataBinding(searchResultGridItemBindingSource, "");
                    }
                }
                grdResults.DataBind();
                grdResults.ActiveRowScrollRegion.ScrollPosition = currentScrollPosition;
            });
        }

        /// <summary>
        /// Control updates from worker threads go through here so they run on the UI thread.
        /// </summary>
        public void ExecuteAction(Action action)
        {
            UIServices.Environment.BeginInvokeIfRequired(action);
        }

        #endregion

        #region Methods related with searching

        /// <summary>
        /// Updates the shared work counter first, then the flag that EnableSearchButton reads to
        /// choose between Search and Cancel.
        /// </summary>
        private void ChangeSearchStatus(bool searching)
        {
            ChangeWorkingStatus(searching);
            this.m_Searching = searching;
            EnableSearchButton();
        }

        /// <summary>
        /// Enables the button and shows Cancel with no image during a search, or the search text
        /// and image otherwise.
        /// </summary>
        private void EnableSearchButton()
        {
            btn_Search.Enabled = true;
            if (m_Searching)
            {
                this.btn_Search.Text = Messages.Cancel;
                this.btn_Search.Image = null;
            }
            else
            {
                this.btn_Search.Text = Messages.SearchResults;
                this.btn_Search.Image = this.m_SearchImage;
            }
        }

        /// <summary>
        /// m_CurrentOperations counts running operations, searches and result openings alike, under
        /// m_Lock.
        /// </summary>
        private object m_Lock = new object();
        private int m_CurrentOperations;

        /// <summary>
        /// Adds 1 or subtracts 1, and the inputs stay disabled while the count is above zero. For
        /// example, a running search (1) plus an open in progress (2) gives 1 when the open ends,
        /// so the inputs stay disabled. A drop to -1 is clamped to 0. Each change also clears the
        /// status label.
        /// </summary>
        private void ChangeWorkingStatus(bool working)
        {
            int workValue = working ? 1 : -1;
            lock (m_Lock)
            {
                m_CurrentOperations += workValue;
                if (m_CurrentOperations == -1)
                {
                    working = false;
                    m_CurrentOperations = 0;
                }
                else if (m_CurrentOperations == 0)
                {
                    working = false;
                }
                else
                {
                    working = true;
                }

                this.textBox1.Enabled = !working;
                this.cmb_SearchProvider.Enabled = !working;
                this.resultsSearchStatus.Visible = this.searchStatus.Visible = working;
                this.lbl_statusMessages.Text = "";
            }
        }
        #endregion

        #endregion


        #region Implements IUIToolWindow, IUICommandHandler
        #region IUICommandHandler Members

        public override bool Exec(CommandKey cmdKey, CommandData cmdData)
        {
            if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                // The context is the row given by the right-click menu; anything else becomes
                // null.
                UltraGridRow gridRow = cmdData.Context as UltraGridRow;
                OpenSearchResult(gridRow);
                return true;
            }
            else if (cmdKey == CommandKeys.Core.Copy)
            {
                // Copies the grid's contents as CSV text to the clipboard.
                string copy = grdResults.GetCsv();
                UIServices.Clipboard.SetData(DataFormats.Text, true, copy);
                return true;
            }
            else if (cmdKey == CommandKeys.Core.SelectAll)
            {
                grdResults.SelectAll();
                return true;
            }


            // Other commands fall through to the base tool window.
            return base.Exec(cmdKey, cmdData);
        }

        /// <summary>
        /// Counts as a working operation, so the inputs are disabled while the selected provider
        /// opens the item on a worker thread. The item is null when the row is null or its
        /// ListObject is not an IBasicResultItem.
        /// </summary>
        private async void OpenSearchResult(UltraGridRow row)
        {
            ChangeWorkingStatus(true);
            IBasicResultItem item = row?.ListObject as IBasicResultItem;
            await Task.Run(() => { SelectedProvider.OpenSearchResult(item); });
            ChangeWorkingStatus(false);
        }

        public override bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                // Open is hidden unless the context row holds a result item; otherwise the
                // selected provider sets the status.
                IBasicResultItem item = (cmdData.Context as UltraGridRow)?.ListObject as IBasicResultItem;
                if (item != null)
                {
                    this.SelectedProvider?.QueryState(cmdKey, item, ref status);
                }
                else
                {
                    status.State = CommandState.Hidden;
                }
                return true;
            }
            else if (cmdKey == CommandKeys.Core.Copy)
            {
                // Copy and Select All are answered here only while the grid has focus; otherwise
                // the base class decides.
                if (this.grdResults.ContainsFocus)
                {
                    status.Enable(this.grdResults.Selected.Rows.Count > 0);
                    return true;
                }
            }
            else if (cmdKey == CommandKeys.Core.SelectAll)
            {
                if (this.grdResults.ContainsFocus)
                {
                    status.State = CommandState.Enabled;
                    return true;
                }
            }
            return base.QueryState(cmdKey, cmdData, ref status);
        }


        #endregion
        #endregion


        /// <summary>
        /// Creates a Category through the new-object dialog, with its name taken from the query
        /// text when that text is not empty. It then stores the query and the provider's filters on
        /// it and saves it, passing save errors to ExceptionManager.
        /// </summary>
        private void btn_SaveAs_Click(object sender, EventArgs e)
        {
            CreateObjectOptions options = new CreateObjectOptions
            {
                Type = KBObjectDescriptor.Get(Jalnora.Architecture.Common.KBObjectClasses.Category),
                OpenAfterwards = false,
                ShowCategories = false,
            };
            if (!string.IsNullOrEmpty(this.textBox1.Text))
            {
                options.Name = this.textBox1.Text;
            }
            // A null result, including an object that is not a KBCategory, skips saving.
            KBCategory category = UIServices.NewObjectDialog.CreateObject(options) as KBCategory;
            if (category != null)
            {
                category.Query = this.textBox1.Text;
                ((ISearchProviderAdvancedFilters)SelectedProvider).StoreFiltersToCategory(category);
                try
                {
                    UIServices.Objects.Save(category);
                }
                catch (Exception ex)
                {
                    ExceptionManager.HandleException(ex);
                }
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralSearchToolWindow));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SearchResultGridItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DescriptorIcon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.splitContainerSmoothResize1 = new Jalnora.Core.UI.Controls.SplitContainerSmoothResize();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_SearchProvider = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Search = new System.Windows.Forms.Button();
            this.lbl_statusMessages = new System.Windows.Forms.Label();
            this.searchStatus = new System.Windows.Forms.PictureBox();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.btn_SaveAs = new System.Windows.Forms.Button();
            this.resultsSearchStatus = new Jalnora.Core.UI.Controls.TransparentPictureBox();
            this.grdResults = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
            this.searchResultGridItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel_SearchResults = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSmoothResize1)).BeginInit();
            this.splitContainerSmoothResize1.Panel1.SuspendLayout();
            this.splitContainerSmoothResize1.Panel2.SuspendLayout();
            this.splitContainerSmoothResize1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SearchProvider)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsSearchStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchResultGridItemBindingSource)).BeginInit();
            this.panel_SearchResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerSmoothResize1
            // 
            resources.ApplyResources(this.splitContainerSmoothResize1, "splitContainerSmoothResize1");
            this.splitContainerSmoothResize1.BackColor = System.Drawing.Color.Gainsboro;
            this.splitContainerSmoothResize1.Name = "splitContainerSmoothResize1";
            // 
            // splitContainerSmoothResize1.Panel1
            // 
            resources.ApplyResources(this.splitContainerSmoothResize1.Panel1, "splitContainerSmoothResize1.Panel1");
            this.splitContainerSmoothResize1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainerSmoothResize1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerSmoothResize1.Panel1MaximumSize = null;
            // 
            // splitContainerSmoothResize1.Panel2
            // 
            resources.ApplyResources(this.splitContainerSmoothResize1.Panel2, "splitContainerSmoothResize1.Panel2");
            this.splitContainerSmoothResize1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainerSmoothResize1.Panel2.Controls.Add(this.resultsSearchStatus);
            this.splitContainerSmoothResize1.Panel2.Controls.Add(this.grdResults);
            this.splitContainerSmoothResize1.Panel2MaximumSize = null;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmb_SearchProvider, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraExpandableGroupBox1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.btn_SaveAs, 0, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Name = "label1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Name = "label2";
            // 
            // cmb_SearchProvider
            // 
            resources.ApplyResources(this.cmb_SearchProvider, "cmb_SearchProvider");
            this.cmb_SearchProvider.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmb_SearchProvider.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmb_SearchProvider.Name = "cmb_SearchProvider";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btn_Search, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_statusMessages, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.searchStatus, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btn_Search
            // 
            resources.ApplyResources(this.btn_Search, "btn_Search");
            this.btn_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // lbl_statusMessages
            // 
            resources.ApplyResources(this.lbl_statusMessages, "lbl_statusMessages");
            this.lbl_statusMessages.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_statusMessages.Name = "lbl_statusMessages";
            // 
            // searchStatus
            // 
            resources.ApplyResources(this.searchStatus, "searchStatus");
            this.searchStatus.Name = "searchStatus";
            this.searchStatus.TabStop = false;
            // 
            // ultraExpandableGroupBox1
            // 
            resources.ApplyResources(this.ultraExpandableGroupBox1, "ultraExpandableGroupBox1");
            this.ultraExpandableGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(177, 171);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.WindowsVista;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel1, "ultraExpandableGroupBoxPanel1");
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            // 
            // btn_SaveAs
            // 
            resources.ApplyResources(this.btn_SaveAs, "btn_SaveAs");
            this.btn_SaveAs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_SaveAs.Name = "btn_SaveAs";
            this.btn_SaveAs.UseVisualStyleBackColor = true;
            this.btn_SaveAs.Click += new System.EventHandler(this.btn_SaveAs_Click);
            // 
            // resultsSearchStatus
            // 
            resources.ApplyResources(this.resultsSearchStatus, "resultsSearchStatus");
            this.resultsSearchStatus.BackColor = System.Drawing.Color.White;
            this.resultsSearchStatus.Name = "resultsSearchStatus";
            this.resultsSearchStatus.TabStop = false;
            // 
            // grdResults
            // 
            resources.ApplyResources(this.grdResults, "grdResults");
            this.grdResults.DataSource = this.searchResultGridItemBindingSource;
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Appearance = appearance1;
            this.grdResults.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 114;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 125;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 123;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.grdResults.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdResults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.grdResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdResults.DisplayLayout.GroupByBox.Hidden = true;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.grdResults.DisplayLayout.MaxColScrollRegions = 1;
            this.grdResults.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            this.grdResults.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdResults.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdResults.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.grdResults.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.grdResults.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.grdResults.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdResults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdResults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.CellAppearance = appearance6;
            this.grdResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdResults.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            this.grdResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.RowAppearance = appearance8;
            this.grdResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.grdResults.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance10, "appearance10");
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            appearance10.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            appearance11.ForceApplyResources = "FontData|";
            scrollBarLook1.Appearance = appearance11;
            this.grdResults.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.grdResults.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdResults.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdResults.Name = "grdResults";
            // 
            // searchResultGridItemBindingSource
            // 
            this.searchResultGridItemBindingSource.DataSource = typeof(SearchResultGridItem);
            // 
            // panel_SearchResults
            // 
            resources.ApplyResources(this.panel_SearchResults, "panel_SearchResults");
            this.panel_SearchResults.BackColor = System.Drawing.Color.White;
            this.panel_SearchResults.Controls.Add(this.splitContainerSmoothResize1);
            this.panel_SearchResults.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel_SearchResults.Name = "panel_SearchResults";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_SearchResults);
            this.Name = "GeneralSearchToolWindow";
            this.splitContainerSmoothResize1.Panel1.ResumeLayout(false);
            this.splitContainerSmoothResize1.Panel2.ResumeLayout(false);
            this.splitContainerSmoothResize1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSmoothResize1)).EndInit();
            this.splitContainerSmoothResize1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SearchProvider)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultsSearchStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchResultGridItemBindingSource)).EndInit();
            this.panel_SearchResults.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Disposes the designer components; the loader bitmap is freed separately by the Disposed
        /// handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
