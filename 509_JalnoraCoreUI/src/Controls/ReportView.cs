/*
 * Shows report items in a filterable tree beside a browser pane, and renders the selected items as
 * HTML through an XSLT. AddItem, AddItems and AddChildItem all go through InternalAddItem, which
 * files each node in m_allNodes or m_childrenNodes, updates the error, warning and success
 * counters, stores status output for KB objects, and attaches the node to the visible tree only if
 * CanShowNode accepts it. Changing a filter (status buttons, pattern text, equal-state menu) calls
 * RefreshView, which rebuilds the visible tree from those stored nodes. Changing the selection
 * calls OnSelectedNodesChanged, which renders nothing until the browser has completed its first
 * document. Most public mutators first marshal to the UI environment thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.Xsl;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Core.UI.Help;
using Jalnora.Core.UI.Resources;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Jalnora.FrameworkDE.WebUtils;
using Jalnora.Common.Controls.Basic;
using UIFrameworkMessages = Jalnora.Architecture.UI.Framework.Resources.Messages;

namespace Jalnora.Core.UI.Controls
{
	public partial class ReportView : AbstractToolWindow, IReportView
	{
        /// <summary>
        /// A new identity per instance; Close and OnSelectedNodesChanged use it to address this
        /// tool window through UIServices.ToolWindows.
        /// </summary>
        public override Guid Id { get; } = Guid.NewGuid();

        /// <summary>
        /// The output type under which SaveStatusEntity loads and saves per-object status data;
        /// reading and writing must use the same value.
        /// </summary>
        private const int StatusReportOutputType = 1529;

        /// <summary>
        /// Every top-level node, visible or filtered out. RefreshView rebuilds the tree from this
        /// list, and lookups by ReportItem search only these roots.
        /// </summary>
        private readonly List<TreeNode> m_allNodes = new List<TreeNode>();
        /// <summary>
        /// Child nodes for each parent node, kept even while filtered out, so RefreshSubtree can
        /// reattach them when the filters change.
        /// </summary>
        private readonly IDictionary<TreeNode, IList<TreeNode>> m_childrenNodes = new Dictionary<TreeNode, IList<TreeNode>>();
        /// <summary>
        /// Wraps txtPattern so that filtering reacts to this object's TextChanged event and not to
        /// the text box directly.
        /// </summary>
        private readonly TextBoxDelay m_Delay;
        /// <summary>
        /// Maps an item's Status string to its state flags. Keys with no entry count as None, which
        /// the filters and counters treat as success.
        /// </summary>
        private Dictionary<string, ReportItemState> m_StateMapping = new Dictionary<string, ReportItemState>();
        private readonly CommandDelegator commandDelegator = new CommandDelegator();
        /// <summary>
        /// Compiled once in the constructor from xslPath and reused for every render in
        /// OnSelectedNodesChanged.
        /// </summary>
        private readonly XslCompiledTransform m_Transform;
        /// <summary>
        /// Parameters and extension objects passed to each transform. AddXslExtensionObject adds
        /// more after construction.
        /// </summary>
        private readonly XsltArgumentList m_TransformArgs = new XsltArgumentList();
        /// <summary>
        /// Running counters kept by UpdateState. The success count is never stored; ShowState
        /// derives it as total minus errors minus warnings.
        /// </summary>
        private int m_Warnings;
        private int m_Errors;
        private int m_Total;
        /// <summary>
        /// Caches the ImageList index for each Icon instance, so each icon is resized and added to
        /// the list only once.
        /// </summary>
        private readonly IDictionary<Icon, int> m_Icons = new Dictionary<Icon, int>();
        private IDragDropController m_DragDropController;
        private ReportViewPane m_CurrentTopPane;
        /// <summary>
        /// Set through CanRemove. Decides whether the Delete command removes the selected items or
        /// only reports itself as available.
        /// </summary>
        private bool m_CanRemove;
        /// <summary>
        /// Starts true. Rendering is skipped until the browser reports its first completed
        /// document, and that first completion triggers one render.
        /// </summary>
        private bool m_DocumentNotCompleted = true;

        /// <summary>
        /// Bit flags, so one status can be both Warning and Equal. Error takes precedence over
        /// Warning in both UpdateState and CanShowNode.
        /// </summary>
        [Flags]
        public enum ReportItemState
        {
            None = 0x0,
            Successful = 0x1,
            Warning = 0x2,
            Error = 0x4,
            Equal = 0x8
        }

        /// <summary>
        /// Builds the controls, wires the tree and browser events, and loads the XSLT. A bad
        /// xslPath makes construction throw, because the Load call is not guarded.
        /// </summary>
        public ReportView(string xslPath, string title, bool enableStatusStrip)
        {
            InitializeComponent();

            // Visibility of the status strip is fixed here by enableStatusStrip. Nothing in this
            // class changes it later.
            toolStrip1.Renderer = CustomToolStripRenderer.CreateInstance();
            toolStrip1.Visible = enableStatusStrip;

            // Starts with the "all" equal-state option checked, so CanShowNode does not filter on
            // the Equal flag at first.
            UpdateEqualsOptions(tmiAll);

            // The equal-state filter stays hidden until MapKey2State maps a key whose state
            // includes Equal.
            sepStateFilter.Visible = false;
            btntsStateFilter.Visible = false;

            // Create and set the ImageList object for the System.Windows.Forms.TreeView control.

            treeView1.ImageList = new ImageList();
            // Icons are resized to the DPI image size in GetIconIndex, so the list's size must
            // match that default.
            treeView1.ImageList.ImageSize = ScreenDPI.DefaultImageSize;
            Name = title;

            treeView1.ImageList.ColorDepth = ColorDepth.Depth32Bit;

            treeView1.SelectedNodesChanged += TreeView1SelectedNodesChanged;
            treeView1.BeforeCollapse += TreeView1OnBeforeCollapse;
            treeView1.NodeMouseDoubleClick += TreeView1NodeMouseDoubleClick;
            treeView1.MouseUp += TreeView1MouseUp;
            
            webBrowser1.DocumentCompleted += webBrowser1_DocumentCompleted;
            webBrowser1.ContextMenuShowing += webBrowser1_ContextMenuShowing;
            // Paired with m_DocumentNotCompleted: the first DocumentCompleted after this call
            // enables rendering.
            webBrowser1.Clear();

            m_Transform = new XslCompiledTransform();
            // The XsltSettings arguments enable the document() function and embedded script, and
            // XmlUrlResolver resolves includes and imports relative to xslPath.
            m_Transform.Load(xslPath, new XsltSettings(true, true), new XmlUrlResolver());
            // The stylesheet can read EmptyMessage, with no namespace, as its text for an empty
            // selection.
            m_TransformArgs.AddParam("EmptyMessage", "", Messages.NavigationViewEmptyDragObj);
            Icon = Images.NavigationDiagram;

            // Pattern filtering is driven by the delayed TextChanged; PatternChanged simply
            // rebuilds the tree.
            m_Delay = new TextBoxDelay(txtPattern);
            m_Delay.TextChanged += PatternChanged;
        }

        public void AddCommand(CommandKey commandKey, ExecHandler onExec)
        {
            commandDelegator.AddCommand(commandKey, onExec);
        }

        public void AddCommand(CommandKey commandKey, ExecHandler onExec, QueryHandler onQuery)
        {
            commandDelegator.AddCommand(commandKey, onExec, onQuery);
        }

        #region DragDrop

        /// <summary>
        /// Write-only. Hooks the four drag handlers only when moving from no controller to one, and
        /// unhooks them only when moving from one to none. Swapping one controller for another
        /// keeps the existing hooks and just replaces the target.
        /// </summary>
        public IDragDropController DragDropController
        {
            set
            {
                if (m_DragDropController == null && value != null)
                {
                    treeView1.AllowDrop = true;
                    treeView1.DragEnter += TreeView1DragEnter;
                    treeView1.DragLeave += TreeView1DragLeave;
                    treeView1.DragOver += TreeView1DragOver;
                    treeView1.DragDrop += TreeView1DragDrop;
                }
                else if (m_DragDropController != null && value == null)
                {
                    treeView1.AllowDrop = false;
                    treeView1.DragEnter -= TreeView1DragEnter;
                    treeView1.DragLeave -= TreeView1DragLeave;
                    treeView1.DragOver -= TreeView1DragOver;
                    treeView1.DragDrop -= TreeView1DragDrop;
                }
                m_DragDropController = value;
            }
        }

        /// <summary>
        /// Write-only flag read by QueryState and Exec for the Delete command.
        /// </summary>
        public bool CanRemove
        {
            set { m_CanRemove = value; }
        }

        /// <summary>
        /// The drag handlers forward to the current controller. The null checks cover events raised
        /// after the controller has been cleared.
        /// </summary>
        void TreeView1DragEnter(object sender, DragEventArgs e)
        {
            m_DragDropController?.DragEnter(sender, e);
        }

        void TreeView1DragLeave(object sender, EventArgs e)
        {
            m_DragDropController?.DragLeave(sender, e);
        }

        void TreeView1DragOver(object sender, DragEventArgs e)
        {
            m_DragDropController?.DragOver(sender, e);
        }

        void TreeView1DragDrop(object sender, DragEventArgs e)
        {
            m_DragDropController?.DragDrop(sender, e);
        }

        #endregion

        /// <summary>
        /// Runs at most once. Later document loads, including the ones OnSelectedNodesChanged
        /// causes by setting DocumentText, return at once, which prevents a render loop.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, EventArgs e)
        {
            if (!m_DocumentNotCompleted) return;
            m_DocumentNotCompleted = false;
            // The render touches the tree and the browser, so it runs on this control's thread.
            if (InvokeRequired)
                Invoke(new Action(OnSelectedNodesChanged));
            else
                OnSelectedNodesChanged();
        }

        /// <summary>
        /// Replaces the browser's own menu with the shared "ReportViewDetailsContext" menu at the
        /// cursor, shown through the UI environment's thread.
        /// </summary>
        private void webBrowser1_ContextMenuShowing(object sender, EventArgs e)
        {
            UIServices.Environment.Invoke(new Action(delegate { UIServices.Menu.ShowContextMenu(UIPackageGuid.Core, "ReportViewDetailsContext", Cursor.Position); }));
        }

        /// <summary>
        /// Raised on a right-click over empty tree space. OnClose clears its subscribers.
        /// </summary>
        public event EventHandler NoItemContextMenu;

        /// <summary>
        /// On a right-click, a node that is already part of a multi-selection keeps that selection,
        /// and any other node becomes the only selection before its item shows its menu.
        /// </summary>
        private void TreeView1MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = treeView1.GetNodeAt(e.Location);
                if (node != null)
                {
                    if (!treeView1.SelectedNodes.Contains(node))
                    {
                        treeView1.SelectedNode = node;
                    }

                    (node.Tag as ReportItem)?.OnContextMenu();
                }
                else
                {
                    NoItemContextMenu?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Static, because it only forwards to the ReportItem stored in the node's Tag. Nodes whose
        /// Tag is not a ReportItem are ignored.
        /// </summary>
        private static void TreeView1NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            (e.Node?.Tag as ReportItem)?.OnDoubleClick();
        }

        /// <summary>
        /// Cancels every collapse, so nodes stay expanded. InternalAddItem and RefreshSubtree
        /// expand parents for the same reason.
        /// </summary>
        private static void TreeView1OnBeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = true;
        }

        #region IReportView Members

        /// <summary>
        /// The getter returns a key mapped to exactly Warning. A key mapped to Warning|Equal by
        /// DefineEqualStatesKey does not match.
        /// </summary>
        public string WarningState
        {
            get
            {
                return GetKeyFromState(ReportItemState.Warning);
            }
            set
            {
                MapKey2State(value, ReportItemState.Warning);
            }
        }

        /// <summary>
        /// Same as WarningState, but for the exact Error flag.
        /// </summary>
        public string ErrorState
        {
            get
            {
                return GetKeyFromState(ReportItemState.Error);
            }
            set
            {
                MapKey2State(value, ReportItemState.Error);
            }
        }

        /// <summary>
        /// Node.StateImageKey holds the item's Status, so the keys in this list should be the same
        /// strings as the status keys.
        /// </summary>
        public ImageList StateImages
        {
            set
            {
                treeView1.StateImageList = value;
            }
        }

        /// <summary>
        /// Exposes an object to script in the rendered HTML.
        /// </summary>
        public object ObjectForScripting
        {
            set
            {
                webBrowser1.ObjectForScripting = value;
            }
        }

        /// <summary>
        /// Resetting the tool window closes it, which also clears its content.
        /// </summary>
        public override void Reset()
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Marks up to three status keys as "equal" states. Null or empty keys are skipped. A
        /// warning key becomes Warning|Equal, so it still counts and filters as a warning, and the
        /// Equal bit drives the equal-state filter.
        /// </summary>
        public void DefineEqualStatesKey(string equalsKey, string warningKey = null, string errorKey = null)
        {
            MapKey2State(equalsKey, ReportItemState.Equal);
            MapKey2State(warningKey, ReportItemState.Warning | ReportItemState.Equal);
            MapKey2State(errorKey, ReportItemState.Error | ReportItemState.Equal);
        }

        /// <summary>
        /// A later call with the same key overwrites its earlier state. Mapping any Equal state
        /// reveals the filter dropdown, and nothing hides it again.
        /// </summary>
        private void MapKey2State(string keyState, ReportItemState state)
        {
            if (string.IsNullOrEmpty(keyState))
            {
                return;
            }
            if ((state & ReportItemState.Equal) != 0)
            {
                sepStateFilter.Visible = true;
                btntsStateFilter.Visible = true;
            }
            m_StateMapping[keyState] = state;
        }

        /// <summary>
        /// Exact match on the flags, returning the first key in dictionary order, or null when no
        /// key has that state.
        /// </summary>
        private string GetKeyFromState(ReportItemState state)
        {
            return m_StateMapping.Where(item => item.Value == state).Select(item => item.Key).FirstOrDefault();
        }

        /// <summary>
        /// Unknown keys become None, so items with unmapped statuses count and filter as
        /// successful.
        /// </summary>
        private ReportItemState GetStateFromKey(string key)
        {
            if (!m_StateMapping.ContainsKey(key))
                return ReportItemState.None;
            return m_StateMapping[key];
        }

        /// <summary>
        /// Clears the content before asking the framework to close this window by Id.
        /// </summary>
        public void Close()
        {
            Clear();
            UIServices.ToolWindows.CloseToolWindow(Id);
        }

		/// <summary>
		/// Resets everything except the icon cache: nodes, counters, the top pane and the
		/// equal-state filter. It then re-renders the now empty selection and releases the
		/// registered commands.
		/// </summary>
		public void Clear()
		{
            // Unlike the other mutators, it also checks that the environment is available, so
            // Clear can run when there is none.
            if (UIServices.IsEnvironmentAvailable && UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new MethodInvoker(Clear));
                return;
            }

            treeView1.Nodes.Clear();
            SetTopPane(null);
            m_Warnings = 0;
            m_Errors = 0;
            m_Total = 0;
            m_allNodes.Clear();
            m_childrenNodes.Clear();
            UpdateEqualsOptions(tmiAll);
            // Re-renders so the browser stops showing details of items that no longer exist.
            OnSelectedNodesChanged();
            commandDelegator.Release();
        }

        /// <summary>
        /// Marshals to the environment thread, then adds the item as a top-level node.
        /// </summary>
        public void AddItem(ReportItem item)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action<ReportItem>(AddItem), item);
                return;
            }

            InternalAddItem(item, null);
        }

        /// <summary>
        /// Finds the parent among top-level nodes only, taking the last match when an item was
        /// added more than once. If the parent is not found, the child is dropped.
        /// </summary>
        public void AddChildItem(ReportItem item, ReportItem child)
        {
            treeView1.BeginUpdate();
            try
            {
                TreeNode node = m_allNodes.FindLast(n => item.Equals(n.Tag));

                if (node != null)
                {
                    InternalAddItem(child, node);
                    // Expands only when this is the first visible child; later children join an
                    // already expanded node.
                    if (node.Nodes != null && node.Nodes.Count==1)
                        node.Expand();
                }
            }
            finally
            {
                treeView1.EndUpdate();
            }
        }

        /// <summary>
        /// Recursive. Each node is recorded in the backing lists before filtering, so RefreshView
        /// can show it later even if it is hidden now.
        /// </summary>
        private void InternalAddItem(ReportItem item, TreeNode parent)
        {
            treeView1.BeginUpdate();
            try
            {
                // Status is stored before any UI work, for every top-level or child item that
                // passes through here.
                SaveStatusEntity(item);

                int imageIndex = GetIconIndex(item.Icon);
                string name = item.Name;
                // Example: parent "Folder" and child "Folder.Obj" give "Obj". The extra one in the
                // length skips the separator after the parent's text.
                if (parent != null && name.StartsWith(parent.Text))
                    name = name.Substring(parent.Text.Length + 1);//le quito el padre
                TreeNode node = new TreeNode(name, imageIndex, imageIndex)
                {
                    SelectedImageIndex = imageIndex,
                    StateImageKey = item.Status,
                    Tag = item
                };

                // Root nodes go to m_allNodes; child nodes are indexed under their parent for
                // RefreshSubtree.
                if (parent == null)
                    m_allNodes.Add(node);
                else
                {
                    if (!m_childrenNodes.ContainsKey(parent))
                        m_childrenNodes.Add(parent, new List<TreeNode>());
                    m_childrenNodes[parent].Add(node);
                }

                // Children are attached before the parent's own visibility is decided, so
                // MatchesPattern can see them.
                if (item.Children != null)
                {
                    foreach (ReportItem child in item.Children)
                    {
                        InternalAddItem(child, node);
                    }

                    node.Expand();

                    // A parent counts only when its own status is a warning or an error. Example:
                    // a successful parent with three successful children adds 3 to the total, not
                    // 4.
                    if ((GetStateFromKey(item.Status) & (ReportItemState.Warning | ReportItemState.Error)) != 0)
                    {
                        UpdateState(item, 1);
                        ShowState();
                    }
                }
                else
                {
                    // Every leaf counts once, and its status decides which counter it adds to.
                    UpdateState(item, 1);
                    ShowState();
                }

                // A node that fails the filters is stored but not shown. Its own children have
                // already been attached to it.
                if (CanShowNode(node))
                {
                    if (parent == null)
                    {
                        treeView1.Nodes.Add(node);

                        // Selecting the first visible root triggers the first render.
                        if (treeView1.Nodes.Count == 1)
                        {
                            treeView1.SelectedNode = treeView1.Nodes[0];
                        }
                    }
                    else
                    {
                        parent.Nodes.Add(node);
                    }
                }
            }
            finally
            {
                treeView1.EndUpdate();
            }
        }

        /// <summary>
        /// Only KBObjectReportItem entries whose Key resolves in the current model are stored. Any
        /// failure is traced and swallowed so the item is still displayed.
        /// </summary>
        private void SaveStatusEntity(ReportItem item)
        {
            try
            {
                KBObjectReportItem objectReportItem = item as KBObjectReportItem;
                if (objectReportItem == null)
                    return;

                KBObject obj = UIServices.KB.CurrentModel.Objects.Get(objectReportItem.Key);
                if (obj == null)
                    return;

                // The item is saved as version 0 and its children as versions 1, 2 and so on, in
                // the order they are enumerated.
                InternalSaveErrorItem(obj, item, 0);

                if (item.Children != null)
                {
                    int i = 1;
                    foreach (ReportItem child in item.Children)
                        InternalSaveErrorItem(obj, child, i++); 
                }
            }
            catch (Exception ex)
            {
                TraceManager.Error("Could not save EntityStatus", ex);
            }
        }

        /// <summary>
        /// Stores an item's DataXml as status output, but only when it differs from what is stored
        /// and parses as an ObjectSpec with errors or warnings.
        /// </summary>
        private void InternalSaveErrorItem(KBObject obj, ReportItem item, int version)
        {
            string data = item?.DataXml;
            if (data == null)
                return;

            DateTime date;
            byte[] previousData;
            // When an entry exists and its bytes differ from the new data, the stored bytes are
            // written back with a null date before the new data is considered.
            if (obj.LoadVersionIndependentOutput(StatusReportOutputType, version, out date, out previousData))
            {
                // Equal data means nothing has changed, so the method stops.
                if (Common.Helpers.Convert.ToString(previousData) == data)
                    return;
                obj.SaveVersionIndependentOutput(StatusReportOutputType, version, null, previousData);
            }

            // Only data that begins with the ObjectSpec root element is parsed. Any other DataXml
            // is never written as new output.
            if (data.Trim().StartsWith("<ObjectSpec>"))
            {
                ObjectSpec objSpec;
                XmlSerializer esp = new XmlSerializer(typeof(ObjectSpec));
                // With XmlResolver set to null, the reader does not resolve external references
                // while parsing.
                using (StringReader stringReader = new StringReader(data))
                using (XmlTextReader textReader = new XmlTextReader(stringReader) { XmlResolver = null })
                    objSpec = esp.Deserialize(textReader) as ObjectSpec;

                if (objSpec == null)
                    return;

                // Specs without errors or warnings are not saved, so the stored entry keeps only
                // the copy rewritten above.
                if (objSpec.HasErrorsOrWarnings)
                {
                    byte[] newData = Common.Helpers.Convert.ToByteArray(data);                
                    obj.SaveVersionIndependentOutput(StatusReportOutputType, version, DateTime.UtcNow, newData);
                }
            }
        }

        /// <summary>
        /// Wraps the whole batch in one BeginUpdate and EndUpdate pair, so the tree redraws once
        /// per batch.
        /// </summary>
        public void AddItems(IEnumerable<ReportItem> items)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action<IEnumerable<ReportItem>>(AddItems), items);
                return;
            }

            treeView1.BeginUpdate();
            try
            {
                foreach (ReportItem item in items)
                {
                    InternalAddItem(item, null);
                }
            }
            finally
            {
                treeView1.EndUpdate();
            }
        }
 
        /// <summary>
        /// Searches top-level nodes only, using the first match. The counters drop by the item's
        /// own status only.
        /// </summary>
        public void RemoveItem(ReportItem item)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action<ReportItem>(RemoveItem), item);
                return;
            }

            treeView1.BeginUpdate();
            try
            {
                TreeNode node = m_allNodes.Find(n => item.Equals(n.Tag));

                if (node != null)
                {
                    m_allNodes.Remove(node);
                    if (m_childrenNodes.ContainsKey(node))
                        m_childrenNodes.Remove(node);
                    // The item was counted once when it was added, so it is taken back out once
                    // here.
                    UpdateState(item, -1);
                    ShowState();
                    treeView1.Nodes.Remove(node);
                }
            }
            finally
            {
                treeView1.EndUpdate();
            }
        }

        /// <summary>
        /// After the batch, an empty tree forces a render so the browser no longer shows removed
        /// items.
        /// </summary>
        public void RemoveItems(IEnumerable<ReportItem> items)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action<IEnumerable<ReportItem>>(RemoveItems), items);
                return;
            }

            treeView1.BeginUpdate();
            try
            {
                foreach (ReportItem item in items)
                {
                    RemoveItem(item);
                }
            }
            finally
            {
                treeView1.EndUpdate();
                if (treeView1.Nodes.Count == 0)
                {
                    OnSelectedNodesChanged();
                }
            }
        }

        /// <summary>
        /// An item hidden by the current filters is not selected, because selecting a node outside
        /// the tree would have no effect.
        /// </summary>
        public void SelectItem(ReportItem item)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action<ReportItem>(SelectItem), item);
                return;
            }

            TreeNode node = m_allNodes.Find(n => item.Equals(n.Tag));
            if (node != null && CanShowNode(node))
            {
                treeView1.SelectedNode = node;
            }
        }

        /// <summary>
        /// Returns the primary selected node's item, or null when nothing is selected or the node's
        /// Tag is not a ReportItem.
        /// </summary>
        public ReportItem SelectedItem
		{
			get { return treeView1.SelectedNode?.Tag as ReportItem; }
		}

		/// <summary>
		/// All top-level items, including ones the filters currently hide, in the order they were
		/// added.
		/// </summary>
		public IEnumerable<ReportItem> Items
		{
			get	{ return m_allNodes.Select(node => node.Tag).OfType<ReportItem>(); }
		}

		/// <summary>
		/// Example: a total of 10 with 2 errors and 3 warnings shows 5 successes.
		/// </summary>
		private void ShowState()
        {
			errorStatus.Text = Messages.FormatErrorsStatus(m_Errors);
			warningStatus.Text = Messages.FormatWarningsStatus(m_Warnings);
			sucessStatus.Text = Messages.FormatSuccessStatus(m_Total - m_Errors - m_Warnings);
        }

        /// <summary>
        /// The add argument is +1 or -1. An Error status counts only as an error even if the
        /// Warning bit is also set, and Equal|Warning counts as a warning.
        /// </summary>
        void UpdateState(ReportItem item, int add)
        {
            m_Total += add;
            ReportItemState state = GetStateFromKey(item.Status);
            if ((state & ReportItemState.Error) != 0)
            {
                m_Errors += add;
                return;
            }
            if ((state & ReportItemState.Warning) != 0)
            {
                m_Warnings += add;               
            }
        }
        
        /// <summary>
        /// The first icon seen gets index 0, the next gets 1, and so on. Each is resized for DPI
        /// and converted to a bitmap before being added.
        /// </summary>
        private int GetIconIndex(Icon icon)
        {
            if (!m_Icons.ContainsKey(icon))
            {
                using (Icon i = GdiHelper.ResizeIconDPI(icon))
                {
                    treeView1.ImageList.Images.Add(GdiHelper.ToBitmap(i));
                    m_Icons[icon] = treeView1.ImageList.Images.Count - 1;
                }
            }
            return m_Icons[icon];
        }

        /// <summary>
        /// Replaces the optional pane above the tree. The previous pane is unhooked, removed and
        /// disposed. A null control collapses Panel1.
        /// </summary>
        public void SetTopPane(ReportViewPane control)
        {
            if (m_CurrentTopPane != null)
            {
                m_CurrentTopPane.RefreshViewItemsRequired -= control_RefreshViewItemsRequired;
                splitContainer1.Panel1.Controls.Remove(m_CurrentTopPane);
                m_CurrentTopPane.Dispose();
                m_CurrentTopPane = null;
            }

            // Panel1 is fixed in the designer, so the splitter distance set below keeps the pane
            // at its own height.
            splitContainer1.Panel1Collapsed = control == null;

            if (control != null)
            {
                control.RefreshViewItemsRequired += control_RefreshViewItemsRequired;

                splitContainer1.Panel1.Controls.Clear();
                splitContainer1.Panel1.Controls.Add(control);

                splitContainer1.SplitterDistance = control.Size.Height;

                m_CurrentTopPane = control;
            }
        }

        /// <summary>
        /// A pane can ask for a re-render of the current selection, for example after changing what
        /// it shows.
        /// </summary>
        private void control_RefreshViewItemsRequired(object sender, EventArgs e)
        {
            OnSelectedNodesChanged();
        }

        /// <summary>
        /// Must be called before the next render for the stylesheet to see the object.
        /// </summary>
        public void AddXslExtensionObject(string namespaceUri, object extension)
        {
            m_TransformArgs.AddExtensionObject(namespaceUri, extension);
        }

        static string m_XMLHeader;
		private const string XMLRootName = "ObjSpecs";
		/// <summary>
		/// Built lazily once and shared by all instances. It opens the root element and holds the
		/// two path placeholders that OnSelectedNodesChanged replaces.
		/// </summary>
		private static string XMLHeader
		{
			get
			{
				if (m_XMLHeader == null)
				{
					m_XMLHeader =
@"<?xml version='1.0' encoding=""utf-8""?>
<ObjSpecs xmlns:genexus=""urn:www.genexus.com:GX"">
	<gxpath>" + GX_TMP_BASE_PATH + @"</gxpath>
	<gxpathesc>" + GX_TMP_BASE_PATH_ESCAPED + @"</gxpathesc>
	<charset>utf-8</charset>
";
				}
				return m_XMLHeader;
			}
		}
		private const string XMLGXEndRoot = "</ObjSpecs>";
		/// <summary>
		/// Closes the root that XMLHeader opened. Every rendered document is header, item
		/// fragments, footer.
		/// </summary>
		private static string XMLFooter
		{
			get { return XMLGXEndRoot; }
		}
        /// <summary>
        /// Placeholder tokens stand for the folder of the executing assembly. They are replaced
        /// either in the input header or in the transformed output.
        /// </summary>
        private const string GX_TMP_BASE_PATH = "gx://GXTempBasePath/";
        private const string GX_TMP_BASE_PATH_ESCAPED = "gx://GXTempBasePathEsc/";

		void TreeView1SelectedNodesChanged(object sender, EventArgs e)
		{
			OnSelectedNodesChanged();
		}

        /// <summary>
        /// Renders the selection: wraps each selected item's DataXml between the header and footer,
        /// runs the XSLT, and puts the result into the browser. It also publishes property objects
        /// for the selection.
        /// </summary>
        private void OnSelectedNodesChanged()
        {
            if (m_DocumentNotCompleted)
                return;

            StringBuilder sb = new StringBuilder();
            string path = null;
            try
            {
                path = "file:///" + Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).Replace('\\', '/') + '/';
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException(ex);
            }
            // A well-formed path is put into the input header. Otherwise the placeholders stay for
            // the stylesheet and are replaced in its output.
            bool replacePath = !Uri.IsWellFormedUriString(path, UriKind.Absolute);
            if (replacePath)
                sb.Append(XMLHeader);
            else
                sb.AppendFormat(XMLHeader.Replace(GX_TMP_BASE_PATH, path).Replace(GX_TMP_BASE_PATH_ESCAPED, path));

            List<string> loadedObjects = new List<string>();
            List<PropertiesObject> objectPropertyProviders = new List<PropertiesObject>();
            foreach (TreeNode node in treeView1.SelectedNodes)
            {
                TreeNode root;
                // Walks up to the root, so only nodes still attached to the visible tree are
                // rendered.
                for (root = node; root.Parent != null; root = root.Parent) ;
                if (treeView1.Nodes.Contains(root))
                {
                    ReportItem item = (ReportItem)node.Tag;
                    sb.Append(item.DataXml);

                    // Records labels such as "Name:Gen3:BC" for the error message shown if
                    // rendering fails.
                    loadedObjects.Add(string.Format("{0}:Gen{1}{2}", item.Name, item.GeneratorId, item.IsBC ? ":BC" : ""));
                    try
                    {
                        if (item is IExtendsPropertiesObject)
                            objectPropertyProviders.Add(((IExtendsPropertiesObject)item).GetPropertiesObject());
                    }
                    catch { }
                }
            }
            // An empty list becomes null, so SetSelection receives null when no selected item
            // supplies properties.
            if (objectPropertyProviders.Count == 0) objectPropertyProviders = null;

            sb.Append(XMLFooter);

            SetSelection(objectPropertyProviders, objectPropertyProviders);
            try
            {
                // The XML is parsed straight from the built string, and any parse or transform
                // error falls into the catch below.
                using (XmlReader xmlReader = XmlReader.Create(new StringReader(sb.ToString())))
                using (StringWriter sw = new StringWriter(CultureInfo.InvariantCulture))
                {
                    m_Transform.Transform(xmlReader, m_TransformArgs, sw);

                    if (replacePath)
                        webBrowser1.DocumentText = sw.ToString().Replace(GX_TMP_BASE_PATH, path).Replace(GX_TMP_BASE_PATH_ESCAPED, path);
                    else
                        webBrowser1.DocumentText = sw.ToString();
                }
            }
            catch (Exception ex)
            {
                // Saves the failing XML as ObjSpecs.xml in the temp folder, reports it with the
                // object labels, and shows the raw XML instead of HTML.
                string file = Path.Combine(Path.GetTempPath(), XMLRootName + ".xml");
                File.WriteAllText(file, sb.ToString());
                ExceptionManager.HandleException(new GxException(Messages.FormatFailedToRenderHtml(string.Join(", ", loadedObjects), file), ex));
                webBrowser1.DocumentText = sb.ToString();
            }

            // Moves focus to the browser only when the tree does not have it and this tool window
            // is active.
            if (!treeView1.Focused && UIServices.ToolWindows.IsActiveToolWindow(Id))
            {
                webBrowser1.Focus();
            }
        }

		/// <summary>
		/// Each status button toggles its own filter and rebuilds the tree. The three buttons are
		/// independent.
		/// </summary>
		private void errorStatus_Click(object sender, EventArgs e)
		{
            errorStatus.Checked = !errorStatus.Checked;
			RefreshView();
		}

		private void warningStatus_Click(object sender, EventArgs e)
		{
            warningStatus.Checked = !warningStatus.Checked;
			RefreshView();
		}

		private void sucessStatus_Click(object sender, EventArgs e)
		{
            sucessStatus.Checked = !sucessStatus.Checked;
			RefreshView();
		}

        /// <summary>
        /// Raised through m_Delay. An empty pattern shows every node again.
        /// </summary>
        private void PatternChanged(object sender, EventArgs e)
        {
            RefreshView();
        }
        
        /// <summary>
        /// A node must match the pattern, then pass the status button for its strongest flag, then
        /// pass the equal-state option. With "only unchanged", only Equal nodes remain. With "only
        /// modified", Equal nodes are hidden and all others remain.
        /// </summary>
        private bool CanShowNode(TreeNode node)
        {
            if (!MatchesPattern(node)) return false;

            bool canDisplay = false;

            ReportItemState state = GetStateFromKey(node.StateImageKey);

            // Error wins over Warning, and any other state, None included, counts as success.
            if ((state & ReportItemState.Error) != 0)
            {
                canDisplay = errorStatus.Checked;
            }
            else if ((state & ReportItemState.Warning) != 0)
            {
                canDisplay = warningStatus.Checked;
            }
            else
            {
                canDisplay = sucessStatus.Checked;
            }

            if (canDisplay)
            {
                if (tmiAll.Checked)
                    return true;
                // Example: Warning|Equal under "only modified" gives false. A plain Warning under
                // "only unchanged" also gives false.
                if ((state & ReportItemState.Equal) != 0 || tmiOnlyUnchanged.Checked)
                    return ((state & ReportItemState.Equal) != 0 && tmiOnlyUnchanged.Checked);
                else 
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Breadth-first over the node and its attached descendants, so a parent stays visible when
        /// any child text matches.
        /// </summary>
        private bool MatchesPattern(TreeNode node)
        {
            string pattern = txtPattern.Text;
            if (string.IsNullOrEmpty(pattern))
                return true;

            Queue<TreeNode> nodes = new Queue<TreeNode>();
            nodes.Enqueue(node);
            while (nodes.Any())
            {
                node = nodes.Dequeue();
                if (StringPatternHelper.MatchPattern(node.Text, "", pattern))
                    return true;
                foreach (TreeNode child in node.Nodes)
                    nodes.Enqueue(child);
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the visible tree from the stored nodes under the current filters. When called
        /// off the environment thread it is queued with BeginInvoke and returns at once.
        /// </summary>
        private void RefreshView()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(RefreshView));
                return;
            }

            // Clears the published property selection first, because the selected nodes are about
            // to be detached.
            SetSelection(null, null);
            treeView1.BeginUpdate();
            try
            {
                // Detaches the root nodes. The same TreeNode objects are added back below, not
                // recreated.
                treeView1.Nodes.Clear();
                RefreshSubtree(treeView1.Nodes, m_allNodes);
            }
            finally
            {
                treeView1.EndUpdate();
            }
        }

        /// <summary>
        /// Recursive. Each node is added only if it passes the filters, and its stored children are
        /// reattached the same way.
        /// </summary>
        private void RefreshSubtree(TreeNodeCollection parent, IEnumerable<TreeNode> nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (CanShowNode(node))
                {
                    parent.Add(node);
                    if (m_childrenNodes.ContainsKey(node))
                    {
                        // A node can belong to only one collection, so its old children are
                        // detached before they are added again.
                        node.Nodes.Clear();
                        RefreshSubtree(node.Nodes, m_childrenNodes[node]);

                        if (node.Nodes.Count > 0)
                        {
                            node.Expand();
                        }
                    }
                }
            }
        }

		#region ICommandTarget Members

		/// <summary>
		/// Asks registered commands first, then the browser. After that it handles the navigation
		/// view and Delete, and only then falls back to the base class.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
            if (commandDelegator.QueryState(cmdKey, commandData, ref status) || webBrowser1.QueryState(cmdKey, commandData, ref status))
            {
                return true;
            }

            // The navigation view command is always reported as available while this window
            // handles queries.
            if (cmdKey == CommandKeys.IxroRen.ViewNavigation)
            {
                status.State = CommandState.Available;
                return true;
            }
            // Delete is claimed only when the tree has focus. Without m_CanRemove it is reported
            // as available but not enabled.
            if (cmdKey == CommandKeys.Core.Delete)
            {
                if (treeView1.ContainsFocus)
                {
                    if (m_CanRemove)
                    {
                        status.Text = UIFrameworkMessages.MMRemove;
                        status.State = CommandState.Enabled;
                    }
                    else
                    {
                        status.State = CommandState.Available;
                    }
                    return true;
                }
                return false;
            }

			return base.QueryState(cmdKey, commandData, ref status);
		}

		/// <summary>
		/// Uses the same order as QueryState, so a registered command or the browser can take over
		/// a key before this class sees it.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
            if (commandDelegator.Exec(cmdKey, commandData) || webBrowser1.Exec(cmdKey, commandData))
            {
                return true;
            }

            if (cmdKey == CommandKeys.Core.Delete)
            {
                if (treeView1.ContainsFocus)
                {
                    // Copies the selected items into a list first, because RemoveItems changes the
                    // tree's node collection. The command counts as handled even when removal is
                    // off.
                    if (m_CanRemove)
                        RemoveItems(treeView1.SelectedNodes.Cast<TreeNode>().Select(node => node.Tag).OfType<ReportItem>().ToList());
                    return true;
                }
                return false;
            }
			return base.Exec(cmdKey, commandData);
		}

		#endregion
        /// <summary>
        /// Setting DragDropController to null unhooks the drag handlers. Clearing NoItemContextMenu
        /// drops its subscribers before the browser is disposed.
        /// </summary>
        public override void OnClose()
        {
            base.OnClose();
            m_CurrentTopPane?.OnClosingPane();
            DragDropController = null;
            NoItemContextMenu = null;
            webBrowser1.Dispose();
        }

        #region AbstractWindow Members

        /// <summary>
        /// Always true, so the framework removes this window when it is closed.
        /// </summary>
        public override bool RemoveOnClose
        {
            get
            {
                return true;
            }
        }

        #endregion

        /// <summary>
        /// The three menu items act as radio options. Each one checks only itself and then
        /// refilters the tree.
        /// </summary>
        private void tmiAll_Click(object sender, EventArgs e)
        {
            UpdateEqualsOptions(tmiAll);
            RefreshView();
        }

        private void tmiOnlyModified_Click(object sender, EventArgs e)
        {
            UpdateEqualsOptions(tmiOnlyModified);
            RefreshView();
        }
  
        private void tmiOnlyUnchanged_Click(object sender, EventArgs e)
        {
            UpdateEqualsOptions(tmiOnlyUnchanged);
            RefreshView();
        }

        /// <summary>
        /// Checks only the chosen item, and the dropdown's caption shows that item's text.
        /// </summary>
        private void UpdateEqualsOptions(ToolStripMenuItem selectedControl)
        {
            tmiAll.Checked = tmiAll == selectedControl;
            tmiOnlyModified.Checked = tmiOnlyModified == selectedControl;
            tmiOnlyUnchanged.Checked = tmiOnlyUnchanged == selectedControl;
            btntsStateFilter.Text = selectedControl.Text;
        }
    }
}
