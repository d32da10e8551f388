/*
 * Shows one side of a structural comparison as a DevExpress tree list that is filled row by row in
 * unbound mode. A caller appends rows with AddLine and AddEmptyLine, and opens and closes nesting
 * with AddLevel and EndLevel, which push and pop the current child collection on a stack.
 * ExpandAll then ends the load, expands the tree and only then hooks the scroll, focus and mouse
 * handlers. Each appended row also adds an entry to a DiffViewLines list, and painting looks that
 * entry up by the node's Id to choose the background brush. Focus, scrolling and visible-row
 * counts are exposed through IDiffPane and IScrollableDiffPane, so another pane can keep in step.
 */
namespace Jalnora.FrameworkDE.Comparer
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraTreeList.Nodes;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common.Helpers.GDI;
	using Jalnora.Architecture.Common.Comparer;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Architecture.UI.Framework.Services.Comparer;

	public class StructDiffPane : UserControl, IDiffPane, ICommandTarget, IDisposable, IScrollableDiffPane<StructDiffPane>
	{
		/// <summary>
		/// Child collections of the enclosing levels: AddLevel pushes and EndLevel pops, so the two
		/// calls must be paired or Pop throws on an empty stack.
		/// </summary>
		private readonly Stack<TreeListNodes> m_NodesListStack;
		/// <summary>
		/// Collection that receives new rows; its ParentNode is passed as the parent when rows are
		/// appended.
		/// </summary>
		private TreeListNodes m_CurrentNodes;
		/// <summary>
		/// Most recently appended row, which AddLevel descends into; it is null right after
		/// AddLevel, so another AddLevel needs a row appended first.
		/// </summary>
		private TreeListNode m_LastNode;
		/// <summary>
		/// Line part is the focused node Id; every position built here passes -1 as the second
		/// argument.
		/// </summary>
		private DiffViewPosition m_Position;
		private readonly DiffViewLines m_ViewLines;
		/// <summary>
		/// Number handed to DiffViewLines for each non-empty row; it starts at 1 and empty rows do
		/// not advance it.
		/// </summary>
		private int m_NonEmptyLines;
		/// <summary>
		/// Backing delegate for the explicitly implemented Scroll event.
		/// </summary>
		private EventHandler m_ScrollHandler;
		private TreeList treList;

		#region Public Events

		public event EventHandler PositionChanged;
		public event EventHandler LineClicked;
		public event EventHandler LineDoubleClicked;

        /// <summary>
        /// Accessors are empty, so handlers added here are discarded and never called.
        /// </summary>
        public event EventHandler LinesChanged
        {
            add { }
            remove { }
        }
        #endregion

        #region Constructor and Initialize

        /// <summary>
        /// Each DiffColumn becomes a read-only column that cannot be sorted or moved; if columns is
        /// null or empty, one uncaptioned "Default" column is added so rows still have a cell to
        /// draw.
        /// </summary>
        public StructDiffPane(DiffViewPart viewPart, IEnumerable<DiffColumn> columns, bool headerVisible)
        {
            this.InitializeComponent();
            this.m_ViewLines = new DiffViewLines(viewPart);
            this.m_NonEmptyLines = 1;
            this.m_Position = new DiffViewPosition(0, -1);

            // Only the size is set, so the tree lays out an image area of the DPI image size,
            // which TreListCustomDrawNodeImages paints over.
            ImageList imageList = new ImageList();
            imageList.ImageSize = ScreenDPI.DefaultImageSize;
            this.treList.SelectImageList = imageList;

            bool columnDefined = false;
            if (columns != null)
            {
                foreach (DiffColumn diffCol in columns)
                {
                    columnDefined = true;
                    DevExpress.XtraTreeList.Columns.TreeListColumn col = this.treList.Columns.Add();
                    col.Name = diffCol.Name;
                    col.Caption = diffCol.Description;
                    col.Visible = true;
                    col.Width = diffCol.Width;
                    col.OptionsColumn.AllowSort = false;
                    col.OptionsColumn.AllowMove = false;
                    col.OptionsColumn.AllowMoveToCustomizationForm = false;
                    col.OptionsColumn.AllowEdit = false;
                }
            }

            if (!columnDefined)
            {
                DevExpress.XtraTreeList.Columns.TreeListColumn col = this.treList.Columns.Add();
                col.Name = "Default";
                col.Visible = true;
                col.OptionsColumn.AllowSort = false;
                col.OptionsColumn.AllowMove = false;
                col.OptionsColumn.AllowMoveToCustomizationForm = false;
                col.OptionsColumn.AllowEdit = false;
            }

            // The header row appears only when real columns were supplied and headerVisible is
            // true.
            this.treList.OptionsView.ShowColumns = columnDefined && headerVisible;
            // Unbound loading stays open through every append until ExpandAll calls
            // EndUnboundLoad.
            this.treList.BeginUnboundLoad();
            this.m_CurrentNodes = this.treList.Nodes;

            this.m_NodesListStack = new Stack<TreeListNodes>();
            this.m_LastNode = null;
        }

        #endregion

        #region Append data methods

        public void AddLine(StructNode structNode)
        {
            // Appends under the parent of the current level, so the row becomes a sibling in the
            // level opened by the latest AddLevel.
            this.AddLine(structNode, this.m_CurrentNodes.ParentNode);
        }

        public void AddLine(StructNode structNode, TreeListNode fromNode)
        {
            this.AppendNode(structNode, fromNode);

            // The view line keeps the node's ExtendedInfo when ShowExtendedInfo is set, otherwise
            // a StringInfo wrapping its Key.
            ExtendedInfo extendedInfo = (structNode.ShowExtendedInfo) ? structNode.ExtendedInfo : new StringInfo(structNode.Key);
            this.m_ViewLines.AddLine(extendedInfo, this.m_NonEmptyLines, structNode.NodeType);
            // Example: AddLine, AddEmptyLine, AddLine, AddLine give the three real rows the
            // numbers 1, 2 and 3.
            this.m_NonEmptyLines++;
        }

        /// <summary>
        /// Adds a blank tree row and a matching empty view line without advancing the line counter.
        /// </summary>
        public void AddEmptyLine()
        {
            this.AppendEmptyNode();
            this.m_ViewLines.AddEmptyLine();
        }

        private void AppendNode(StructNode structNode, TreeListNode rootNode)
        {
            // Off the UI thread the call is re-issued through a delegate, so the body below runs
            // only on the UI thread.
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new AppendNodeDelegate(this.AppendNode), new object[] { structNode, rootNode });
                return;
            }

            // The node's Data fills the cells and the StructNode is stored as Tag, where painting,
            // SelectedNode and OnColorChanged read it back.
            this.m_LastNode = this.treList.AppendNode(structNode.Data, rootNode, structNode);
            this.m_LastNode.ImageIndex = 0;
            this.m_LastNode.SelectImageIndex = 0;
        }

        /// <summary>
        /// Single shared one-cell array used as data for every blank row.
        /// </summary>
        private static readonly string[] s_EmptyStrings = new string[] { string.Empty };

        private void AppendEmptyNode()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new AppendEmptyNodeDelegate(this.AppendEmptyNode), new object[0]);
                return;
            }

            // Blank rows carry no Tag, so they draw no image and are skipped by
            // InvalidateViewLineNodeType.
            this.m_LastNode = this.treList.AppendNode(s_EmptyStrings, this.m_CurrentNodes.ParentNode);
        }

        private delegate void AppendEmptyNodeDelegate();
        private delegate void AppendNodeDelegate(StructNode structNode, TreeListNode rootNode);
        #endregion

        #region Tree delimiters

        /// <summary>
        /// Opens a nested level under the row just appended: the current collection is saved, and
        /// that row's children receive the next rows.
        /// </summary>
        public void AddLevel()
        {
            this.m_NodesListStack.Push(this.m_CurrentNodes);
            this.m_CurrentNodes = this.m_LastNode.Nodes;
            this.m_LastNode = null;
        }

        public void EndLevel()
        {
            // The level's owner becomes the last node again, so a following AddLevel reopens the
            // same owner's children.
            this.m_LastNode = this.m_CurrentNodes.ParentNode;
            this.m_CurrentNodes = this.m_NodesListStack.Pop();
        }

        #endregion

        #region Draw logic

        /// <summary>
        /// Must run once after loading; the event handlers are attached here only, so focus and
        /// scroll changes made while loading raise nothing.
        /// </summary>
        public void ExpandAll()
        {
            this.treList.EndUnboundLoad();
            this.treList.ExpandAll();

            this.treList.TopVisibleNodeIndexChanged += new EventHandler(this.TreListTopVisibleNodeIndexChanged);
            this.treList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.TreListFocusedNodeChanged);
            this.treList.MouseDown += new MouseEventHandler(this.TreListMouseDown);
        }

        /// <summary>
        /// Paints the cell itself: background by line type, focus lines, then text; Handled stops
        /// the default drawing.
        /// </summary>
        private void TreListCustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            Brush backBrush = this.GetBrushForNode(e.Node);
            e.Cache.FillRectangle(backBrush, e.Bounds);
            this.DrawFocusedRect(e.Node, e.Cache, backBrush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Bottom);

            Rectangle rect = e.Bounds;
            // Shrinks the text box by 2 px on each side, e.g. a cell at X=10, width 100 draws its
            // text at X=12, width 96.
            rect.Inflate(-2, 0);

            e.Appearance.DrawString(e.Cache, e.CellText, rect);
            e.Handled = true;
        }

        /// <summary>
        /// Fills the indent with the same brush so the row's colour band runs from the left edge.
        /// </summary>
        private void TreListCustomDrawNodeIndent(object sender, CustomDrawNodeIndentEventArgs e)
        {
            Brush backBrush = this.GetBrushForNode(e.Node);
            e.Cache.FillRectangle(backBrush, e.Bounds);
            this.DrawFocusedRect(e.Node, e.Cache, backBrush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Bottom);
            e.Handled = true;
        }

        /// <summary>
        /// Draws the node's Icon if present, otherwise its Image, at the DPI image size from the
        /// top-left corner of the image area.
        /// </summary>
        private void TreListCustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            Brush backBrush = this.GetBrushForNode(e.Node);
            e.Cache.FillRectangle(backBrush, e.Bounds);

            StructNode structNode = e.Node.Tag as StructNode;

            if (structNode != null)
            {
                Rectangle rect = new Rectangle(e.Bounds.Location, ScreenDPI.DefaultImageSize);
                if (structNode.Icon != null)
                {
                    e.Graphics.DrawIcon(GdiHelper.ResizeIconDPI(structNode.Icon), rect);
                }
                else if (structNode.Image != null)
                {
                    e.Graphics.DrawImage(structNode.Image, rect);
                }
            }

            // Focus lines are drawn after the image so it does not cover them.
            this.DrawFocusedRect(e.Node, e.Cache, backBrush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Bottom); e.Handled = true;

        }

        /// <summary>
        /// Looks up the view line at the node's Id; a Number of -1 gets the orphan-empty brush, any
        /// other number the brush for its edit type.
        /// </summary>
        private Brush GetBrushForNode(TreeListNode treNode)
        {
            DiffViewLine current = this.m_ViewLines[treNode.Id];
            if (current.Number != -1)
            {
                return UIServices.Comparer.ColorOptions.GetBackBrushForEditType(current.LineType);
            }

            return UIServices.Comparer.ColorOptions.OrphanEmptySideBackBrush;
        }

        /// <summary>
        /// Focus is shown as one-pixel lines at the top and bottom of each painted part, in a brush
        /// derived from the background, e.g. Y=20, Bottom=36 gives lines at y=20 and y=35.
        /// </summary>
        private void DrawFocusedRect(TreeListNode node, GraphicsCache cache, Brush backBrush, int x, int y, int width, int bottom)
        {
            if (node != this.treList.FocusedNode)
            {
                return;
            }

            Brush focusBrush = UIServices.Comparer.ColorOptions.GetBrushForFocusedLine(backBrush);

            cache.FillRectangle(focusBrush, new Rectangle(x, y, width, 1));
            cache.FillRectangle(focusBrush, new Rectangle(x, bottom - 1, width, 1));
        }
        #endregion

        #region Events

        /// <summary>
        /// Forwards a change of the top visible row to Scroll subscribers, with this pane as
        /// sender.
        /// </summary>
        private void TreListTopVisibleNodeIndexChanged(object sender, EventArgs e)
        {
            if (this.m_ScrollHandler != null)
            {
                this.m_ScrollHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs for focus changes the FocusedIndex setter did not make, and stores the new node's
        /// Id as the position.
        /// </summary>
        private void TreListFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            this.m_Position = new DiffViewPosition(e.Node.Id, -1);
            this.PositionChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only left clicks count; single and double clicks raise LineClicked or LineDoubleClicked
        /// when the hit test finds a node, so clicks on the header or empty space are ignored.
        /// </summary>
        private void TreListMouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    switch (e.Clicks)
                    {
                        case 1:
                            if (this.LineClicked != null)
                            {
                                TreeListHitInfo treHitInfo = this.treList.CalcHitInfo(e.Location);
                                TreeListNode treNode = treHitInfo.Node;

                                if (treNode != null)
                                {
                                    this.LineClicked(this, EventArgs.Empty);
                                }
                            }
                            break;
                        case 2:
                            if (this.LineDoubleClicked != null)
                            {
                                TreeListHitInfo treHitInfo = this.treList.CalcHitInfo(e.Location);
                                TreeListNode treNode = treHitInfo.Node;

                                if (treNode != null)
                                {
                                    this.LineDoubleClicked(this, EventArgs.Empty);
                                }
                            }
                            break;
                    }
                    break;
            }
        }
        #endregion

        #region Command Manager / Toolbar availability

        /// <summary>
        /// The pane handles no commands and reports every command as not handled.
        /// </summary>
        public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            return false;
        }

        public bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            return false;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Swaps the view-line data and repaints so each row's brush is recomputed.
        /// </summary>
        public void SwapSides()
        {
            this.m_ViewLines.SwapSides();
            this.treList.Invalidate();
        }

        public void OnColorChanged()
        {
            this.Invalidate();
            // Re-copies node types into the view lines starting from the current collection, which
            // is the root once every level is closed.
            this.InvalidateViewLineNodeType(this.m_CurrentNodes);
        }

        /// <summary>
        /// Recurses only below nodes tagged with a StructNode, so children of untagged rows are not
        /// visited.
        /// </summary>
        private void InvalidateViewLineNodeType(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Tag is StructNode)
                {
                    this.m_ViewLines[node.Id].LineType = (node.Tag as StructNode).NodeType;
                    this.InvalidateViewLineNodeType(node.Nodes);
                }
            }
        }
        /// <summary>
        /// Nothing to release.
        /// </summary>
        public void Release()
        {
        }
        #endregion

        #region IDiffPane Members

        public int LinesCount
        {
            // AllNodesCount includes nested nodes, not just top-level ones.
            get { return this.treList.AllNodesCount; }
        }

        float IDiffPane.LineHeight
        {
            get { return this.treList.ViewInfo.RowHeight; }
        }

        /// <summary>
        /// Offset of the first row: the column header height when shown, otherwise 0.
        /// </summary>
        int IDiffPane.FirstLineStart
        {
            get
            {
                if (!this.treList.OptionsView.ShowColumns)
                {
                    return 0;
                }

                return this.treList.ViewInfo.ColumnPanelHeight;
            }
        }

        public DiffViewPosition Position
        {
            get { return this.m_Position; }
            // Only the line part is used, and it goes through FocusedIndex, so setting it raises
            // no PositionChanged.
            set { this.FocusedIndex = value.Line; }
        }

        public StructNode SelectedNode
        {
            get
            {
                // Blank rows have no StructNode tag, so this is null for them.
                return this.treList.FocusedNode.Tag as StructNode;
            }
        }

        public IEnumerable<TreeListNode> Nodes
        {
            // Top-level nodes only; nested nodes are reached through each node's Nodes.
            get { return this.treList.Nodes.Cast<TreeListNode>(); }
        }

        public int FocusedIndex
        {
            get
            {
                // -1 means no row has focus.
                if (this.treList.FocusedNode == null)
                {
                    return -1;
                }
            
                return this.treList.FocusedNode.Id;
            }
            set
            {
                // Setting the current index does nothing, so m_Position is left as it is.
                if (value == this.FocusedIndex)
                {
                    return;
                }
            
                try
                {
                    // The focus handler is detached so a focus change made in code does not echo
                    // back as PositionChanged; finally reattaches it even if the change throws.
                    this.treList.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(this.TreListFocusedNodeChanged);
                    this.treList.FocusedNode = (value >= 0 && value < this.m_ViewLines.Count) ? this.treList.FindNodeByID(value) : null;
                    this.m_Position = new DiffViewPosition(value, -1);
                }
                finally
                {
                    this.treList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.TreListFocusedNodeChanged);
                }
            }
        }

        public DiffViewLines Lines
        {
            get { return this.m_ViewLines; }
        }

        /// <summary>
        /// Never raised; added handlers are discarded.
        /// </summary>
        event EventHandler IDiffPane.MinimumSizeChanged
        {
            add { }
            remove { }
        }

        #endregion

        #region IScrollableDiffPane Members

        public void BeginUpdate()
        {
            this.treList.BeginUpdate();
        }

        public void EndUpdate()
        {
            this.treList.EndUpdate();
        }

        public Point ScrollPosition
        {
            // Only Y matters: it is the index of the top visible row, and X is always 0.
            get { return new Point(0, this.treList.TopVisibleNodeIndex); }
            set { this.treList.TopVisibleNodeIndex = value.Y; }
        }

        public void ScrollToLineIndex(int lineIndex, bool forced)
        {
            if (lineIndex < FirstVisibleLine | forced)
            {
                this.treList.TopVisibleNodeIndex = lineIndex;
            }
            else if (lineIndex >= (FirstVisibleLine + MaxVisibleLines))
            {
                this.treList.TopVisibleNodeIndex = (lineIndex - MaxVisibleLines) + 1;
            }
        }

        public void RedrawView()
        {
            // Paints pending invalid areas now instead of waiting for the message loop.
            this.treList.Update();
        }

        public StructDiffPane DiffPane
        {
            get { return this; }
        }

        public int MaxVisibleLines
        {
            get { return this.treList.ViewInfo.VisibleRowCount; }
        }

        public int FirstVisibleLine
        {
            get { return this.treList.TopVisibleNodeIndex; }
        }

        event EventHandler IScrollableDiffPane<StructDiffPane>.Scroll
        {
            add { this.m_ScrollHandler += value; }
            remove { this.m_ScrollHandler -= value; }
        }

        public event EventHandler MaxVisibleLinesChanged;

        /// <summary>
        /// Raised on every client size change, whether or not the visible row count changed.
        /// </summary>
        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);

            if (this.MaxVisibleLinesChanged != null)
            {
                this.MaxVisibleLinesChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Explicit interface members forward to the control's own layout methods and Name.
        /// </summary>
        void IScrollableDiffPane<StructDiffPane>.SuspendLayout()
        {
            this.SuspendLayout();
        }

        void IScrollableDiffPane<StructDiffPane>.ResumeLayout(bool performLayout)
        {
            this.ResumeLayout(performLayout);
        }

        string IScrollableDiffPane<StructDiffPane>.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Sets up a flat, read-only tree with no expand buttons, root lines, grid lines or
        /// indicator, where double-clicking does not expand a node; the three custom-draw handlers
        /// are hooked here, unlike the handlers attached in ExpandAll.
        /// </summary>
        private void InitializeComponent()
        {
            this.treList = new TreeList();
            ((System.ComponentModel.ISupportInitialize)this.treList).BeginInit();
            this.SuspendLayout();
            // 
            // treList
            // 
            this.treList.Appearance.FocusedRow.BackColor = Color.White;
            this.treList.Appearance.FocusedRow.ForeColor = Color.Black;
            this.treList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treList.Appearance.GroupButton.BackColor = SystemColors.Window;
            this.treList.Appearance.GroupButton.Options.UseBackColor = true;
            this.treList.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.treList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.treList.Dock = DockStyle.Fill;
            this.treList.Location = new Point(0, 0);
            this.treList.Name = "treList";
            this.treList.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treList.OptionsBehavior.Editable = false;
            this.treList.OptionsBehavior.ExpandNodeOnDrag = false;
            this.treList.OptionsBehavior.ImmediateEditor = false;
            this.treList.OptionsBehavior.MoveOnEdit = false;
            this.treList.OptionsBehavior.ResizeNodes = false;
            this.treList.OptionsBehavior.ShowToolTips = false;
            this.treList.OptionsBehavior.UseTabKey = true;
            this.treList.OptionsMenu.EnableColumnMenu = false;
            this.treList.OptionsView.ShowButtons = false;
            this.treList.OptionsView.ShowFocusedFrame = false;
            this.treList.OptionsView.ShowHorzLines = false;
            this.treList.OptionsView.ShowIndicator = false;
            this.treList.OptionsView.ShowVertLines = false;
            this.treList.OptionsView.ShowRoot = false;
            this.treList.Size = new Size(150, 150);
            this.treList.TabIndex = 0;
            this.treList.VertScrollVisibility = ScrollVisibility.Auto;
            this.treList.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(this.TreListCustomDrawNodeCell);
            this.treList.CustomDrawNodeImages += new CustomDrawNodeImagesEventHandler(this.TreListCustomDrawNodeImages);
            this.treList.CustomDrawNodeIndent += new CustomDrawNodeIndentEventHandler(this.TreListCustomDrawNodeIndent);
            // 
            // StructDiffPane
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.treList);
            this.Name = "StructDiffPane";
            ((System.ComponentModel.ISupportInitialize)this.treList).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
