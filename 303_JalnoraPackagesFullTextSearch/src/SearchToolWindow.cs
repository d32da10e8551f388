/*
 * Runs full-text searches over the open knowledge base and shows the hits as HTML in an embedded
 * browser. A query goes from the text box into DoSearch, then to the indexer's searcher together
 * with a tag string that GetTags builds from the properties chosen in the grid. LoadResults keeps
 * only hits whose object still exists, renders them, writes the page to a temporary file through
 * GetUrl and navigates the browser to it. Indexer state events arriving before Load are only
 * remembered in m_initialState and replayed once Load runs. Script in the results page calls back
 * into the window through ObjectForScripting, for example into OpenObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Services;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.FullTextSearch.Providers;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using System.Security.Permissions;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.FullTextSearch
{
	/// <summary>
	/// ComVisible is needed because the constructor assigns this window to
	/// webBrowser.ObjectForScripting, and WebBrowser only accepts a COM-visible scripting object.
	/// </summary>
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	[Guid("BCDFB976-ED4F-4530-972D-12B2BA3EB45D")]
	[ComVisible(true)]
	public class SearchToolWindow : AbstractToolWindow
	{
        private WebBrowser webBrowser;
        /// <summary>
        /// Holds the text of the last search; btnSaveAs_Click stores it in a category and
        /// CleanResultPage resets it to empty.
        /// </summary>
        private string m_lastQuery;
        private Button btnSaveAs;
        private Label label3;
        private Button button1;
        private Label label1;
        private TextBox textBox1;
        private TextBox filterBox;
        /// <summary>
        /// Holds the tag string of the last search, saved alongside m_lastQuery as the category's
        /// "Properties" value.
        /// </summary>
        private string m_lastTags;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private SplitContainer splitContainer1;
        private Jalnora.FrameworkDE.Controls.PropertyGridEx propertyGrid1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private SelectButton button3;
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        private ToolTip toolTip1;
        private CheckBox allBranchCB;
        /// <summary>
        /// Name of the property row last selected in the grid; toolStripButton3_Click removes that
        /// property.
        /// </summary>
        private string m_selectedPropertyName;
        /// <summary>
        /// Last state reported while m_ignoreState was true; SearchToolWindow_Load passes it back
        /// to Instance_IndexerStateChanged.
        /// </summary>
        private IndexerState m_initialState;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        public override System.Drawing.Icon Icon
        {
            get
            {
                return Images.FindToolWindows;
            }
        }

        /// <summary>
        /// Autocomplete source for filterBox; LoadSuggest swaps in a new collection rather than
        /// editing this one.
        /// </summary>
        AutoCompleteStringCollection m_suggest = new AutoCompleteStringCollection();
        /// <summary>
        /// Stays true until Load, so state events received before the window is loaded are only
        /// recorded.
        /// </summary>
        bool m_ignoreState = true;

        public SearchToolWindow()
        {
            InitializeComponent();
            button1.Image = GdiHelper.ToBitmap(Images.FindToolWindows);
            
            pictureBox1.InitialImage = pictureBox1.Image = GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.StatusWarning);
            toolStripButton3.Image = GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.CollectionItem_Delete);

            // Without the InternalContent feature, saving searches as categories and the advanced
            // property filters are both hidden.
            if (!UIServices.ProductInfo.Support(Features.InternalContent))
            {
                btnSaveAs.Visible = false;
                ultraExpandableGroupBoxPanel1.Visible = false;
                ultraExpandableGroupBox1.Visible = false;
            }

            toolStrip1.Renderer = CustomToolStripRenderer.CreateInstance();

            textBox1.KeyUp += textBox1_KeyUp;
            // Lets script in the results page call public members of this window, such as
            // OpenObject.
            webBrowser.ObjectForScripting = this;

            filterBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            filterBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            filterBox.AutoCompleteCustomSource = m_suggest;
            filterBox.KeyUp += filterBox_KeyUp;

            // Whenever new searchable properties appear, the filter box suggestions are rebuilt.
            SearchableProperties.Instance.PropertiesAdded += Instance_PropertiesAdded;
            propertyGrid1.PropertySelectedEvent += new EventHandler<VisualHint.SmartPropertyGrid.PropertySelectedEventArgs>(propertyGrid1_PropertySelectedEvent);

            toolStripButton3.Enabled = false;
            propertyGrid1.SelectedObject = SearchablePropertiesObject.Instance;
            propertyGrid1.MarkDirtyProps = false;
            toolTip1.SetToolTip(pictureBox1, Messages.Indexingispaused);
            // The status icon starts visible unless indexing is disabled;
            // Instance_IndexerStateChanged and allBranchCB_CheckedChanged update it later.
            pictureBox1.Visible = Indexer.Instance.State != IndexerState.Disabled;
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

            // The state handler is attached on Connecting and detached on Disconnecting, so state
            // events reach this window only while the indexer is connecting or connected.
            Indexer.Instance.Disconnecting += Instance_Disconnecting;
            Indexer.Instance.Connecting += Instance_Connecting;

            Load += new EventHandler(SearchToolWindow_Load);

            // Searching stays off until Load finds an open KB or the AfterOpenKB event fires.
            textBox1.Enabled = false;
        }

        private void SearchToolWindow_Load(object sender, EventArgs e)
        {
            // The flag must be cleared before the replay; otherwise the replayed state would only
            // be stored again.
            m_ignoreState = false;
            this.Instance_IndexerStateChanged(m_initialState);

            if (UIServices.IsKBAvailable && UIServices.KB.CurrentKB != null)
            {
                textBox1.Enabled = true;
                button1.Enabled = true;
            }
        }

        private void Instance_Connecting(object sender, EventArgs e)
        {
            Indexer.Instance.IndexerStateChanged += this.Instance_IndexerStateChanged;
        }

        private void Instance_Disconnecting(object sender, EventArgs e)
        {
            Indexer.Instance.IndexerStateChanged -= this.Instance_IndexerStateChanged;
        }

        private delegate void StateChanged(IndexerState state);
        /// <summary>
        /// Updates the status icon tooltip and visibility. Calls from a background thread are
        /// re-posted to the UI thread with the same state.
        /// </summary>
        void Instance_IndexerStateChanged(IndexerState state)
        {
            if (m_ignoreState)
            {
                m_initialState = state;
                return;
            }

            // Events that arrive while the indexer is disconnected are dropped.
            if (!Indexer.Instance.Connected)
            {
                return;
            }

            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new StateChanged(Instance_IndexerStateChanged), new object[] { state });
                return;
            }

            if (state == IndexerState.Off)
            {
                toolTip1.SetToolTip(pictureBox1, Messages.Indexingispaused);
            }
            else if (state == IndexerState.On)
            {
                toolTip1.SetToolTip(pictureBox1, Messages.Indexingisrunning);
            }

            // The icon shows only for On and Off; any other state hides it and leaves the tooltip
            // as it was.
            pictureBox1.Visible = state == IndexerState.On || state == IndexerState.Off;
        }

        void propertyGrid1_PropertySelectedEvent(object sender, VisualHint.SmartPropertyGrid.PropertySelectedEventArgs e)
        {
            // Reset first, so selecting a row that is not a property, such as a category, leaves
            // the remove button disabled.
            m_selectedPropertyName = null;
            toolStripButton3.Enabled = false;

            if (e.SelectedPropertyEnumerator.Property != null)
            {
                m_selectedPropertyName = e.SelectedPropertyEnumerator.Property.Name;
                if (!string.IsNullOrEmpty(m_selectedPropertyName) && SearchablePropertiesObject.Instance.Contains(m_selectedPropertyName))
                {
                    toolStripButton3.Enabled = true;
                }
            }
        }

        void Instance_PropertiesAdded(object sender, EventArgs e)
        {
            this.LoadSuggest();
        }


        /// <summary>
        /// Disables searching, hides the status icon and blanks the results; it marshals itself to
        /// the UI thread, and any exception is logged, not rethrown.
        /// </summary>
        void RefreshAfterKBClosed()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new MethodInvoker(RefreshAfterKBClosed));
                return;
            }

            try
            {
                button1.Enabled = false;
                textBox1.Enabled = false;
                pictureBox1.Visible = false;
                CleanResultPage();
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
            }
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://UI/AfterOpenKB")]
        public void KB_KBOpen(object sender, EventArgs e)
        {
            textBox1.Enabled = true;
            button1.Enabled = true;
        }

        public override void Reset()
        {
            base.Reset();
            this.CleanResultPage();
        }

        /// <summary>
        /// Enter adds the typed property name; the box is cleared only when the name was accepted,
        /// so an unknown name stays for editing.
        /// </summary>
        void filterBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (this.AddToPropList(filterBox.Text))
                {
                    filterBox.Text = string.Empty;
                }
            }
        }

        public void LoadSuggest()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new MethodInvoker(LoadSuggest));
                return;
            }

            // A fresh collection is built from all known property names and then assigned again to
            // filterBox.
            m_suggest = new AutoCompleteStringCollection();
            foreach (string name in SearchableProperties.Instance.PropertyNames)
            {
                m_suggest.Add(name);
            }
            filterBox.AutoCompleteCustomSource = m_suggest;
        }

        /// <summary>
        /// Accepts only names that SearchableProperties knows, and returns whether the name was
        /// added and the grid reloaded.
        /// </summary>
        bool AddToPropList(string prop)
        {
            if (SearchableProperties.Instance.Contains(prop))
            {
                SearchablePropertiesObject.Instance.AddProperty(prop);
                this.ReloadGrid();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clearing SelectedObject before assigning the same singleton again makes the grid rebuild
        /// its rows for properties added or removed since.
        /// </summary>
        void ReloadGrid()
        {
            propertyGrid1.SelectedObject = null;
            propertyGrid1.SelectedObject = SearchablePropertiesObject.Instance;
        }

        /// <summary>
        /// Collapsing the group keyed "advancedGroup" reloads the grid and clears the chosen
        /// property filters.
        /// </summary>
        private void leftBar_GroupCollapsed(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e)
        {
            if (e.Group.Key == "advancedGroup")
            {
                ReloadGrid();
                SearchablePropertiesObject.Instance.Clear();
            }
        }

        // Called from JS
        public void OpenObject(string uri)
        {
            // Receives an object URI from script in the results page and hands it to the search
            // provider.
            CurrentKBSearchProvider.OpenObject(uri);
        }

        void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Enter searches with the current text, the grid's tags and the all-branches
                // choice.
                DoSearch(textBox1.Text, this.GetTags(), allBranchCB.Checked);
            }
        }

        public void DoSearch(string text)
        {
            // Searches without property tags.
            this.DoSearch(text, string.Empty, allBranchCB.Checked);
        }

        /// <summary>
        /// Runs on the calling thread; button1 stays disabled until results are rendered. textBox1
        /// is overwritten so that callers from outside see their query in the box.
        /// </summary>
        public void DoSearch(string text, string tags, bool allBranches)
        {
            button1.Enabled = false;

            m_lastQuery = text;
            m_lastTags = tags;
            textBox1.Text = text;

            // Save As is enabled from the raw hit count, before LoadResults filters out missing
            // objects; three hits that all point to deleted objects still enable it.
            SearchResultSet results = Indexer.Instance.Searcher.Search(UIServices.KB.CurrentModel, text, tags, allBranches);
            if (results.Count > 0)
            {
                btnSaveAs.Enabled = true;
            }
            else
            {
                btnSaveAs.Enabled = false;
            }

            LoadResults(results, text);
            button1.Enabled = true;
        }

        private void LoadResults(SearchResultSet results, string query)
        {
            // Caches each model by id, so results with ModelIds 1, 1, 2 cost two model lookups.
            Dictionary<int, KBModel> models = new Dictionary<int, KBModel>();
            KBModel currentModel;

            SearchResultSet foundResults = new SearchResultSet();

            if (UIServices.KB != null)
            {
                if ((currentModel = UIServices.KB.CurrentModel) != null)
                {
                    foreach (IResultItem r in results.Results)
                    {
                        if (!models.ContainsKey(r.ModelId))
                        {
                            // Models are resolved through the current model's KB, so hits from
                            // other branches are found when searching all branches.
                            models.Add(r.ModelId, currentModel.KB.Models.Get(EntityKey.CreateKey<KBModel>(r.ModelId)));
                        }

                        // Only hits whose object still exists in its model are shown.
                        if (models[r.ModelId].Objects.Get(r.Id) != null)
                        {
                            foundResults.Add(r);
                        }
                    }
                }
            }

            if (foundResults.Count > 0)
            {
                // The first flag is true when the search box holds non-blank text.
                webBrowser.Navigate(this.GetUrl(new ResultsPage(foundResults).GetHtmlGrouped(textBox1.Text.Trim().Length > 0, allBranchCB.Checked)));
            }
            else
            {
                if (UIServices.KB.CurrentKB == null)
                {
                    // With no open KB, a fixed notice replaces the results page.
                    string htmlTextDetail = string.Format("<html><head><META content=\"text/html;charset=utf-8\" http-equiv=\"Content-Type\"/></head>{0}</html>", "Knowledge Base is Closed");
                    webBrowser.Navigate(this.GetUrl(htmlTextDetail));
                    return;
                }

                // Only angle brackets are escaped before the query is embedded, so "a<b" shows as
                // "a&lt;b".
                string htmlText = string.Format("<html><head><META content=\"text/html;charset=utf-8\" http-equiv=\"Content-Type\"/></head>{0}</html>", string.IsNullOrEmpty(query) ? Messages.Noitemsfound : string.Format(Messages.Noitemsfoundfor, query.Replace("<", "&lt;").Replace(">", "&gt;")));
                webBrowser.Navigate(this.GetUrl(htmlText));
            }
        }

        /// <summary>
        /// Blanks the browser, forgets the last query and tags, clears the filter box and the
        /// chosen properties, then reloads the grid.
        /// </summary>
        void CleanResultPage()
        {
            webBrowser.Navigate(this.GetUrl("<HTML></HTML>"));
            m_lastQuery = "";
            m_lastTags = "";
            textBox1.Text = "";
            filterBox.Text = "";
            SearchablePropertiesObject.Instance.Clear();
            this.ReloadGrid();
        }

        /// <summary>
        /// Writes the HTML to findtmp.html, overwriting it each time, and returns its file URL.
        /// BrowseDirectory is concatenated directly, so it must end with a separator. Write errors
        /// are ignored and the URL is still returned.
        /// </summary>
        private string GetUrl(string content)
        {
            string fileName = Directories.BrowseDirectory + "findtmp.html";

            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(fileName)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                }

                using (FileStream fs = File.Create(fileName))
                {
                    using (StreamWriter strw = new StreamWriter(fs))
                    {
                        strw.Write(content);
                    }
                }
            }
            catch { }

            return FileToUrl(fileName);
        }

        private string FileToUrl(string fileName)
        {
            string file = fileName.Replace("\\", "/");
            return "file://" + file;
        }

        /// <summary>
        /// Builds the layout. The constructor runs afterwards and overrides some settings set here,
        /// such as MarkDirtyProps and the button images.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchToolWindow));
            this.filterBox = new System.Windows.Forms.TextBox();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.allBranchCB = new System.Windows.Forms.CheckBox();
            this.button3 = new Jalnora.Packages.FullTextSearch.SelectButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.propertyGrid1 = new Jalnora.FrameworkDE.Controls.PropertyGridEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // filterBox
            // 
            resources.ApplyResources(this.filterBox, "filterBox");
            this.filterBox.Name = "filterBox";
            this.filterBox.TextChanged += new System.EventHandler(this.filterBox_TextChanged);
            // 
            // btnSaveAs
            // 
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // webBrowser
            // 
            resources.ApplyResources(this.webBrowser, "webBrowser");
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Name = "webBrowser";
            // 
            // ultraExpandableGroupBox1
            // 
            resources.ApplyResources(this.ultraExpandableGroupBox1, "ultraExpandableGroupBox1");
            this.ultraExpandableGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(238, 262);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.allBranchCB);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.button3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.toolStrip1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.propertyGrid1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.filterBox);
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel1, "ultraExpandableGroupBoxPanel1");
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            // 
            // allBranchCB
            // 
            resources.ApplyResources(this.allBranchCB, "allBranchCB");
            this.allBranchCB.BackColor = System.Drawing.Color.Transparent;
            this.allBranchCB.Name = "allBranchCB";
            this.allBranchCB.UseVisualStyleBackColor = false;
            this.allBranchCB.CheckedChanged += new System.EventHandler(this.allBranchCB_CheckedChanged);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton2
            // 
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // propertyGrid1
            // 
            resources.ApplyResources(this.propertyGrid1, "propertyGrid1");
            this.propertyGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.propertyGrid1.CommentsBackColor = System.Drawing.SystemColors.Control;
            this.propertyGrid1.CommentsForeColor = System.Drawing.SystemColors.ControlText;
            this.propertyGrid1.CommentsHeight = 80;
            this.propertyGrid1.CommentsVisibility = false;
            this.propertyGrid1.DisplayMode = VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Normal;
            this.propertyGrid1.DrawingManager = VisualHint.SmartPropertyGrid.PropertyGrid.DrawManagers.Office2007;
            this.propertyGrid1.EllipsisMode = VisualHint.SmartPropertyGrid.PropertyGrid.EllipsisModes.Windows2003;
            this.propertyGrid1.Expandable = false;
            this.propertyGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.GridColor = System.Drawing.Color.Silver;
            this.propertyGrid1.GridDisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.propertyGrid1.GridForeColor = System.Drawing.SystemColors.ControlText;
            this.propertyGrid1.HighlightedTextColor = System.Drawing.SystemColors.HighlightText;
            this.propertyGrid1.LabelColumnWidth = (uint)120U;
            this.propertyGrid1.LeftColumnWidth = 16;
            this.propertyGrid1.MarkDirtyProps = true;
            this.propertyGrid1.MultiSelectMode = VisualHint.SmartPropertyGrid.PropertyGrid.MultiSelectModes.Visual;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.ProcessWindowsKeys = false;
            this.propertyGrid1.PropertyVerticalMargin = 4;
            this.propertyGrid1.ReadOnly = false;
            this.propertyGrid1.ReadOnlyVisual = VisualHint.SmartPropertyGrid.PropertyGrid.ReadOnlyVisuals.Gray;
            this.propertyGrid1.RootCategoryTextColor = System.Drawing.Color.FromArgb(92, 174, 229);
            this.propertyGrid1.SelectedBkgColor = System.Drawing.SystemColors.Highlight;
            this.propertyGrid1.SelectedObjects = new object[0];
            this.propertyGrid1.SelectedPropertyName = "";
            this.propertyGrid1.SmartResizeMode = VisualHint.SmartPropertyGrid.PropertyGrid.SmartResizeModes.Increment;
            this.propertyGrid1.SubCategoryTextColor = System.Drawing.Color.FromArgb(92, 174, 229);
            this.propertyGrid1.ToolbarVisibility = false;
            this.propertyGrid1.ToolTipMode = VisualHint.SmartPropertyGrid.PropertyGrid.ToolTipModes.TooltipOwner;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.ultraExpandableGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.textBox1);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.btnSaveAs);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.ReshowDelay = 100;
            // 
            // SearchToolWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "SearchToolWindow";
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Same search as pressing Enter in textBox1.
            this.DoSearch(textBox1.Text, this.GetTags(), allBranchCB.Checked);
        }

        /// <summary>
        /// Stores the last query and tags in the category named in the dialog, reusing an existing
        /// category of that name or creating one. Save errors go to the exception manager.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            using (SaveAsCategoryDialog dialog = new SaveAsCategoryDialog())
            {
                if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    Entity ent = UIServices.KB.CurrentModel.GetCategory(dialog.CategoryName);
                    if (ent == null)
                    {
                        ent = new KBCategory(UIServices.KB.CurrentModel);
                        ent.Name = dialog.CategoryName;
                    }
                    ((PropertiesObject)ent).SetPropertyValue("Query", m_lastQuery);
                    ((PropertiesObject)ent).SetPropertyValue("Properties", m_lastTags);
                    try
                    {
                        UIServices.Objects.Save(ent);
                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.HandleException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Builds lowercase name=value pairs with spaces turned into underscores and joined by
        /// spaces. Property "Object Type" with value "Web Panel" gives "object_type=web_panel".
        /// With no properties the result is empty.
        /// </summary>
        private string GetTags()
        {
            string res = string.Empty;
            foreach (string name in SearchablePropertiesObject.Instance.PropertyNames)
            {
                res += name.Replace(" ", "_").ToLower() + "=" + SearchablePropertiesObject.Instance.GetPropertyValueString(name).ToLower().Replace(" ", "_") + " ";
            }
            return res.Trim();

        }

        /// <summary>
        /// Same as pressing Enter in filterBox.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (AddToPropList(filterBox.Text))
            {
                filterBox.Text = string.Empty;
            }
        }

        private void filterBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the selected property, checking again that it is still in the list.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(m_selectedPropertyName) && SearchablePropertiesObject.Instance.Contains(m_selectedPropertyName))
            {
                SearchablePropertiesObject.Instance.Remove(m_selectedPropertyName);
                this.ReloadGrid();
            }
        }

        /// <summary>
        /// Removes all chosen properties.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            SearchablePropertiesObject.Instance.Clear();
            this.ReloadGrid();
        }

        /// <summary>
        /// Adds the property picked in the selector; a name that SearchableProperties does not know
        /// is silently not added.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            using (PropertySelector dlg = new PropertySelector())
            {
                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    this.AddToPropList(dlg.SelectedProperty);
                }
            }
        }


        private void allBranchCB_CheckedChanged(object sender, EventArgs e)
        {
            // The icon shows while indexing is not disabled and either the current model still has
            // queued work or all branches are searched.
            pictureBox1.Visible = Indexer.Instance.State != IndexerState.Disabled && (Indexer.Instance.CurrentModelQueueLength != 0 || allBranchCB.Checked);
        }
    }
}
