/*
 * Shows a structural comparison as a read-only DevExpress tree with one row per StructNode. Each
 * row's background comes from a parallel DiffViewLines list indexed by the node's Id. Callers
 * build the tree in order: construction or Clear starts an unbound load, AddLine/AddEmptyLine
 * append rows at the current level, AddLevel and EndLevel descend into and return from the last
 * appended node through a stack, and ExpandAll ends the load and attaches the scroll, focus and
 * mouse handlers. Non-empty rows are numbered from 1 and mapped to their tree nodes, so
 * UpdateNodesData can later rewrite cell text by line number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;


namespace Jalnora.FrameworkDE.Comparer
{
	public class StructBlamePane : UserControl, IDiffPane, ICommandTarget, IScrollableDiffPane<StructBlamePane>
	{
		/// <summary>
		/// Saved sibling collections of the enclosing levels; AddLevel pushes and EndLevel pops, so
		/// the two calls must stay balanced.
		/// </summary>
		private Stack<TreeListNodes> m_NodesListStack;
		/// <summary>
		/// Collection that new rows join; its ParentNode is the parent passed to AppendNode by the
		/// one-argument AddLine and by AppendEmptyNode.
		/// </summary>
		private TreeListNodes m_CurrentNodes;
		/// <summary>
		/// Most recently appended node; AddLevel descends into its children, so a node must have
		/// been appended before AddLevel is called.
		/// </summary>
		private TreeListNode m_LastNode;
		private DiffViewPosition m_Position;
		private bool m_DisplayAsGrid;
		private DiffViewLines m_ViewLines;
		/// <summary>
		/// Chooses the background brush for a line; the bool passed in is m_DisplayAsGrid.
		/// </summary>
		private Func<DiffViewLine, bool, Brush> m_BrushProvider;
		private Func<int, string> m_ToolTipProvider;
		private Func<int, bool, bool> m_UpdateHighlight;

		// Since an empty line will have its node's data null, we need to give it empty strings instead
		private static readonly string[] s_EmptyStrings = { string.Empty };
		/// <summary>
		/// Line number that the next non-empty row will receive; empty rows do not advance it, so
		/// the row after an empty one gets the same number the empty one would have had.
		/// </summary>
		private int m_NonEmptyLines;
		private EventHandler m_ScrollHandler;
		/// <summary>
		/// Maps a non-empty line number to its tree node for UpdateNodesData; only the first node
		/// appended for a number is kept.
		/// </summary>
		private Dictionary<int, TreeListNode> m_LineNumberToTreeNode;
		private TreeList treList;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Takes optional brush and tooltip providers; a null brush provider falls back to the
		/// brush for NodeType.None.
		/// </summary>
		public StructBlamePane(DiffViewPart viewPart, IEnumerable<DiffColumn> columns, bool headerVisible, Func<DiffViewLine, bool, Brush> brushProvider, Func<int, string> tooltipProvider)
			: this(viewPart, columns, headerVisible, false)
		{
			m_BrushProvider = brushProvider;
			m_ToolTipProvider = tooltipProvider;
			if (m_BrushProvider == null)
			{
				m_BrushProvider = delegate(DiffViewLine dLine, bool getHighlighted)
				{
					return UIServices.Comparer.ColorOptions.GetBackBrushForEditType(NodeType.None);
				};
			}
		}

		/// <summary>
		/// Same as the five-argument constructor, and also stores the highlight callback and the
		/// grid flag.
		/// </summary>
		public StructBlamePane(DiffViewPart viewPart, IEnumerable<DiffColumn> columns, bool headerVisible, bool displayAsGrid, Func<DiffViewLine, bool, Brush> brushProvider, Func<int, string> tooltipProvider, Func<int, bool, bool> updateHighlight)
			: this(viewPart, columns, headerVisible, displayAsGrid)
		{
			m_UpdateHighlight = updateHighlight;
			m_ToolTipProvider = tooltipProvider;
			m_BrushProvider = brushProvider;
			if (m_BrushProvider == null)
			{
				m_BrushProvider = delegate(DiffViewLine dLine, bool getHighlighted)
				{
					return UIServices.Comparer.ColorOptions.GetBackBrushForEditType(NodeType.None);
				};
			}
		}

		/// <summary>
		/// Builds the columns, starts the unbound load that ExpandAll ends, and installs a default
		/// brush provider that the other constructors may replace.
		/// </summary>
		public StructBlamePane(DiffViewPart viewPart, IEnumerable<DiffColumn> columns, bool headerVisible, bool displayAsGrid)
		{
			InitializeComponent();
			m_DisplayAsGrid = displayAsGrid;
			m_ViewLines = new DiffViewLines(viewPart);
			// Line numbers are 1-based.
			m_NonEmptyLines = 1;    // Start at 1
			m_Position = new DiffViewPosition(0, -1);
			if (!m_DisplayAsGrid)
			{
				// Set up image list view (since grid is a debug option)
				ImageList imageList = new ImageList();
				imageList.ImageSize = ScreenDPI.DefaultImageSize;
				treList.SelectImageList = imageList;
			}

			bool hasColumns = false;
			if (columns != null)
			{
				foreach (DiffColumn column in columns)
				{
					hasColumns = true;
					TreeListColumn newColumn = treList.Columns.Add();
					newColumn.Name = column.Name;
					newColumn.Caption = column.Description;
					newColumn.Visible = true;
					newColumn.Width = column.Width;
					newColumn.OptionsColumn.AllowSort = false;
					newColumn.OptionsColumn.AllowMove = false;
					newColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
					newColumn.OptionsColumn.AllowEdit = false;
				}
			}
			// With no columns given, one unnamed "Default" column is added so rows still have a
			// cell to hold their text, and the header is hidden.
			if (!hasColumns)
			{
				TreeListColumn newColumn = treList.Columns.Add();
				newColumn.Name = "Default";
				newColumn.Visible = true;
				newColumn.OptionsColumn.AllowSort = false;
				newColumn.OptionsColumn.AllowMove = false;
				newColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
				newColumn.OptionsColumn.AllowEdit = false;
			}

			treList.OptionsView.ShowColumns = (hasColumns && headerVisible);
			treList.BeginUnboundLoad();

			// Initiate comparison members
			m_CurrentNodes = treList.Nodes;
			m_NodesListStack = new Stack<TreeListNodes>();
			m_LastNode = null;
			m_LineNumberToTreeNode = new Dictionary<int, TreeListNode>();
			m_BrushProvider = delegate(DiffViewLine dLine, bool getHighlighted)
			{
				return UIServices.Comparer.ColorOptions.GetBackBrushForEditType(NodeType.None);
			};
		}

		public void AddLine(StructNode structNode)
		{
			// Appends under the parent of the current level, so the row becomes a sibling of the
			// others at this depth.
			AddLine(structNode, m_CurrentNodes.ParentNode);
		}

		public void AddLine(StructNode structNode, TreeListNode fromNode)
		{
			AppendNode(structNode, fromNode);
			// The view line holds the node's extended info when it asks for it, and otherwise a
			// StringInfo built from its key.
			ExtendedInfo info = structNode.ShowExtendedInfo ? structNode.ExtendedInfo : new StringInfo(structNode.Key);
			m_ViewLines.AddLine(info, m_NonEmptyLines, structNode.NodeType);

			// Increment the line count ONLY if the node is not empty
			m_NonEmptyLines++;
		}

		/// <summary>
		/// Has the same steps as AddLine with an explicit parent; callers use it when re-filling
		/// the pane.
		/// </summary>
		public void UpdateLine(StructNode structNode, TreeListNode fromNode)
		{
			AppendNode(structNode, fromNode);
			ExtendedInfo info = structNode.ShowExtendedInfo ? structNode.ExtendedInfo : new StringInfo(structNode.Key);
			m_ViewLines.AddLine(info, m_NonEmptyLines, structNode.NodeType);

			// Increment the line count ONLY if the node is not empty
			m_NonEmptyLines++;
		}
		/// <summary>
		/// Adds a placeholder row and view line without consuming a line number, so the row gets no
		/// entry in m_LineNumberToTreeNode.
		/// </summary>
		public void AddEmptyLine()
		{
			AppendEmptyNode();
			m_ViewLines.AddEmptyLine();
		}

		private void AppendNode(StructNode structNode, TreeListNode rootNode)
		{
			// The tree must be changed on the UI thread, so calls from other threads are re-posted
			// through UIServices.Environment.Invoke with the same arguments.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new AppendNodeDelegate(AppendNode), structNode, rootNode);
				return;
			}

			// The StructNode is stored as the node's Tag; the draw and selection code reads it
			// back from there.
			m_LastNode = treList.AppendNode(structNode.Data, rootNode, structNode);
			m_LastNode.ImageIndex = 0;
			m_LastNode.SelectImageIndex = 0;

			// When updating pane on whitespace option toggle, a single node in pane could have multiple corresponding nodes in pane object lines.
			// In such cases, only the first object line should be mapped to that selected node in pane.
			if (!m_LineNumberToTreeNode.ContainsKey(m_NonEmptyLines))
			{
				m_LineNumberToTreeNode.Add(m_NonEmptyLines, m_LastNode);
			}
		}

		public void UpdateNodesData(IList<int> lines, string[] data)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new UpdateNodesDataDelegate(UpdateNodesData), lines, data);
				return;
			}
			TreeListNode node;
			int lastLine = -2;
			foreach (int line in lines)
			{
				if (m_LineNumberToTreeNode.TryGetValue(line, out node))
				{
					int column = 0;
					foreach (string s in data)
					{
						if (line - lastLine > 1)
						{
							node[column] = s;
							column++;
						}
					}

					lastLine = line;
				}
			}
		}

		private void AppendEmptyNode()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new AppendEmptyNodeDelegate(AppendEmptyNode));
				return;
			}
			// Empty rows get a one-element array of empty strings as cell data and no Tag.
			m_LastNode = treList.AppendNode(s_EmptyStrings, m_CurrentNodes.ParentNode);
		}

		/// <summary>
		/// Makes the children of the last appended node the current level, so the rows that follow
		/// nest under it.
		/// </summary>
		public void AddLevel()
		{
			m_NodesListStack.Push(m_CurrentNodes);
			m_CurrentNodes = m_LastNode.Nodes;
			m_LastNode = null;
		}

		/// <summary>
		/// Returns to the enclosing level and makes the parent of the finished level the last node
		/// again, so a later AddLevel would reopen it.
		/// </summary>
		public void EndLevel()
		{
			m_LastNode = m_CurrentNodes.ParentNode;
			m_CurrentNodes = m_NodesListStack.Pop();
		}

		/// <summary>
		/// Completes building: it ends the unbound load begun in the constructor or Clear, expands
		/// every node, and only then hooks the scroll, focus and mouse handlers. Clear unhooks them
		/// again.
		/// </summary>
		public void ExpandAll()
		{
			treList.EndUnboundLoad();
			treList.ExpandAll();
			treList.TopVisibleNodeIndexChanged += TreListTopVisibleNodeIndexChanged;
			treList.FocusedNodeChanged += TreListFocusedNodeChanged;
			treList.MouseDown += TreListMouseDown;
		}

		#region UI Event Handlers

		private void TreListCustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
		{
			Brush backBrush = GetBrushForNode(e.Node);
			e.Cache.FillRectangle(backBrush, e.Bounds);
			DrawFocusedRect(e.Node, e.Cache, backBrush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Bottom);

			Rectangle bounds = e.Bounds;
			// Shrinks the text area by 2 pixels on the left and right, so text does not touch the
			// cell edges.
			bounds.Inflate(-2, 0);

			e.Appearance.DrawString(e.Cache, e.CellText, bounds);
			e.Handled = true;
		}

		/// <summary>
		/// Action to take when tooltip control is activated.
		/// Sets TreeListNode as control for the tooltip displayed.
		/// Sets tooltip to be displayed.
		/// </summary>
		private void getActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// Without a provider no tooltip is shown; otherwise the text is looked up by the Id of
			// the node under the mouse.
			if (m_ToolTipProvider == null)
			{
				return;
			}

			TreeListNode treNode = treList.CalcHitInfo(e.ControlMousePosition).Node;
			if (treNode != null)
			{
				e.Info = new ToolTipControlInfo(treNode, m_ToolTipProvider(treNode.Id));
				e.Info.ToolTipLocation = DevExpress.Utils.ToolTipLocation.RightTop;
			}
		}

		private void TreListCustomDrawNodeIndent(object sender, CustomDrawNodeIndentEventArgs e)
		{
			Brush backBrush = GetBrushForNode(e.Node);
			e.Cache.FillRectangle(backBrush, e.Bounds);
			DrawFocusedRect(e.Node, e.Cache, backBrush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Bottom);
			e.Handled = true;
		}

		private void TreListCustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
		{
			Brush backBrush = GetBrushForNode(e.Node);
			e.Cache.FillRectangle(backBrush, e.Bounds);

			// Display image in the indent
			StructNode treNodeData = e.Node.Tag as StructNode;
			if (treNodeData != null)
			{
				Rectangle destination = new Rectangle(e.Bounds.Location, ScreenDPI.DefaultImageSize);
				if (treNodeData.Icon != null)
				{
					e.Graphics.DrawIcon(treNodeData.Icon, destination);
				}
				else if (treNodeData.Image != null)
				{
					e.Graphics.DrawImage(treNodeData.Image, destination);
				}
			}

			DrawFocusedRect(e.Node, e.Cache, backBrush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Bottom);
			e.Handled = true;
		}

		/// <summary>
		/// Relies on node Ids matching the order in which view lines were added. A view line whose
		/// Number is −1 gets the orphan-empty-side brush instead of the provider's.
		/// </summary>
		private Brush GetBrushForNode(TreeListNode treNode)
		{
			DiffViewLine dvLine = m_ViewLines[treNode.Id];
			return dvLine.Number != -1 ? m_BrushProvider(dvLine, m_DisplayAsGrid) :
						UIServices.Comparer.ColorOptions.OrphanEmptySideBackBrush;
		}

		/// <summary>
		/// Marks the focused row with a 1-pixel line at the top and bottom of the drawn area, in a
		/// colour derived from the row's background.
		/// </summary>
		private void DrawFocusedRect(TreeListNode node, GraphicsCache cache, Brush backBrush, int x, int y, int width, int bottom)
		{
			if (node != treList.FocusedNode)
			{
				return;
			}

			Brush b = UIServices.Comparer.ColorOptions.GetBrushForFocusedLine(backBrush);
			cache.FillRectangle(b, new Rectangle(x, y, width, 1));
			cache.FillRectangle(b, new Rectangle(x, bottom - 1, width, 1));
		}

		private void TreListTopVisibleNodeIndexChanged(object sender, EventArgs e)
		{
			if (m_ScrollHandler != null)
			{
				m_ScrollHandler(this, EventArgs.Empty);
			}
		}

		private void TreListFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			// User focus changes turn into a new position and PositionChanged; the FocusedIndex
			// setter detaches this handler so that programmatic focus does not raise the event.
			m_Position = new DiffViewPosition(e.Node.Id, -1);
			PositionChanged(this, EventArgs.Empty);
		}

		private void TreListMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button != System.Windows.Forms.MouseButtons.Left)
			{
				return;
			}

			// A single click raises LineClicked and a double click raises LineDoubleClicked, each
			// only when a node is under the cursor. Other click counts are ignored.
			switch (e.Clicks)
			{
				case 1:
					if (LineClicked == null)
						return;

					TreeListHitInfo hInfo = treList.CalcHitInfo(e.Location);
					TreeListNode node = hInfo.Node;

					if (node == null)
						return;

					LineClicked(this, EventArgs.Empty);
					break;
				case 2:
					if (LineDoubleClicked == null)
						return;

					TreeListHitInfo hInfo1 = treList.CalcHitInfo(e.Location);
					TreeListNode node1 = hInfo1.Node;

					if (node1 == null)
						return;

					LineDoubleClicked(this, EventArgs.Empty);
					break;
			}
		}

		private void treList_mouseUp(object sender, MouseEventArgs e)
		{
		}

		private void treList_mouseHover(object sender, MouseEventArgs e)
		{
		}

		#endregion

		#region ICommandTarget Members

		/// <summary>
		/// Handles no commands: it reports every command as not handled.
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

		#region IDiffPane Members

		public void SwapSides()
		{
			m_ViewLines.SwapSides();
			treList.Invalidate();
		}

		public void OnColorChanged()
		{
			this.Invalidate();
			InvalidateViewLineNodeType(m_CurrentNodes);
		}

		/// <summary>
		/// Copies each tagged node's NodeType back into its view line so the next paint uses
		/// current colours, then recurses into the children of tagged nodes only.
		/// </summary>
		private void InvalidateViewLineNodeType(TreeListNodes nodes)
		{
			foreach (TreeListNode node in nodes)
			{
				if (node.Tag is StructNode)
				{
					m_ViewLines[node.Id].LineType = (node.Tag as StructNode).NodeType;
					InvalidateViewLineNodeType(node.Nodes);
				}
			}
		}
		#endregion

		public void Release()
		{
		}

		/// <summary>
		/// Detaches the event handlers and resets the numbering, position, level stack and line
		/// map, then starts a new unbound load. ExpandAll must be called again after re-filling.
		/// </summary>
		public void Clear()
		{
			// Reset all components
			treList.TopVisibleNodeIndexChanged -= TreListTopVisibleNodeIndexChanged;
			treList.FocusedNodeChanged -= TreListFocusedNodeChanged;
			treList.MouseDown -= TreListMouseDown;

			m_ViewLines = new DiffViewLines(DiffViewPart.Whole);
			m_NonEmptyLines = 1;    // Start at 1
			m_Position = new DiffViewPosition(0, -1);

			if (!m_DisplayAsGrid)
			{
				// Set up image list view (since grid is a debug option)
				ImageList imageList = new ImageList();
				imageList.ImageSize = ScreenDPI.DefaultImageSize;
				treList.SelectImageList = imageList;
			}
			treList.BeginUnboundLoad();
			treList.ClearNodes();

			// Initiate comparison members
			m_CurrentNodes = treList.Nodes;
			m_NodesListStack = new Stack<TreeListNodes>();
			m_LastNode = null;
			m_LineNumberToTreeNode = new Dictionary<int, TreeListNode>();
		}

		public int LinesCount
		{
			get { return treList.AllNodesCount; }
		}

		float IDiffPane.LineHeight
		{
			get { return treList.ViewInfo.RowHeight; }
		}

		int IDiffPane.FirstLineStart
		{
			get
			{
				// Rows start below the column header when it is shown; otherwise at the top.
				return treList.OptionsView.ShowColumns ? treList.ViewInfo.ColumnPanelHeight : 0;
			}
		}

		public DiffViewPosition Position
		{
			get
			{
				return m_Position;
			}
			set
			{
				// Sets focus through FocusedIndex, so PositionChanged is not raised.
				FocusedIndex = value.Line;
			}
		}

		public event EventHandler PositionChanged;

		public StructNode SelectedNode
		{
			get
			{
				// Yields null when the focused row is an empty row, because empty rows carry no
				// StructNode.
				return treList.FocusedNode.Tag as StructNode;
			}
		}

		public IEnumerable<TreeListNode> Nodes
		{
			get
			{
				return treList.Nodes.Cast<TreeListNode>();
			}
		}

		public int FocusedIndex
		{
			get
			{
				if (treList.FocusedNode == null)
				{
					return -1;
				}

				return treList.FocusedNode.Id;
			}
			set
			{
				// If the value is outside 0..m_ViewLines.Count−1, focus is cleared but m_Position
				// still records the value.
				if (value == FocusedIndex)
				{
					return;     // Do nothing when the index doesn't change
				}
				try
				{
					treList.FocusedNodeChanged -= TreListFocusedNodeChanged;
					treList.FocusedNode = ((value >= 0) && (value < m_ViewLines.Count)) ? treList.FindNodeByID(value) : null;
					m_Position = new DiffViewPosition(value, -1);
				}
				finally
				{
					treList.FocusedNodeChanged += TreListFocusedNodeChanged;
				}
			}
		}

		public DiffViewLines Lines
		{
			get
			{
				return m_ViewLines;
			}
		}

		public event EventHandler LineClicked;
		public event EventHandler LineDoubleClicked;

		/// <summary>
		/// The add and remove accessors are empty, so handlers are discarded and this event never
		/// fires.
		/// </summary>
		public event EventHandler LinesChanged
		{
			add { }
			remove { }
		}

		event EventHandler IDiffPane.MinimumSizeChanged
		{
			add { }
			remove { }
		}

		public void BeginUpdate()
		{
			treList.BeginUpdate();
		}

		public void EndUpdate()
		{
			treList.EndUpdate();
		}

		public Point ScrollPosition
		{
			get
			{
				return new Point(0, treList.TopVisibleNodeIndex);
			}
			set
			{
				treList.TopVisibleNodeIndex = value.Y;
			}
		}

		public void ScrollToLineIndex(int lineIndex, bool forced)
		{
			if (((lineIndex < FirstVisibleLine) | forced))
			{
				treList.TopVisibleNodeIndex = lineIndex;
				return;
			}
			else if (lineIndex >= (FirstVisibleLine + MaxVisibleLines))
			{
				treList.TopVisibleNodeIndex = lineIndex - MaxVisibleLines + 1;
			}
		}

		public void RedrawView()
		{
			treList.Update();
		}

		public StructBlamePane DiffPane
		{
			get { return this; }
		}

		public int MaxVisibleLines
		{
			get
			{
				// Counts one row more than VisibleRowCount, which allows for a partly visible last
				// row.
				return treList.ViewInfo.VisibleRowCount + 1;
			}
		}

		public int FirstVisibleLine
		{
			get
			{
				return treList.TopVisibleNodeIndex;
			}
		}

		event EventHandler IScrollableDiffPane<StructBlamePane>.Scroll
		{
			add
			{
				// Scroll subscribers are stored here and called from
				// TreListTopVisibleNodeIndexChanged whenever the top visible row changes.
				m_ScrollHandler += value;
			}
			remove
			{
				m_ScrollHandler -= value;
			}
		}

		public event EventHandler MaxVisibleLinesChanged;

		protected override void OnClientSizeChanged(EventArgs e)
		{
			base.OnClientSizeChanged(e);
			// A size change can alter how many rows fit, so listeners are told to re-read
			// MaxVisibleLines.
			if (MaxVisibleLinesChanged != null)
			{
				MaxVisibleLinesChanged(this, EventArgs.Empty);
			}
		}

		void IScrollableDiffPane<StructBlamePane>.SuspendLayout()
		{
			this.SuspendLayout();
		}

		void IScrollableDiffPane<StructBlamePane>.ResumeLayout(bool performLayout)
		{
			this.ResumeLayout(performLayout);
		}

		string IScrollableDiffPane<StructBlamePane>.Name
		{
			get { return this.Name; }
			set { this.Name = value; }
		}

		#region Cleanup and auto-generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// The container owns the tooltip controller created in InitializeComponent.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the tree as a read-only list without buttons, grid lines or indicator, with the
		/// vertical scrollbar always shown. It wires the custom-draw handlers, and routes tooltips
		/// through the controller so getActiveObjectInfo supplies their text.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.treList = new DevExpress.XtraTreeList.TreeList();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			((System.ComponentModel.ISupportInitialize)(this.treList)).BeginInit();
			this.SuspendLayout();
			// 
			// treList
			// 
			this.treList.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
			this.treList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.treList.Appearance.FocusedRow.Options.UseBackColor = true;
			this.treList.Appearance.FocusedRow.Options.UseForeColor = true;
			this.treList.Appearance.GroupButton.BackColor = System.Drawing.SystemColors.Window;
			this.treList.Appearance.GroupButton.Options.UseBackColor = true;
			this.treList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
			this.treList.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.treList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treList.Location = new System.Drawing.Point(0, 0);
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
			this.treList.Size = new System.Drawing.Size(150, 150);
			this.treList.TabIndex = 0;
			this.treList.VertScrollVisibility = DevExpress.XtraTreeList.ScrollVisibility.Always;
			this.treList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.TreListCustomDrawNodeCell);
			this.treList.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.TreListCustomDrawNodeImages);
			this.treList.CustomDrawNodeIndent += new DevExpress.XtraTreeList.CustomDrawNodeIndentEventHandler(this.TreListCustomDrawNodeIndent);
			this.treList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treList_mouseUp);
			this.treList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treList_mouseHover);
			// 
			// StructBlamePane
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.treList);
			this.Name = "StructBlamePane";
			this.toolTipController1.SetSuperTip(this, null);
			((System.ComponentModel.ISupportInitialize)(this.treList)).EndInit();
			this.ResumeLayout(false);
			// 
			// toolTipController1
			// 
			this.treList.ToolTipController = this.toolTipController1;
			this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
			this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.getActiveObjectInfo);
		}

		#endregion

		/// <summary>
		/// These delegate types let the append and update methods re-invoke themselves on the UI
		/// thread.
		/// </summary>
		private delegate void AppendEmptyNodeDelegate();
		private delegate void AppendNodeDelegate(StructNode structNode, TreeListNode rootNode);
		private delegate void UpdateNodesDataDelegate(IList<int> lines, string[] data);
	}
}
