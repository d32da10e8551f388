/*
 * Hosts the editor for a theme's styles part: a multi-column tree of styles, fonts and transforms
 * beside an optional live preview panel. When the theme type is "idWeb", the tree gets one extra
 * column per responsive rule. OnViewedChanged subscribes to the theme, its rules and its styles,
 * registers the command handlers, and calls UpdateClasses, which clears the tree and both
 * style-to-node maps, rebuilds them and reloads the preview. Model edits come back through
 * PropertyValueChanged handlers that validate and rename nodes, bold styles that have non-default
 * properties, mark the document dirty and publish change events. Filter typing and preview CSS
 * refreshes are deferred to background threads, and Release detaches the model event handlers.
 */
#region Using Directives
using System;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Globalization;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Services;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Editors;

using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;

using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.ThemesEditor.Core.ThemesManager;
using Jalnora.Packages.ThemesEditor.Resources;
using Infragistics.Win.UltraWinTree;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Packages.ThemesEditor.UI.Dialogs;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Packages.ThemesEditor.Data.Preview;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Exceptions;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Udm.Framework.References;
using Infragistics.Win;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Packages.ThemesEditor.Tasks;
using Jalnora.Common.Controls.Basic;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Common.Helpers.IO;
using System.Configuration;
using Jalnora.Common.Controls;
using System.Collections;
using System.ComponentModel;
using System.Data;

#endregion

namespace Jalnora.Packages.ThemesEditor.UI.Editors
{
	/// <summary>
	/// Editor control for the styles part. It also acts as the tree's creation filter, so it can
	/// reposition expansion indicators, and as an IPositionable, so that navigation code can ask it
	/// to select a given style.
	/// </summary>
	internal class ThemeStylesPartEditor : BaseEditor, IUIElementCreationFilter, IPositionable
	{
		/// <summary>
		/// While false, every node in UltraTreeNodesByHiddenThemeStyle stays invisible. FilterNodes
		/// also reads this flag, so clearing or changing the filter does not reveal hidden styles
		/// while showing is off.
		/// </summary>
		private bool m_ShowingHiddenThemeStyles = false;
		/// <summary>
		/// Maps each real style to its tree node, so that renames, bolding and position requests
		/// reach the node without walking the tree. UpdateClasses recreates it. UnhideThemeStyle
		/// moves an entry here from the hidden map.
		/// </summary>
		private Dictionary<ThemeStyle, UltraTreeNode> UltraTreeNodesByThemeStyle;
		/// <summary>
		/// Maps styles that are built only for the tree to their invisible nodes. These styles come
		/// from classes of another theme type and are not in the part's collections unless
		/// UnhideThemeStyle adds them to their parent.
		/// </summary>
		private Dictionary<ThemeStyle, UltraTreeNode> UltraTreeNodesByHiddenThemeStyle;
		#region IUIElementCreationFilter

		/// <summary>
		/// Runs after the tree builds the children of each UI element. Only expansion indicators
		/// are moved; every other element keeps the position the tree computed.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public void AfterCreateChildElements(UIElement parent)
		{
			if (parent is ExpansionIndicatorUIElement)
			{
				Rectangle nodeRect = parent.Rect;

				// The search starts at the indicator's parent, so it finds the text editor element
				// of the same row.
				EditorWithTextUIElement toMoveAvoid = (EditorWithTextUIElement)parent.Parent.GetDescendant(typeof(EditorWithTextUIElement));
				// If no editor element is found, the right edge stays 0 and the indicator ends up
				// at a negative X.
				int toMoveAvoidRightSide = 0;
				if (toMoveAvoid != null)
					toMoveAvoidRightSide = toMoveAvoid.Rect.X;
				// Puts the indicator just left of the text, separated by a DPI-scaled gap. Example
				// with an unscaled 4-pixel gap: editor at X=40 and an indicator 9 wide give 40 - 9
				// - 4 = 27.
				nodeRect.X = toMoveAvoidRightSide - ScreenDPI.ExpandableIndicatorSize.Width - ScreenDPI.ScaleWidth(4);
				parent.Rect = nodeRect;
			}
		}

		/// <summary>
		/// Returning false lets the tree create child elements as usual; the only adjustment
		/// happens afterwards in AfterCreateChildElements.
		/// </summary>
		public bool BeforeCreateChildElements(UIElement parent)
		{
			return false;
		}

		private void ApplyVisualFilters()
		{
			// Registering the editor as creation filter is what makes the tree call
			// AfterCreateChildElements and BeforeCreateChildElements for each element it builds.
			TreeView.CreationFilter = this;
		}

		#endregion

		#region Contructor

        /// <summary>
        /// Keyed by base class name, holding the node of the style that the part lists as
        /// predefined for that base class. AddUltraTreeNode fills it. ExecuteSetAsDefaultClass
        /// swaps the entry and moves the underline from the old node to the new one.
        /// </summary>
        private readonly Dictionary<string, UltraTreeNode> m_predefinedNodes = new Dictionary<string, UltraTreeNode>();
        private ToolStrip m_Toolbar = new ToolStrip();
        /// <summary>
        /// Replaced in the constructor by the text box hosted in the toolbar, so this initial
        /// instance is never shown.
        /// </summary>
        private TextBox m_Filter = new TextBox();
		/// <summary>
		/// Debounces filtering: DoWork waits before FilterNodes runs, so a burst of keystrokes
		/// leads to one pass over the tree.
		/// </summary>
		private BackgroundWorker Worker = new BackgroundWorker();

		/// <summary>
		/// Styles whose change handler is HiddenThemeStyle_PropertyValueChanged. The list stops a
		/// second subscription for the same style and tells the stop method what to detach.
		/// </summary>
		private readonly List<ThemeStyle> m_TrackedHiddenStyles = new List<ThemeStyle>();
		/// <summary>
		/// Styles whose change handler is ThemeStyle_PropertyValueChanged. It plays the same role
		/// as the hidden list, and StopTrackingThemeStyles empties both lists.
		/// </summary>
		private readonly List<ThemeStyle> m_TrackedStyles = new List<ThemeStyle>();
        /// <summary>
        /// Locks LoadPreview, which replaces the preview control, against UpdatePreviewAsyncBegin,
        /// which pushes CSS into it from a pool thread.
        /// </summary>
        private readonly object m_PreviewUpdateLock = new object();

		/// <summary>
		/// InitializeComponent must run first because it creates themeStylesTreeView, imageList1
		/// and splitContainer1, which every later step uses. LoadImages fills imageList1 before any
		/// node can ask for an icon.
		/// </summary>
		public ThemeStylesPartEditor()
		{
			InitializeComponent();
			// The toolbar uses the shared custom renderer, like other editors built on the same
			// control library.
			m_Toolbar.Renderer = (ToolStripRenderer)CustomToolStripRenderer.CreateInstance();
			m_Toolbar.Dock = DockStyle.Top;

			ToolStripLabel tsLabel = new ToolStripLabel(Messages.Filter);

			ToolStripTextBox tsTextBox = new ToolStripTextBox();

            // The Order Rules button is added for every theme type; its dialog works on whatever
            // rules the part has.
            ToolStripButton btnOrderRules = new ToolStripButton("Order Rules");
            btnOrderRules.Click += new EventHandler(BtnOrderRules_Click);

			themeStylesTreeView.SelectionStyler = new GridNodeSelectionStyler(themeStylesTreeView);
			LoadImages();

			ApplyVisualFilters();
			// The filter box is given the editor's width at construction time; it is not resized
			// later.
			tsTextBox.Size = new System.Drawing.Size(Width, 25);
			m_Toolbar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			// From here on, m_Filter is the text box the user types in, so tbFilter_TextChanged
			// and the worker read its Text.
			m_Filter = tsTextBox.TextBox;
			m_Filter.TextChanged += new EventHandler(tbFilter_TextChanged);
			// Add the Filter Tool bar
			m_Toolbar.Items.Add(tsLabel);
			m_Toolbar.Items.Add(tsTextBox);
            m_Toolbar.Items.Add(btnOrderRules);

			// The Add Rule button is created hidden and stays hidden; rules can also be added
			// through the AddResponsiveRule command.
			m_addRuleBtn = new ToolStripButton(Messages.AddRule);
			m_addRuleBtn.Click += new EventHandler(addRuleBtn_Click);
			m_addRuleBtn.Visible = false;

			m_Toolbar.Items.Add(m_addRuleBtn);
			Controls.Add(m_Toolbar);

			// LoadPreview returns at once while Object is null. UpdateClasses calls it again once
			// the editor is viewed.
			LoadPreview();

			TreeView.AfterCellExitEditMode += new AfterCellExitEditModeEventHandler(themeStylesTreeView_AfterCellExitEditMode);
			TreeView.BeforeCellEnterEditMode += new BeforeCellEnterEditModeEventHandler(themeStylesTreeView_BeforeCellEnterEditMode);
			TreeView.AfterSelect += new AfterNodeSelectEventHandler(themeStylesTreeView_AfterSelect);
			TreeView.KeyDown += new KeyEventHandler(themeStylesTreeView_KeyDown);
			TreeView.KeyUp += new KeyEventHandler(themeStylesTreeView_KeyUp);

			// Tree behaviour for the editor: one selected node at a time, and editing plus
			// selecting the text on click. Tab moves between cells.
			TreeView.ViewStyle = ViewStyle.OutlookExpress;
			TreeView.Override.SelectionType = SelectType.Single;
			TreeView.BeforeColumnMoved += new Infragistics.Win.UltraWinTree.BeforeColumnMovedEventHandler(themeStylesTreeView_BeforeColumnMoved);
			TreeView.AfterColumnMoved += new Infragistics.Win.UltraWinTree.AfterColumnMovedEventHandler(themeStylesTreeView_AfterColumnMoved);
			TreeView.ColumnSettings.TabNavigation = TabNavigation.NextCell;
			TreeView.Override.CellClickAction = CellClickAction.EditAndSelectText;
			TreeView.ShowLines = true;
			TreeView.ShowRootLines = true;
			TreeView.HideSelection = false;
			// The worker reports cancellation, and its completion handler restarts filtering with
			// the latest text when a run ends as cancelled.
			Worker.DoWork += Worker_DoWork;
			Worker.WorkerSupportsCancellation = true;
			Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
		}

        /// <summary>
        /// Shows the rule ordering dialog and, on OK, reorders Part.ResponsiveRules in place to
        /// match it. Passing false detaches only ItemAdded and ItemRemoved, so the Remove/Insert
        /// pairs do not drop and recreate columns. Each rule's own PropertyValueChanged handler
        /// stays attached.
        /// </summary>
        private void BtnOrderRules_Click(object sender, EventArgs e)
        {
            using (OrderThemeRules orderRules = new OrderThemeRules(Part.ResponsiveRules))
            {
                if (orderRules.ShowDialog() == DialogResult.OK)
                {
                    StopTrackingResponsiveRules(false);
                    try
                    {
                        // Example: current [A,B,C] and ordered [C,A,B]. At i=0, A differs from C,
                        // so C is removed and inserted at 0, giving [C,A,B]. At i=1 and i=2 the
                        // ids already match.
                        for (int i = 0; i < orderRules.OrderedRules.Count; i++)
                        {
                            if (Part.ResponsiveRules[i].RuleId != orderRules.OrderedRules[i].RuleId)
                            {
                                Part.ResponsiveRules.Remove(orderRules.OrderedRules[i]);
                                Part.ResponsiveRules.Insert(i, orderRules.OrderedRules[i]);    // reinsert at proper position
                            }
                        }
                    }
                    finally
                    {
                        // The collection handlers are attached again even if the reorder throws,
                        // so later added or removed rules still create and drop columns.
                        TrackThemeResponsiveRulesChanges();
                    }
                    // Setting the flag makes the ColumnSet getter clear and rebuild the rule
                    // columns in the new order; UpdateClasses then rebuilds the nodes against
                    // them.
                    m_refreshColumns = true;
                    DocumentChanged();
                    UpdateClasses();
                }
            }
        }
		#region Events
		/// <summary>
		/// Event to notify that a selection has been made in the Live Preview control
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/Theme.LivePreviewControlSelected")]
		public void OnLivePreviewControlSelected(object sender, Jalnora.Architecture.Common.Events.KeyValuePairEventArgs<string, string> args)
		{
            // Only selections from this theme's preview are handled. The class is found by node
            // text through a depth-first search under the root node.
            if (args["Theme"] == this.Part.KBObject.Name)
            {
                // Nodes[0] is the theme root added first by PopulateThemeStylesTree.
                var node = FindNodeWithName(args["Class"], this.TreeView.Nodes[0]);
                if (node != null)
                {
                    SelectNode(node);
                }
            }
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Genexus/Theme.StyleChanged")]
		public event EventHandler<ThemeStyleEventArgs> OnThemeStyleChanged;

		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Genexus/Theme.TransformChanged")]
		public event EventHandler<ThemeTransformEventArgs> OnThemeTransformChanged;

		/// <summary>
		/// Cancels editing on nodes without a Tag, which are the category folders, and on the root,
		/// which has no parent. Style, font and transform nodes can be edited.
		/// </summary>
		private void themeStylesTreeView_BeforeCellEnterEditMode(object sender, BeforeCellEnterEditModeEventArgs e)
		{
			if (e.Node.Tag == null || e.Node.Parent == null)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Dragging columns is always cancelled; rule columns change order only through the Order
		/// Rules dialog.
		/// </summary>
		private void themeStylesTreeView_BeforeColumnMoved(object sender, BeforeColumnMovedEventArgs e)
		{
			e.Cancel = true;
		}

		private void themeStylesTreeView_AfterColumnMoved(object sender, AfterColumnMovedEventArgs e)
		{
		}

		private void addRuleBtn_Click(object sender, EventArgs e)
		{
			AddNewRule();
		}

		/// <summary>
		/// Adding to ResponsiveRules raises ItemAdded, which creates the column and selects the
		/// rule while the collection is tracked. This method does not touch the tree itself.
		/// </summary>
		private void AddNewRule()
		{
			ThemeResponsiveRule rule = new ThemeResponsiveRule(Part);
			rule.RuleName = "NewRule";

			Part.ResponsiveRules.Add(rule);
		}

		/// <summary>
		/// The cell that has focus; it is null after KeyDown clears it while the user navigates.
		/// </summary>
		private UltraTreeNodeCell SelectedCell
		{
			get { return this.TreeView.ActiveCell; }
		}

		/// <summary>
		/// Derived from the active cell rather than from ActiveNode, so it is null whenever no cell
		/// is active. Most query and execute handlers rely on this.
		/// </summary>
		private UltraTreeNode SelectedNode
		{
			get
			{
				if (this.TreeView.ActiveCell == null)
					return null;

				return this.TreeView.ActiveCell.Node;
			}
		}

		/// <summary>
		/// Built on first use and reused afterwards, so nodes already pointing at the column set
		/// see column changes. When m_refreshColumns is set, the columns are cleared and rebuilt:
		/// the main column always comes first, followed by one column per rule only for "idWeb"
		/// themes.
		/// </summary>
		private UltraTreeColumnSet ColumnSet
		{
			get
			{
				if (m_columnsSet == null || m_refreshColumns)
				{
					m_refreshColumns = false;
					if (m_columnsSet == null)
					{
						m_columnsSet = new UltraTreeColumnSet();
					}
					else
					{
						m_columnsSet.Columns.Clear();
					}

					UltraTreeNodeColumn col = m_columnsSet.Columns.Add(COL_MAIN_KEY);
					col.Text = COL_MAIN_TEXT;
					// The main column keeps at least 250x20 at 100% scale; rule columns use 150x20
					// (see AddColumnForRule).
					col.LayoutInfo.MinimumCellSize = ScreenDPI.GetSize(250, 20);

					col.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
					if (EnableResposiveRule)
					{
						SetupColumns();
					}
					TreeView.ColumnSettings.RootColumnSet = m_columnsSet;
					TreeView.ColumnSettings.AllowSorting = DefaultableBoolean.True;
					TreeView.ColumnSettings.AllowCellSizing = LayoutSizing.HorizontalAndVertical;
					TreeView.ColumnSettings.ColumnAutoSizeMode = ColumnAutoSizeMode.ColumnsFitToControl;
				}
				return m_columnsSet;
			}
		}

		/// <summary>
		/// Reads the rules through GetResponsiveRules and skips building columns when it returns
		/// null.
		/// </summary>
		private void SetupColumns()
		{
			if (Part.GetResponsiveRules() != null)
			{
				foreach (ThemeResponsiveRule rule in Part.GetResponsiveRules())
				{
					AddColumnForRule(rule);
				}
			}
		}

		/// <summary>
		/// The column key is the rule's RuleId, so CreateUltraTreeNode can address cells by rule id
		/// and ResponsiveRules_ItemRemoved can find the column. The Tag holds the rule object,
		/// which is how activation, header clicks and renames recognise rule columns.
		/// </summary>
		private UltraTreeNodeColumn AddColumnForRule(ThemeResponsiveRule rule)
		{
			// Labels are embedded in the cells as soon as any rule column exists.
			// ResponsiveRules_ItemRemoved switches back to a header once only the main column
			// remains.
			m_columnsSet.LabelPosition = NodeLayoutLabelPosition.Embedded;
			UltraTreeNodeColumn resetColumn = m_columnsSet.Columns.Add(rule.RuleId);

			resetColumn.AllowCellEdit = AllowCellEdit.FullEdit;
			resetColumn.Text = rule.RuleName;
			resetColumn.LayoutInfo.SpanX = 1;
			resetColumn.LayoutInfo.SpanY = 1;

			rule.PropertyValueChanged += rule_PropertyValueChanged;
			resetColumn.Tag = rule;
			Size size = new System.Drawing.Size(150, 20);
			resetColumn.LayoutInfo.MinimumCellSize = ScreenDPI.GetSize(size.Width, size.Height);
			return resetColumn;
		}

		/// <summary>
		/// A rename updates the header of the column whose Tag is the same rule object, compared by
		/// reference. Any property change of a rule marks the document changed.
		/// </summary>
		private void rule_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (e.Name == "RuleName")
			{
				foreach (UltraTreeNodeColumn col in m_columnsSet.Columns)
				{
					if (col.Tag == e.Sender)
					{
						col.Text = e.Value.ToString();
						break;
					}
				}
			}

			DocumentChanged();
		}

		#region Filter

		/// <summary>
		/// Starts a filter pass when the worker is idle. If a pass is queued or running, the
		/// handler asks it to cancel and returns, and the latest text is read again when a
		/// cancelled run completes.
		/// </summary>
		private void tbFilter_TextChanged(object sender, EventArgs e)
		{
			if (Worker.CancellationPending)
			{
				return;
			}
			if (Worker.IsBusy)
			{
				Worker.CancelAsync();
				return;
			}
			Worker.RunWorkerAsync(m_Filter.Text);
		}

		/// <summary>
		/// Runs on the thread that started the worker. Errors are logged through their inner
		/// exception; a cancelled run starts again with whatever the filter box holds now.
		/// </summary>
		private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				ExceptionManager.LogException(e.Error.InnerException);
				return;
			}
			if (e.Cancelled)
			{
				Worker.RunWorkerAsync(m_Filter.Text);
			}
		}

		/// <summary>
		/// Depth-first search in pre-order over the descendants of parent; parent itself is not
		/// compared. Text must match exactly and case-sensitively. Returns the first hit, or null.
		/// </summary>
		private UltraTreeNode FindNodeWithName(string name, UltraTreeNode parent)
		{
			foreach (var node in parent.Nodes.OfType<UltraTreeNode>())
			{
				if (node.Text == name)
					return node;

				var result = FindNodeWithName(name, node);
				if (result != null)
					return result;
			}

			return null;
		}

		/// <summary>
		/// Visits every node breadth-first and recomputes its visibility from the filter text. An
		/// empty filter shows everything except hidden styles while they are off. Nodes without a
		/// Tag, such as category folders, always pass the text test. A trailing comma switches to a
		/// case-insensitive substring match; otherwise the filter must be a case-insensitive
		/// prefix.
		/// </summary>
		public void FilterNodes()
		{
			string filter = m_Filter.Text.Trim();
			Queue<UltraTreeNode> nodesToVisit = new Queue<UltraTreeNode>(TreeView.Nodes.OfType<UltraTreeNode>());
			while (nodesToVisit.Any())
			{
				UltraTreeNode curr = nodesToVisit.Dequeue();
				// Example: "btn," matches "MainBtnOk" because "mainbtnok" contains "btn"; plain
				// "Btn" matches "BtnOk" but not "MainBtn".
				bool commaclass = filter.Length > 0 && filter[filter.Length - 1] == ',';
				curr.Visible = (filter.Length == 0 || curr.Tag == null ||
								(commaclass ?
									curr.Text.ToLower().Contains(filter.Substring(0, filter.Length - 1).ToLower()) :
									curr.Text.StartsWith(filter, StringComparison.CurrentCultureIgnoreCase))) &&
								!(curr.Tag is ThemeStyle && !m_ShowingHiddenThemeStyles && UltraTreeNodesByHiddenThemeStyle.ContainsKey((ThemeStyle)curr.Tag));

				// Parents are visited before their children, so an ancestor hidden by the filter
				// is turned back on here when a descendant matches. The loop stops at the first
				// ancestor that is already visible.
				if (curr.Visible)
				{
					// Make all parents visible
					for (UltraTreeNode parent = curr.Parent; parent != null && !parent.Visible; parent = parent.Parent)
					{
						parent.Visible = true;
					}

					// With a filter, each match is scrolled into view; without one, visible nodes
					// are collapsed so the block below can open the default levels.
					if (filter != string.Empty)
						curr.BringIntoView(true);
					else
						curr.Expanded = false;
				}

				foreach (UltraTreeNode child in curr.Nodes)
				{
					nodesToVisit.Enqueue(child);
				}
			}

			if (filter == string.Empty)
			{
				// Only the first top-level node (the theme root) and its direct children, the
				// categories, are expanded; the break skips any later top-level nodes.
				TreeView.CollapseAll();
				foreach (UltraTreeNode category in TreeView.Nodes)
				{
					category.Expanded = true;
					foreach (UltraTreeNode categoryItem in category.Nodes)
						categoryItem.Expanded = true;
					break;
				}
			}
		}

		/// <summary>
		/// Runs on a pool thread. The one-second sleep is the debounce window. Invoke blocks until
		/// FilterNodes has run on the UI thread, because tree nodes may only be changed there.
		/// </summary>
		private void Worker_DoWork(object sender, DoWorkEventArgs e)
		{
			System.Threading.Thread.Sleep(1000);
			Invoke(new VoidDelegate(FilterNodes));
		}

		#endregion
		#region Tree keyboard handling

		/// <summary>
		/// The key is recorded for every key so KeyUp can ignore a Return whose key-down went
		/// elsewhere. For navigation keys outside edit mode, the active cell is cleared and its
		/// column remembered, so the tree moves between nodes; AfterSelect then reactivates the
		/// same column on the new node.
		/// </summary>
		private void themeStylesTreeView_KeyDown(object sender, KeyEventArgs e)
		{
			m_LastKeyDown = e.KeyCode;
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up ||
				e.KeyCode == Keys.Right || e.KeyCode == Keys.Left ||
				e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
			{
				if (TreeView.ActiveCell != null)
				{
					if (!TreeView.ActiveCell.IsInEditMode)
					{
						m_IsKeyDown = true;
						m_KeyDownColumnKey = TreeView.ActiveCell.Column.Key;
						TreeView.ActiveCell = null;
					}
				}
			}
		}
		/// <summary>
		/// Set when a rejected rename reopens the name cell for editing. It stops the Return key-up
		/// that follows from closing that edit again; each Return key-up clears it.
		/// </summary>
		private bool m_KeepCellEdit = false;
		/// <summary>
		/// Return outside edit mode on a style node of an editable editor adds a child class, the
		/// same as the AddClassThemeStyle command. That command starts editing the new node's name.
		/// Return while editing ends the edit unless m_KeepCellEdit asks to keep it.
		/// </summary>
		private void themeStylesTreeView_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && m_LastKeyDown == Keys.Return && SelectedNode != null && SelectedCell != null)
			{
				if (!SelectedCell.IsInEditMode)
				{
					if (!ReadOnly)
					{
						if ((SelectedNode.Tag is ThemeStyle))
						{
							ExecuteAddClassThemeStyle(null);
						}
					}
				}
				else
				{
					if (!m_KeepCellEdit)
					{
						SelectedCell.EndEdit(false);
					}

				}
				m_KeepCellEdit = false;
			}
		}

		bool m_IsKeyDown;
		string m_KeyDownColumnKey;
		/// <summary>
		/// Finishes the keyboard move started in KeyDown by activating the remembered column's cell
		/// on the newly active node.
		/// </summary>
		private void themeStylesTreeView_AfterSelect(object sender, SelectEventArgs e)
		{
			if (m_IsKeyDown)
			{
				m_IsKeyDown = false;
				TreeView.ActiveCell = TreeView.ActiveNode.Cells[m_KeyDownColumnKey];
			}
		}

        private Keys m_LastKeyDown;


		#endregion
		#endregion
		#endregion

		public override bool ReadOnly { get; set; }

		/// <summary>
		/// In read-only mode the item is wrapped in ReadOnlyProperties before it reaches the
		/// property grid, so it is shown but not edited there.
		/// </summary>
		private void SetSelection(object item)
		{
			if (ReadOnly)
			{
				base.SetSelection(new ReadOnlyProperties(item), null);
			}
			else
				base.SetSelection(item, null);

		}

		#region Event handling

		/// <summary>
		/// Pushes the edited cell text back into the style. For empty text, a rule cell is left as
		/// it is and the main cell gets the current name back. Non-empty text becomes the
		/// ThemeStyleName property, and ThemeStyle_PropertyValueChanged validates it and may revert
		/// it.
		/// </summary>
		private void themeStylesTreeView_AfterCellExitEditMode(object sender, AfterCellExitEditModeEventArgs e)
		{
			ThemeStyle ts = e.Node.Tag as ThemeStyle;
			if (ts != null)
			{
				if (string.IsNullOrEmpty(e.Cell.Text))
				{
					if (e.Column.Tag is ThemeResponsiveRule)
						return;

					e.Cell.Value = ts.Name;
					return;
				}
				// Detaches any rule-style handler from the previous cell before the property grid
				// switches to the renamed style.
				ResetPreviousSelection();
				ts.SetPropertyValue("ThemeStyleName", e.Cell.Text);
				SetSelection(ts);
			}

			// Gives focus back to the tree so keyboard navigation continues after the edit.
			this.themeStylesTreeView.Focus();
		}

		#endregion

		#region Protected Properties

		/// <summary>
		/// The same part seen through its styles-container interface; the preview CSS and image
		/// export go through it.
		/// </summary>
		public IStylesContainer StylesContainer
		{
			get { return Part; }
		}

		public ThemeStylesPart Part
		{
			get { return base.Part as ThemeStylesPart; }
		}

		/// <summary>
		/// The fonts part of the same theme, looked up by the fonts part type's GUID in
		/// Object.Parts.
		/// </summary>
		public ThemeFontsPart FontPart
		{
			get { return Object.Parts[typeof(ThemeFontsPart).GUID] as ThemeFontsPart; }
		}

		#endregion

		#region BaseEditor and IActionExecutor members

		#region Viewing
		/// <summary>
		/// Called when the editor is shown. It attaches the cell-activation handler and the model
		/// handlers, registers the commands and builds the tree. BasePath is set to the temporary
		/// path only for the duration of the image save and is then reset to an empty value.
		/// </summary>
		public override void OnViewedChanged()
		{
			TreeView.AfterCellActivate += TreeView_AfterCellActivate;
			UIServices.TrackSelection.OnSelectChange(this);
			TrackThemePropertyChanges();
			TrackThemeResponsiveRulesChanges();
			InitializeCommands();
			UpdateClasses();
			// Save the images next to the css for live preview to work
			Object["BasePath"] = PathHelper.TemporaryPath;
			StylesContainer.SaveImagesTo(PathHelper.TemporaryPath);
			Object["BasePath"] = "";
			SetupEditorType();
		}

		/// <summary>
		/// Full rebuild used on view, after reordering rules, on theme type change and after CSS
		/// import. Both maps are recreated before PopulateThemeStylesTree fills them.
		/// TrackThemeStylePropertyChanges detaches all earlier style handlers before attaching new
		/// ones. The preview is reloaded only if the theme type changed, and a CSS refresh is
		/// queued.
		/// </summary>
		private void UpdateClasses()
		{
			ClearTreeNode();
			UltraTreeNodesByThemeStyle = new Dictionary<ThemeStyle, UltraTreeNode>();
			UltraTreeNodesByHiddenThemeStyle = new Dictionary<ThemeStyle, UltraTreeNode>();
			PopulateThemeStylesTree();
			TrackThemeStylePropertyChanges();

			LoadPreview();
			UpdatePreviewAsync();

			TrackThemePaletteColorChanges();
		}

		private void SetupEditorType()
		{
			bool loadSd = EnableResposiveRule;
		}

		private UltraTree TreeView
		{
			get { return this.themeStylesTreeView; }
		}

		/// <summary>
		/// Set by LoadPreview. It is null for any theme type other than "idWeb", so every preview
		/// call first checks it or relies on a query that hides the command.
		/// </summary>
		private Packages.ThemesEditor.UI.Controls.IThemePartPreview Preview { get; set; }

		#region Data loading
		/// <summary>
		/// Builds the whole tree. The theme root comes first, with one folder node per category
		/// from theme.TypeInfo, then each style under its category folder (or under the root when
		/// it has no category) together with its children and hidden children. Fonts go under the
		/// Fonts folder and transforms under the transformations folder. The monitor of Object is
		/// held for the whole build.
		/// </summary>
		private void PopulateThemeStylesTree()
		{
			Theme theme = (Theme)Object;

			using (new Architecture.Common.Cache.ScopedModelObjectCache())
			{
				lock (Object)
				{
					UltraTreeNode root = TreeView.Nodes.Add();
					root.AllowCellEdit = this.AllowEdit;
					root.Override.SelectionType = SelectType.Single;
					root.Text = Object.Name;
					root.Key = NodeKeys.Root;
					root.Tag = Object;
					root.Override.ColumnSet = this.ColumnSet;

					root.Cells[COL_MAIN_KEY].Value = Object.Name;
					KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(Object);
					// Without an object descriptor, image 0 is used, which LoadImages fills with
					// the theme icon.
					root.Override.NodeAppearance.Image = descriptor != null ? descriptor.Bitmap : imageList1.Images[0];
					root.Cells[COL_MAIN_KEY].Appearance.Image = descriptor != null ? descriptor.Bitmap : imageList1.Images[0];

					Dictionary<string, UltraTreeNode> ultraTreeNodesByCategory = new Dictionary<string, UltraTreeNode>();

					foreach (string category in theme.TypeInfo.GetCategories())
					{
						UltraTreeNode categoryNode = root.Nodes.Add();
						categoryNode.AllowCellEdit = this.AllowEdit;
						// The key is the category name plus "Root", so categories named "Custom",
						// "Fonts" and "Transformations" produce the NodeKeys nodes looked up
						// elsewhere.
						categoryNode.Key = category + "Root";
						categoryNode.Text = category;
						categoryNode.Override.NodeAppearance.Image = imageList1.Images[1];
						categoryNode.Override.ExpandedNodeAppearance.Image = imageList1.Images[2];
						categoryNode.Override.ColumnSet = this.ColumnSet;

						categoryNode.Cells[COL_MAIN_KEY].Value = category;
						// Categories with an icon under their key, such as "ClassesRoot" or
						// "TransformationsRoot", get it; the rest fall back to image 1, the closed
						// folder.
						categoryNode.Cells[COL_MAIN_KEY].Appearance.Image = imageList1.Images[categoryNode.Key] ?? imageList1.Images[1];
						categoryNode.Override.SelectionType = SelectType.SelectTiled;
						ultraTreeNodesByCategory.Add(category, categoryNode);
					}

					// Sorting is turned on after the folders are added; styles are also inserted
					// in name order.
					TreeView.Override.Sort = SortType.Ascending;

					foreach (ThemeStyle ts in StylesContainer.Styles.OrderBy(s => s.Name))
					{
						UltraTreeNode categoryNode;
						string category = theme.TypeInfo.GetStyleCategory(ts);
						if (string.IsNullOrEmpty(category))
						{
							categoryNode = root;
						}
						else
						{
							// GetStyleCategory must return one of the names from GetCategories;
							// any other name makes the dictionary indexer throw
							// KeyNotFoundException.
							categoryNode = ultraTreeNodesByCategory[category];
						}
						UltraTreeNode node = AddUltraTreeNode(categoryNode, ts);

						// Class nodes use single selection; other styles take the selection type
						// of their category folder through AddUltraTreeNode.
						if (category == "Classes")
							node.Override.SelectionType = SelectType.Single;

						AddChildNodes(node, ts.Styles);
						// Hidden nodes are appended after the real children, so a real child and a
						// hidden one can sit under the same parent.
						AddHiddenThemeStyleChildNodes(node);
					}

					// Looks up the folder created for the "Fonts" category; see the key rule
					// above.
					UltraTreeNode fontNode = TreeView.GetNodeByKey(NodeKeys.Fonts);
					foreach (ThemeFont f in FontPart.Fonts.OrderBy(s => s.Name))
					{
						UltraTreeNode uFontNode = fontNode.Nodes.Add();
						uFontNode.Text = f.Name;
						uFontNode.Cells[COL_MAIN_KEY].Value = f.Name;
						uFontNode.Tag = f;
						f.PropertyValueChanged += ThemeFont_PropertyValueChanged;
						uFontNode.AllowCellEdit = this.AllowEdit;
						uFontNode.Override.NodeAppearance.Image = this.GetIcon("Font");
						uFontNode.Cells[COL_MAIN_KEY].Appearance.Image = this.GetIcon("Font");
					}

					UltraTreeNode transformNode = TreeView.GetNodeByKey("TransformationsRoot");
					if (transformNode != null)
					{
						foreach (ThemeTransform f in Part.Transforms.OrderBy(s => s.Name))
						{
							UltraTreeNode uTransformNode = transformNode.Nodes.Add();
							uTransformNode.Text = f.Name;
							uTransformNode.Cells[COL_MAIN_KEY].Value = f.Name;
							uTransformNode.Tag = f;
							f.PropertyValueChanged += ThemeTransform_PropertyValueChanged;
							uTransformNode.Override.NodeAppearance.Image = this.GetIcon("Transform");
							uTransformNode.Cells[COL_MAIN_KEY].Appearance.Image = this.GetIcon("Transform");
						}
					}

					// Opens the root and every category, then selects and activates the root so
					// the property grid starts on the theme.
					root.Expanded = true;
					foreach (UltraTreeNode node in ultraTreeNodesByCategory.Values)
					{
						node.Expanded = true;
					}
					root.Selected = true;
					TreeView.ActiveNode = root;
					TreeView.Select();
				}
			}
		}

		private void ClearTreeNode()
		{
			themeStylesTreeView.Nodes.Clear();
		}

		/// <summary>
		/// Enumerates a subtree in post-order: each node's descendants are yielded before the node
		/// itself.
		/// </summary>
		private IEnumerable<UltraTreeNode> GetNodes(TreeNodesCollection nodes)
		{
			foreach (UltraTreeNode node in nodes)
			{
				foreach (UltraTreeNode child in GetNodes(node.Nodes))
				{
					yield return child;
				}

				yield return node;
			}
		}

		/// <summary>
		/// Creates the node through CreateUltraTreeNode and copies the parent's selection type to
		/// it. It records the node as predefined when the part names this style as the predefined
		/// one for its base class. Styles with any non-default property are bolded. The node is
		/// registered in UltraTreeNodesByThemeStyle, replacing an earlier node for the same style.
		/// </summary>
		private UltraTreeNode AddUltraTreeNode(UltraTreeNode parentNode, ThemeStyle themeStyle)
		{
			UltraTreeNode childNode = CreateUltraTreeNode(parentNode, themeStyle);
			childNode.Override.SelectionType = parentNode.Override.SelectionType;

			// Keep track of predefined nodes
			if (!String.IsNullOrEmpty(themeStyle.BaseClassName))
			{
				if (Part.PredefinedStyles.ContainsKey(themeStyle.BaseClassName))
				{
					if ((Object is Theme && Part.PredefinedStyles.GetName(themeStyle.BaseClassName) == themeStyle.Name) ||
						Part.PredefinedStyles.GetName(themeStyle.BaseClassName) == themeStyle.Name)
					{
						m_predefinedNodes[themeStyle.BaseClassName] = childNode;
					}
				}
			}

			if (!themeStyle.HasAllPropertiesDefault())
			{
				childNode.Cells[COL_MAIN_KEY].Appearance.FontData.Bold = DefaultableBoolean.True;
			}

			UltraTreeNode outUltraTreeNode;
			// A rebuilt or re-added style points at its newest node, so later renames reach the
			// node that is on screen.
			if (UltraTreeNodesByThemeStyle.TryGetValue(themeStyle, out outUltraTreeNode))
				UltraTreeNodesByThemeStyle[themeStyle] = childNode;
			else
				UltraTreeNodesByThemeStyle.Add(themeStyle, childNode);

			return childNode;
		}

		/// <summary>
		/// Adds a node for the style under parentNode and fills its cells. It does not register the
		/// node in any map; AddUltraTreeNode and AddHiddenThemeStyleChildNodes do that.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private UltraTreeNode CreateUltraTreeNode(UltraTreeNode parentNode, ThemeStyle themeStyle)
		{
			UltraTreeNode childNode = parentNode.Nodes.Add();
			childNode.Text = themeStyle.Name;
			childNode.Tag = themeStyle;
			childNode.Override.ColumnSet = ColumnSet;

			childNode.Cells[COL_MAIN_KEY].Value = themeStyle.Name;

			// Each responsive variant writes its CSS body into the cell keyed by its
			// ResponsiveRuleId and makes that cell editable. Variants whose rule has no column are
			// skipped.
			IEnumerable<ThemeStyle> responsiveStyles = themeStyle.GetRecursiveResponsiveStyles();
			if (responsiveStyles != null)
			{
				foreach (ThemeStyle childstyle in responsiveStyles)
				{
					if (childNode.Cells.Exists(childstyle.GetPropertyValue<string>("ResponsiveRuleId")))
					{
						childNode.Cells[childstyle.GetPropertyValue<string>("ResponsiveRuleId")].Value = GetResponsiveStyleText(childstyle);
						childNode.Cells[childstyle.GetPropertyValue<string>("ResponsiveRuleId")].AllowEdit = AllowCellEdit.FullEdit;
					}
				}
			}

			// The icon key is the base class name. Styles without one get the key from their
			// runtime type, tested as element, id, then class, so the first match wins. GetIcon
			// falls back to image 0 for keys with no icon.
			string key = themeStyle.BaseClassName;
			if (key == null)
			{
				if (themeStyle is ElementThemeStyle)
					key = "Element";
				else if (themeStyle is IdThemeStyle)
					key = "Id";
				else if (themeStyle is ClassThemeStyle)
					key = "Class";
			}

			childNode.Override.NodeAppearance.Image = GetIcon(key);
			childNode.Cells[COL_MAIN_KEY].Appearance.Image = GetIcon(key);

			return childNode;
		}

		/// <summary>
		/// Adds the styles depth-first and sorted by name at each level. Only children of style
		/// nodes get edit rights and label editing; top-level styles under a category keep the
		/// defaults.
		/// </summary>
		private void AddChildNodes(UltraTreeNode parentNode, ThemeStyleCollection themeStyles)
		{
			foreach (ThemeStyle childStyle in themeStyles.OrderBy(s => s.Name))
			{
				UltraTreeNode childNode = AddUltraTreeNode(parentNode, childStyle);

				if (parentNode.Tag is ThemeStyle)
				{
					childNode.AllowCellEdit = this.AllowEdit;
					childNode.Override.LabelEdit = DefaultableBoolean.True;
				}

				AddChildNodes(childNode, childStyle.Styles);
			}
		}

		/// <summary>
		/// Falls back to image 0, the theme icon, for any key LoadImages did not add.
		/// </summary>
		private Image GetIcon(string className)
		{
			return imageList1.Images.ContainsKey(className) ? imageList1.Images[className] : imageList1.Images[0];
		}
		#endregion

		#region OnUpdate
		/// <summary>
		/// Paired with StopTrackingResponsiveRules. While attached, adding or removing a rule adds
		/// or drops its column.
		/// </summary>
		private void TrackThemeResponsiveRulesChanges()
		{
			Part.ResponsiveRules.ItemAdded += new EventHandler<CollectionItemEventArgs<ThemeResponsiveRule>>(ResponsiveRules_ItemAdded);
			Part.ResponsiveRules.ItemRemoved += new EventHandler<CollectionItemEventArgs<ThemeResponsiveRule>>(ResponsiveRules_ItemRemoved);
		}
		/// <summary>
		/// Theme-level subscriptions: property changes of the KB object and, for themes, notices of
		/// styles created elsewhere.
		/// </summary>
		private void TrackThemePropertyChanges()
		{
			Object.PropertyValueChanged += new PropertyValueChangedHandler(Theme_PropertyValueChanged);
			if (Object is Theme)
				(Object as Theme).OnThemeStyleCreated += new EventHandler<Architecture.Common.Events.PropertyBagEventArgs>(OnThemestyleCreated);
		}

		/// <summary>
		/// Any theme property change marks the document dirty. A non-empty new Name from a Theme
		/// sender updates the root cell. ThemeType triggers a full rebuild, because categories,
		/// rule columns and the preview depend on it. A new palette id moves the colour
		/// subscription to the new palette.
		/// </summary>
		private void Theme_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			DocumentChanged();
			if (string.Compare(e.Name, "Name", StringComparison.InvariantCulture) == 0)
			{
				string newName = e.Value as string;
				if (!(string.IsNullOrEmpty(newName)) && !(e.Sender as Theme == null))
				{
					UltraTreeNode root = TreeView.GetNodeByKey(NodeKeys.Root);
					if (root != null)
					{
						root.Cells[COL_MAIN_KEY].Value = (e.Value as string);
						return;
					}
				}
			}
			else if (e.Name == "ThemeType")
			{
				UpdateClasses();
			}
			else if (e.Name == "idColorPalette")
			{
				TrackThemePaletteColorChanges();
			}
		}

		/// <summary>
		/// Detaches every tracked handler, hidden ones included, then attaches to every style from
		/// GetAllStyles, so repeated rebuilds do not stack handlers.
		/// </summary>
		private void TrackThemeStylePropertyChanges()
		{
			StopTrackingThemeStyles();

			foreach (ThemeStyle themeStyle in StylesContainer.GetAllStyles())
			{
				StartTrackingThemeStyleChanges(themeStyle);
			}
		}

		/// <summary>
		/// Ignored while CSS import runs, so a bulk import does not refresh the tree and preview
		/// once per property. An external-class change re-selects the style to refresh the grid. A
		/// style that gains a non-default property is bolded. A name change is validated first.
		/// Afterwards the preview is refreshed, images are re-exported when an image value was set,
		/// the document is marked changed and OnThemeStyleChanged is raised.
		/// </summary>
		private void ThemeStyle_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (m_importingCSS)
				return;

			if (e.Name == "ThemeStyleExternalClass")
			{
				ResetPreviousSelection();
				base.SetSelection(new[] { sender }, null);
			}

			ThemeStyle style = (ThemeStyle)e.Sender;
			if (!style.HasAllPropertiesDefault())
			{
				UltraTreeNode uNode;
				if (UltraTreeNodesByThemeStyle.TryGetValue(style, out uNode))
					uNode.Cells[COL_MAIN_KEY].Appearance.FontData.Bold = DefaultableBoolean.True;
			}

			if (string.Compare(e.Name, "ThemeStyleName", StringComparison.InvariantCulture) == 0)
			{
				string newName = e.Value as string;
				// An invalid or empty name is put back silently, without raising this event again.
				// The cell shows the old name, and editing is reopened through BeginInvoke, so it
				// starts after the current edit has finished closing.
				if (string.IsNullOrEmpty(newName) || !ValidateName(newName, style))
				{
					style.SilentSetPropertyValue("ThemeStyleName", e.OldValue);
					UltraTreeNode uNode;
					if (UltraTreeNodesByThemeStyle.TryGetValue(style, out uNode))
					{
						uNode.Cells[COL_MAIN_KEY].Value = (e.OldValue as string);
						this.TreeView.BeginInvoke((MethodInvoker)(() =>
						{
							m_KeepCellEdit = true;
							uNode.Cells[COL_MAIN_KEY].BeginEdit();
						}));
					}
					return;
				}
				UpdateNodeName(newName, e.Sender as ThemeStyle);
			}
			UpdatePreviewAsync();

			if (e.Value is LocalizableImageReference)
			{
				Object["BasePath"] = PathHelper.TemporaryPath;
				StylesContainer.SaveImagesTo(PathHelper.TemporaryPath);
				Object["BasePath"] = "";
			}

			DocumentChanged();
			if (OnThemeStyleChanged != null)
				OnThemeStyleChanged(this, new ThemeStyleEventArgs { Style = (ThemeStyle)e.Sender, Part = Part });
		}
		/// <summary>
		/// Moves the colour subscription to the theme's current palette. Palette colours only
		/// matter for the preview, so without a preview nothing is attached and the field is
		/// cleared.
		/// </summary>
		private void TrackThemePaletteColorChanges()
		{
			StopTrackingThemeColors();

			if (Preview != null)
			{
				Theme theme = (Theme)Object;
				m_ColorPalette = theme.ColorPalette;
				if (m_ColorPalette != null)
				{
					m_ColorPalette.ThemeColors.AfterModified += ThemeColors_AfterModified;
				}
			}
			else
				m_ColorPalette = null;
		}

		/// <summary>
		/// Any palette colour change only re-renders the preview; the tree shows no colours.
		/// </summary>
		private void ThemeColors_AfterModified(object sender, Udm.Framework.EntityEventArgs e)
		{
			UpdatePreviewAsync();
		}

		/// <summary>
		/// Updates only the main cell of the mapped node; styles without a map entry are skipped.
		/// </summary>
		private void UpdateNodeName(string propertyValue, ThemeStyle themeStyle)
		{
			if (!(string.IsNullOrEmpty(propertyValue)) && themeStyle != null)
			{
				UltraTreeNode uNode;
				if (UltraTreeNodesByThemeStyle.TryGetValue(themeStyle, out uNode))
					uNode.Cells[COL_MAIN_KEY].Value = propertyValue;
			}
		}

		/// <summary>
		/// Referenceable styles need a unique name among all referenceable styles of the part. A
		/// class of that name may also exist in the model for another theme type. If that class is
		/// predefined, or is rooted at a different base class, the name is rejected with a message
		/// naming the other type. Non-referenceable styles only need a name unique among their
		/// non-referenceable siblings.
		/// </summary>
		private bool ValidateName(string propertyValue, ThemeStyle themeStyle)
		{
			if (themeStyle.IsReferenceable())
			{
				if (!ValidateName(propertyValue, themeStyle, Part.GetAllStyles().Where(t => t.IsReferenceable())))
					return false;
				ThemeClass themeClass = ThemeClass.Get(themeStyle.Part.Model, propertyValue);
				if (themeClass != null && !themeClass.HasThemeType(Part.KBObject.GetPropertyValue<string>("ThemeType")))
				{
					// The other type is inferred: an "idWeb" theme reports conflicts with "idSD",
					// and any other type reports conflicts with "idWeb".
					string newTipeneme = (string)Part.KBObject.GetPropertyValue("ThemeType") == "idWeb" ? "idSD" : "idWeb";
					if (themeClass.IsPredefined)
					{
						Jalnora.Common.Controls.Basic.StandardMessageBox.Error(Messages.FormatEntityIsPredefinedInThemesOfType(KBObjectDescriptor.Get(themeClass.Type).Name, themeClass.Name, GetThemeTypeDisplayName(newTipeneme)));
						return false;
					}
					else if (((ThemeStyleKBObject)themeClass).Root.Name != themeStyle.BaseClassName)
					{
						Jalnora.Common.Controls.Basic.StandardMessageBox.Error(Messages.FormatEntityAlreadydefinedInThemesOfType(KBObjectDescriptor.Get(themeClass.Type).Name, themeClass.Name, GetThemeTypeDisplayName(newTipeneme)));
						return false;
					}
				}
			}
			else
				return ValidateName(propertyValue, themeStyle, Part.GetAllStyles().Where(t => (!t.IsReferenceable() && t.Parent == themeStyle.Parent)));

			return true;
		}

		/// <summary>
		/// A transform name must match the entity name pattern and must not equal, ignoring case,
		/// the name of any other transform of the part.
		/// </summary>
		private bool ValidateName(string propertyValue, ThemeTransform transform)
		{
			if (!Jalnora.Udm.Framework.Entity.MatchesNameRegEx(propertyValue))
			{
				StandardMessageBox.Error(Messages.FormatInvalidCharactersInName(propertyValue));
				return false;
			}

			if (Part.Transforms.Any(t => (t != transform && string.Equals(propertyValue, t.Name, StringComparison.InvariantCultureIgnoreCase))))
			{
				StandardMessageBox.Error(Messages.FormatEntityAlreadyDefined(KBObjectDescriptor.Get(Genexus.Common.ObjClass.ThemeTransformation).Name, propertyValue));
				return false;
			}

			return true;
		}

		/// <summary>
		/// The pattern applies only to referenceable styles. The duplicate test skips the style
		/// itself by reference and ignores case, so "Title" and "title" conflict.
		/// </summary>
		private bool ValidateName(string propertyValue, ThemeStyle themeStyle, IEnumerable<ThemeStyle> themeStyles)
		{
			if (themeStyle.IsReferenceable() && !Jalnora.Udm.Framework.Entity.MatchesNameRegEx(propertyValue))
			{
				StandardMessageBox.Error(Messages.FormatInvalidCharactersInName(propertyValue));
				return false;
			}

			if (themeStyles.Any(t => (t != themeStyle && string.Equals(propertyValue, t.Name, StringComparison.InvariantCultureIgnoreCase))))
			{
				StandardMessageBox.Error(Messages.FormatEntityAlreadyDefined(KBObjectDescriptor.Get(Genexus.Common.ObjClass.ThemeClass).Name, propertyValue));
				return false;
			}

			return true;
		}

		/// <summary>
		/// Any value other than "idWeb" is shown with the smart device display name.
		/// </summary>
		private string GetThemeTypeDisplayName(string themeType)
		{
			if (themeType == "idWeb")
				return Genexus.Common.Resources.Messages.Web;
			else
				return Genexus.Common.Resources.Messages.Smartdevice;
		}
		#endregion

		#region Responsive Properties

		/// <summary>
		/// Undoes the side effects of the previous activation or header click. The rule-style
		/// handler is detached from a PropertiesObject held in the previous cell's Tag, if there is
		/// one, and a highlighted rule header goes back to white. Neither field is cleared here.
		/// </summary>
		private void ResetPreviousSelection()
		{
			if (m_previousSelectedCell != null)
			{
				PropertiesObject pObject = m_previousSelectedCell.Tag as PropertiesObject;
				if (pObject != null)
					pObject.PropertyValueChanged -= new PropertyValueChangedHandler(ruleStyle_PropertyValueChanged);
			}
			if (m_previousSelectedColumn != null)
			{
				m_previousSelectedColumn.HeaderAppearance.BackColor = Color.White;
			}
		}

		private UltraTreeNodeCell m_previousSelectedCell;
		private UltraTreeNodeColumn m_previousSelectedColumn;
		private bool m_importingCSS = false;
		/// <summary>
		/// Attached in OnViewedChanged. A rule cell on a style node shows that style's variant for
		/// the rule in the property grid and follows its changes; if there is no variant, nothing
		/// is selected. Any other cell selects the node's Tag, and SelectNode ignores the null Tag
		/// of folder nodes.
		/// </summary>
		private void TreeView_AfterCellActivate(object sender, EventArgs e)
		{
			ResetPreviousSelection();
			m_previousSelectedCell = SelectedCell;
			if (SelectedCell.Column.Tag is ThemeResponsiveRule && SelectedCell.Node.Tag is ThemeStyle)
			{
				if (SelectedCell.Node.Tag is ThemeStyle)
				{
					ThemeStyle responsiveStyle = this.SelectedRuleStyle;
					if (responsiveStyle != null)
					{
						responsiveStyle.PropertyValueChanged += new PropertyValueChangedHandler(ruleStyle_PropertyValueChanged);
						this.SelectNode(responsiveStyle);
					}
				}
			}
			else
			{
				this.SelectNode(SelectedCell.Node.Tag as PropertiesObject);
			}
		}

		/// <summary>
		/// Generation counter for preview refreshes. Each request and each preview replacement
		/// increments it, and a delayed refresh carries on only if its number is still the latest.
		/// </summary>
		private int m_UpdateCount = 0;
		/// <summary>
		/// Set by BtnOrderRules_Click so the next ColumnSet access rebuilds the rule columns.
		/// </summary>
		private bool m_refreshColumns = false;
		private ColorPalette m_ColorPalette;

		/// <summary>
		/// The variant of the active row's style for the active column's rule. The active cell must
		/// be in a rule column, because its column Tag is cast to ThemeResponsiveRule.
		/// </summary>
		private ThemeStyle SelectedRuleStyle
		{
			get
			{
				ThemeStyle themeStyle = SelectedCell.Node.Tag as ThemeStyle;
				if (themeStyle != null)
					return themeStyle.GetStyleForRuleId(((ThemeResponsiveRule)SelectedCell.Column.Tag).RuleId);
				else
					return null;
			}
		}

		/// <summary>
		/// Keeps the declarations of a CSS rule: the text after the first "{", cut at the first "}"
		/// after it, with newlines removed. Example: ".btn{color:red;\n}" becomes "color:red;\n}"
		/// at index 4, is cut at index 11, and ends as "color:red;".
		/// </summary>
		private string GetResponsiveStyleText(ThemeStyle style)
		{
			string styleText = style.GetStyleRule(false, null);

			int index = styleText.IndexOf("{");
			if ((index > 0) && (index < styleText.Length))
				styleText = styleText.Substring(index + 1);
			index = styleText.IndexOf("}");
			if ((index > 0) && (index < styleText.Length))
				styleText = styleText.Substring(0, index);
			styleText = styleText.Replace("\n", "");
			return styleText;
		}

		/// <summary>
		/// Keeps the active rule cell in step with edits made in the property grid, then refreshes
		/// the preview, marks the document changed and publishes the variant style.
		/// </summary>
		private void ruleStyle_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (this.SelectedRuleStyle != null)
			{
				this.SelectedCell.Value = GetResponsiveStyleText(this.SelectedRuleStyle);
				UpdatePreviewAsync();
				DocumentChanged();
				if (OnThemeStyleChanged != null)
					OnThemeStyleChanged(this, new ThemeStyleEventArgs { Style = this.SelectedRuleStyle, Part = Part });
			}
		}

		#endregion

		/// <summary>
		/// Stores the owning model and KB object on the object before it reaches the property grid.
		/// Fonts take them from the fonts part; everything else takes them from the styles part.
		/// Also refreshes the preview for the new selection.
		/// </summary>
		private void SelectNode(PropertiesObject selected)
		{
			if (selected != null)
			{
				if (selected is ThemeFont)
				{
					selected["Model"] = FontPart.Model;
					selected["GeneXusObject"] = FontPart.KBObject;
				}
				else
				{
					selected["Model"] = Part.Model;
					selected["GeneXusObject"] = Part.KBObject;
				}
				SetSelection(selected);
				UpdatePreview();
			}
		}

		/// <summary>
		/// Walks up the element chain from the click point. A right click activates the cell under
		/// the cursor on the way. A click on a rule column header highlights it, shows the rule in
		/// the grid and remembers the column for rule removal. A right click without modifier keys
		/// opens the node menu, or the tree menu on empty space.
		/// </summary>
		private void TreeView_MouseClick(object sender, MouseEventArgs e)
		{
			UIElement uiElement = (sender as UltraTree).UIElement;

			UIElement element = null;
			if (uiElement != null)
				element = uiElement.ElementFromPoint(e.Location);

			UltraTreeNodeColumnHeaderUIElement col = null;
			while (element != null)
			{
				if (e.Button == MouseButtons.Right)
				{
					var cellEle = element as UltraTreeNodeCellUIElement;
					if (cellEle != null)
						cellEle.Cell.Activate();
				}
				col = element as UltraTreeNodeColumnHeaderUIElement;
				if (col != null)
					break;

				element = element.Parent;
			}

			if (col != null && col.Column.Tag is PropertiesObject)
			{
				ResetPreviousSelection();
				col.Column.HeaderAppearance.BackColor = Color.LightGray;
				SetSelection(col.Column.Tag);
				m_previousSelectedColumn = col.Column;
			}

			if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None)
			{
				UltraTreeNode firstNode = TreeView.GetNodeFromPoint(e.Location);
				if (firstNode != null)
				{
					if (!firstNode.Selected)
					{
						TreeView.ActiveNode = firstNode;
						TreeView.SelectedNodes.Clear();
						firstNode.Selected = true;
					}
					UIServices.Menu.ShowContextMenu(Package.My.Id, MenuKeys.ThemeStylesPartEditorContextForNode, this.PointToScreen(e.Location));
				}
				else
					UIServices.Menu.ShowContextMenu(Package.My.Id, MenuKeys.ThemeStylesPartEditorContextForTree, this.PointToScreen(e.Location));
			}
		}

		/// <summary>
		/// Responsive rules, their columns and their commands exist only for themes whose ThemeType
		/// is "idWeb".
		/// </summary>
		private bool EnableResposiveRule
		{
			get { return Part.KBObject.GetPropertyValue<string>("ThemeType") == "idWeb"; }
		}
		#region Command handling

		/// <summary>
		/// Each command gets an execute handler and, except for expand and collapse, a query
		/// handler that sets its state. Delete is registered but always invisible. The rule
		/// commands are registered only for "idWeb" themes.
		/// </summary>
		private void InitializeCommands()
		{
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Copy, ExecuteCopyIfAllowed, QueryCopy);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Cut, ExecuteCutIfAllowed, QueryCut);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Paste, ExecutePasteIfAllowed, QueryEdition);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Delete, ExecuteDummy, QueryInvisible);
			AddCommand(Commands.CommandKeys.Themes.ThemeClassReferences, ExecuteThemeClassReferences, QueryThemeClassReferences);
			AddCommand(Commands.CommandKeys.Themes.ShowHiddenThemeStyles, ExecuteShowHiddenThemeStyles, QueryShowHiddenThemeStyles);
			AddCommand(Commands.CommandKeys.Themes.HideHiddenThemeStyles, ExecuteHideHiddenThemeStyles, QueryHideHiddenThemeStyles);
			AddCommand(Commands.CommandKeys.Themes.AddClassThemeStyle, ExecuteAddClassThemeStyle, QueryAddClassThemeStyle);
			AddCommand(Commands.CommandKeys.Themes.CopyProperties, ExecuteCopyProperties, QueryCopy);
			AddCommand(Commands.CommandKeys.Themes.CopyAllProperties, ExecuteCopyAllProperties, QueryCopy);
			AddCommand(Commands.CommandKeys.Themes.PasteProperties, ExecutePasteProperties, QueryEdition);
			AddCommand(Commands.CommandKeys.Themes.SetAsDefaultClass, ExecuteSetAsDefaultClass, QuerySetAsDefaultClass);
			AddCommand(Commands.CommandKeys.Themes.RemoveClassThemeStyle, ExecuteRemoveClassThemeStyle, QueryRemoveClassThemeStyle);
			if (EnableResposiveRule)
			{
				AddCommand(Commands.CommandKeys.Themes.RemoveResponsiveRule, ExecuteRemoveResponsiveRule, QueryRemoveResponsiveRule);
				AddCommand(Commands.CommandKeys.Themes.AddResponsiveRule, ExecuteAddResponsiveRule, QueryAddResponsiveRule);
			}
			AddCommand(Commands.CommandKeys.Themes.AddElementThemeStyle, ExecuteAddElementThemeStyle, QueryAddElementThemeStyle);
			AddCommand(Commands.CommandKeys.Themes.RemoveElementThemeStyle, ExecuteRemoveElementThemeStyle, QueryRemoveElementThemeStyle);
			AddCommand(Commands.CommandKeys.Themes.AddIdThemeStyle, ExecuteAddIdThemeStyle, QueryAddIdThemeStyle);
			AddCommand(Commands.CommandKeys.Themes.RemoveIdThemeStyle, ExecuteRemoveIdThemeStyle, QueryRemoveIdThemeStyle);
			AddCommand(Commands.CommandKeys.Themes.GotoCssDefinitionThemeStyle, ExecuteGotoCssDefinitionThemeStyle, QueryGotoCssDefinitionThemeStyle);
			AddCommand(Commands.CommandKeys.Themes.ImportCSS, ExecuteImportCSS, QueryImportCSS);
			AddCommand(Commands.CommandKeys.Themes.AddFont, ExecuteAddFont, QueryAddFont);
			AddCommand(Commands.CommandKeys.Themes.RemoveFont, ExecuteRemoveFont, QueryRemoveFont);
			AddCommand(Commands.CommandKeys.Themes.AddTransform, ExecuteAddTransform, QueryAddTransform);
			AddCommand(Commands.CommandKeys.Themes.RemoveTransform, ExecuteRemoveTransform, QueryRemoveTransform);
			AddCommand(Commands.CommandKeys.Themes.ExpandAllThemeClass, ExecuteExpandAllThemeClass);
			AddCommand(Commands.CommandKeys.Themes.ExpandSubTreeThemeClass, ExecuteExpandSubTreeThemeClass);
			AddCommand(Commands.CommandKeys.Themes.CollapseAllThemeClass, ExecuteCollapseAllThemeClass);
		}
		#region Preview

		/// <summary>
		/// Renders the selected style in the preview. The style's sample HTML has the current CSS
		/// put in place of "{1}". Without a style node the browser is cleared. When the preview
		/// shows its source view, it also jumps to the style's CSS definition.
		/// </summary>
		private void UpdatePreview()
		{
			if (Preview == null)
				return;

			ThemeStyle style = null;
			if ((SelectedNode != null) && (SelectedNode.Tag is ThemeStyle))
			{
				style = SelectedNode.Tag as ThemeStyle;
			}

			if (style != null)
			{
				string html = PreviewHelper.GetPreviewHtmlSource(style);

				// Update preview without changing the HTML
				// Load the CSS directly on preview
				string css = Preview.GetSource();
				if (css != null)
					// Update relative path for temporary files
					Preview.SetBrowser(html.Replace("{1}", css.Replace("url(", "url(" + PathHelper.TemporaryPath)));
			}
			else
			{
				Preview.SetBrowser(String.Empty);
			}

			if (Preview.IsSourceSelected())
				ExecuteGotoCssDefinitionThemeStyle(new CommandData());
		}

		#endregion
		/// <summary>
		/// Asks before deleting a style, showing its name.
		/// </summary>
		private static bool ConfirmDelete(ThemeStyle themeStyle)
		{
			return StandardMessageBox.Confirm(string.Format(CultureInfo.CurrentCulture, Messages.AskWantToDeleteNode, (themeStyle.Name)));
		}

		private static bool ConfirmDelete(ThemeResponsiveRule rule)
		{
			return StandardMessageBox.Confirm(string.Format(CultureInfo.CurrentCulture, Messages.AskWantToDeleteResponsiveRule, rule.RuleName));
		}

		private static bool ConfirmDelete(ThemeTransform themeTransform)
		{
			return StandardMessageBox.Confirm(string.Format(CultureInfo.CurrentCulture, Messages.AskWantToDeleteNode, (themeTransform.Name)));
		}


		#region Theme Class References
		/// <summary>
		/// Acts only on class styles of the model class kind. It opens the reference browser when
		/// the class has any strong references, and otherwise reports that there are none.
		/// </summary>
		private bool ExecuteThemeClassReferences(CommandData commandData)
		{
			if (this.SelectedNode != null && SelectedNode.Tag is GxClassThemeStyle)
			{
				ThemeStyle style = (ThemeStyle)SelectedNode.Tag;
				ThemeClass themeClass = style.Entity;
				if (themeClass != null && themeClass.GetReferencesTo(LinkType.Strong).Any())
				{
					UIServices.CallBrowser.ShowObjectReferences(themeClass);
				}
				else
				{
					StandardMessageBox.Information(Messages.FormatEntityHasNoReferences(KBObjectDescriptor.Get(Genexus.Common.ObjClass.ThemeClass).Name, style.Name));
				}
			}
			return true;
		}

		private bool QueryThemeClassReferences(CommandData commandData, ref CommandStatus status)
		{
			TreeNodesCollection nodes = TreeView.SelectedNodes;
			status.State = (this.SelectedNode != null && SelectedNode.Tag is GxClassThemeStyle) ? CommandState.Enabled : CommandState.Invisible;
			return true;
		}

		#endregion

		/// <summary>
		/// Only styles with the same referenceability whose names start with baseName can conflict;
		/// the rest are ignored.
		/// </summary>
		private string GetNewThemeStyleName(bool referenceable, string baseName)
		{
			var sameTypeRegisteredClasses = Part.GetAllStyles()
				.Where(style => style.IsReferenceable() == referenceable)
				.Where(style => style.Name.StartsWith(baseName, StringComparison.CurrentCulture))
				.Select(style => style.Name).ToList();
			return GetNewName(baseName, sameTypeRegisteredClasses);
		}

		private string GetNewTransformName()
		{
			var possibleConflicts = Part.Transforms
				.Where(transform => transform.Name.StartsWith("newTransform", StringComparison.CurrentCulture))
				.Select(transform => transform.Name).ToList();
			return GetNewName("newTransform", possibleConflicts);
		}

		/// <summary>
		/// Tries baseName, then baseName1, baseName2 and so on until no listed name matches under
		/// culture-sensitive, case-sensitive comparison. Example: with "NewClass" and "NewClass1"
		/// taken, it returns "NewClass2".
		/// </summary>
		private static string GetNewName(string baseName, List<string> possibleConflicts)
		{
			int i = 0;
			string tentativeName = baseName;
			while (possibleConflicts.Any(n => StringComparer.CurrentCulture.Equals(n, tentativeName)))
				tentativeName = baseName + (++i);
			return tentativeName;
		}

		/// <summary>
		/// QuerySetAsDefaultClass enables this only when the map has an entry for the style's base
		/// class, which the indexer here needs. The style becomes the part's predefined style for
		/// that base class, and the underline moves to its node.
		/// </summary>
		private bool ExecuteSetAsDefaultClass(CommandData commandData)
		{
			if (this.SelectedNode != null & SelectedNode.Tag is GxClassThemeStyle)
			{
				ThemeStyle style = (ThemeStyle)SelectedNode.Tag;
				if (m_predefinedNodes[style.BaseClassName] != this.SelectedNode)
				{
					Part.PredefinedStyles.Add(style);
					m_predefinedNodes[style.BaseClassName].Cells[COL_MAIN_KEY].Appearance.FontData.Underline = DefaultableBoolean.False;
					m_predefinedNodes[style.BaseClassName] = this.SelectedNode;
					this.SelectedNode.Cells[COL_MAIN_KEY].Appearance.FontData.Underline = DefaultableBoolean.True;
					DocumentChanged();
				}
			}
			return true;
		}

		/// <summary>
		/// Raised by the theme when a style is created outside this editor, and ignored during CSS
		/// import. Calls from other threads are re-run synchronously on the UI thread. The node
		/// always goes under the Custom category folder; the parent only decides which companion
		/// styles AddThemeNode creates.
		/// </summary>
		public void OnThemestyleCreated(object sender, Jalnora.Architecture.Common.Events.PropertyBagEventArgs args)
		{
			if (m_importingCSS)
				return;

			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => this.OnThemestyleCreated(sender, args)));
				return;
			}

			ThemeStyle newClass = args.PropertyBag as ThemeStyle;
			if (newClass == null)
				return;
			ThemeStyle parent = args.Parent as ThemeStyle;

			UltraTreeNode parentNode = TreeView.Nodes[0].Nodes[NodeKeys.CustomHTMLNode];
			UltraTreeNode newNode = AddUltraTreeNode(parentNode, newClass);
			AddThemeNode(parent, newClass, newNode);
			if (OnThemeStyleChanged != null)
				OnThemeStyleChanged(this, new ThemeStyleEventArgs { Style = newClass, Part = Part });
		}

		/// <summary>
		/// Cell edit permission for new nodes, derived from ReadOnly at the time of the call.
		/// </summary>
		private AllowCellEdit AllowEdit
		{
			get
			{
				if (ReadOnly)
					return AllowCellEdit.ReadOnly;
				return AllowCellEdit.Full;
			}
		}

		/// <summary>
		/// SelectedNode must not be null; both callers check for it. Under a model class node the
		/// new class inherits the parent's base class, otherwise it is a plain class. Its name
		/// starts from the parent's name, so a child of "Button" becomes "Button1" because "Button"
		/// is taken. Without a parent style it is added to the part as "NewClass". The name cell
		/// then opens for editing.
		/// </summary>
		private bool ExecuteAddClassThemeStyle(CommandData commandData)
		{
			ThemeStyle parent = SelectedNode.Tag as ThemeStyle;
			ThemeStyle themeStyle;
			if (parent is GxClassThemeStyle)
				themeStyle = new GxClassThemeStyle(Part, parent, parent.BaseClassName);
			else
				themeStyle = new ClassThemeStyle(Part, parent);

			themeStyle.Name = this.GetNewThemeStyleName(themeStyle.IsReferenceable(), parent != null ? parent.Name : "NewClass");

			if (parent != null)
				parent.Styles.Add(themeStyle);
			else
				Part.Styles.Add(themeStyle);

			StartTrackingThemeStyleChanges(themeStyle);

			UltraTreeNode class_node = AddUltraTreeNode(SelectedNode, themeStyle);
			AddThemeNode(parent, themeStyle, class_node);

			EnsureExpanded(class_node.Parent);
			class_node.Cells[COL_MAIN_KEY].AllowEdit = AllowEdit;
			class_node.Cells[COL_MAIN_KEY].BeginEdit();

			return true;
		}

		/// <summary>
		/// Expands from the top-most collapsed ancestor downwards. It stops climbing at the first
		/// node that is already expanded.
		/// </summary>
		private static void EnsureExpanded(UltraTreeNode node)
		{
			if (node != null && !node.Expanded)
			{
				EnsureExpanded(node.Parent);
				node.Expanded = true;
			}
		}

		/// <summary>
		/// Adds a uniquely named transform to the part, adds its node under the transformations
		/// folder, and selects and expands it.
		/// </summary>
		private bool ExecuteAddTransform(CommandData commandData)
		{
			ThemeTransform transform = new ThemeTransform(Part);
			transform.Name = GetNewTransformName();

			Part.Transforms.Add(transform);
			UltraTreeNode transformNode = TreeView.GetNodeByKey("TransformationsRoot");

			DocumentChanged();

			UltraTreeNode uTransformNode = transformNode.Nodes.Add();
			uTransformNode.Text = transform.Name;
			uTransformNode.Cells[COL_MAIN_KEY].Value = transform.Name;
			uTransformNode.Tag = transform;
			transform.PropertyValueChanged += new PropertyValueChangedHandler(ThemeTransform_PropertyValueChanged);
			uTransformNode.Override.NodeAppearance.Image = this.GetIcon("Transform");
			uTransformNode.Cells[COL_MAIN_KEY].Appearance.Image = this.GetIcon("Transform");

			SelectNode(uTransformNode);
			EnsureNodeExpanded(uTransformNode);
			return true;
		}

        /// <summary>
        /// For a new child of an "Attribute" model class in an "idWeb" theme, creates four
        /// companion classes. Example for "MyAttr": BlobContentMyAttr with child
        /// ReadonlyBlobContentMyAttr, then BlobInputMyAttr and ReadonlyMyAttr; the two read-only
        /// ones get a 0px border width. In every case it then refreshes the preview, marks the
        /// document changed, and selects and expands the node.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private void AddThemeNode(ThemeStyle parent, ThemeStyle themeStyle, UltraTreeNode node)
		{
			if (parent is GxClassThemeStyle && parent.BaseClassName == "Attribute" && Object.GetPropertyValue<string>("ThemeType") == "idWeb")
			{
				ThemeStyle blob = new GxClassThemeStyle(Part, themeStyle, parent.BaseClassName);
				blob.Name = String.Format("BlobContent{0}", themeStyle.Name);
				themeStyle.Styles.Add(blob);
				StartTrackingThemeStyleChanges(blob);

                ThemeStyle readOnlyBlob = new GxClassThemeStyle(Part, blob, parent.BaseClassName);
				readOnlyBlob.Name = string.Format("ReadonlyBlobContent{0}", themeStyle.Name);
				readOnlyBlob.SetPropertyValue("border_width", "0px");
				blob.Styles.Add(readOnlyBlob);
				StartTrackingThemeStyleChanges(readOnlyBlob);

				// The inner call adds the BlobContent node under the new class; the outer call
				// adds the read-only blob node under it.
				AddUltraTreeNode(AddUltraTreeNode(node, blob), readOnlyBlob);

				ThemeStyle blobEdit = new GxClassThemeStyle(Part, themeStyle, parent.BaseClassName);
				blobEdit.Name = String.Format("BlobInput{0}", themeStyle.Name);
				themeStyle.Styles.Add(blobEdit);
				StartTrackingThemeStyleChanges(blobEdit);
				AddUltraTreeNode(node, blobEdit);

				ThemeStyle readOnly = new GxClassThemeStyle(Part, themeStyle, parent.BaseClassName);
				readOnly.Name = string.Format("Readonly{0}", themeStyle.Name);
				readOnly.SetPropertyValue("border_width", "0px");
				themeStyle.Styles.Add(readOnly);
				StartTrackingThemeStyleChanges(readOnly);

				AddUltraTreeNode(node, readOnly);

			}
			UpdatePreviewAsync();
			DocumentChanged();
			SelectNode(node);
			EnsureNodeExpanded(node);
		}

		/// <summary>
		/// Visible only on model class nodes whose base class has a recorded predefined node other
		/// than this one; enabled unless read-only.
		/// </summary>
		private bool QuerySetAsDefaultClass(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Invisible;
			if (SelectedNode != null && SelectedNode.Tag is GxClassThemeStyle)
			{
				ThemeStyle style = (ThemeStyle)SelectedNode.Tag;
				if (m_predefinedNodes.ContainsKey(style.BaseClassName) && m_predefinedNodes[style.BaseClassName] != SelectedNode)
				{
					status.Enable(!ReadOnly);
				}
			}
			return true;
		}

		/// <summary>
		/// Allowed on any style node or on the Custom folder. Anywhere else the command is disabled
		/// rather than hidden.
		/// </summary>
		private bool QueryAddClassThemeStyle(CommandData commandData, ref CommandStatus status)
		{
			if (SelectedNode == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Disabled, ref status);
			UltraTreeNode node = SelectedNode;
			bool isClassNode = node.Tag is ThemeStyle;
			bool isClassCategory = node == TreeView.GetNodeByKey(NodeKeys.CustomHTMLNode);
			if (!isClassNode && !isClassCategory)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Disabled, ref status);
			return QueryHandlerHelper.ReturnQueryHandler(true, ReadOnly ? CommandState.Disabled : CommandState.Enabled, ref status);
		}

		/// <summary>
		/// Delete stays registered but does nothing; QueryInvisible hides it.
		/// </summary>
		private bool ExecuteDummy(CommandData commandData)
		{
			return false;
		}

		private bool QueryInvisible(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Invisible;
			return true;
		}

		private bool QueryDisable(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Disabled;
			return true;
		}

		/// <summary>
		/// Shared by paste commands: visible on style nodes and on the Custom folder. While a cell
		/// is being edited it returns false without setting a state.
		/// </summary>
		private bool QueryEdition(CommandData commandData, ref CommandStatus status)
		{
			UltraTreeNode node = SelectedNode;
			if (node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			if (SelectedCell != null && SelectedCell.IsInEditMode)
				return false;
			bool isClassNode = node.Tag is ThemeStyle;
			bool isClassCategory = node == TreeView.GetNodeByKey(NodeKeys.CustomHTMLNode);
			if (!isClassCategory && !isClassNode)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			return QueryHandlerHelper.ReturnQueryHandler(true, ReadOnly ? CommandState.Disabled : CommandState.Enabled, ref status);
		}

		/// <summary>
		/// Copy needs a style node and the knowledge manager, because CopyNode serializes through
		/// it.
		/// </summary>
		private bool QueryCopy(CommandData commandData, ref CommandStatus status)
		{
			UltraTreeNode node = SelectedNode;
			if (node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			if (!(node.Tag is ThemeStyle))
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			if (BLServices.KnowledgeManager == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Disabled, ref status);

			return QueryHandlerHelper.ReturnQueryHandler(true, CommandState.Enabled, ref status);
		}

		/// <summary>
		/// Starts from the removal query and applies the copy query only when removal is enabled,
		/// so Cut needs both.
		/// </summary>
		private bool QueryCut(CommandData commandData, ref CommandStatus status)
		{
			if (QueryRemoveClassThemeStyle(commandData, ref status))
			{
				if (status.State == CommandState.Enabled)
				{
					QueryCopy(commandData, ref status);
				}
			}
			return true;
		}

		/// <summary>
		/// Serializes the style with its children into XML text and puts it on the clipboard as a
		/// string; ExecutePasteIfAllowed reads it back.
		/// </summary>
		private bool CopyNode(ThemeStyle ts)
		{
			if (ts != null)
			{
				StringBuilder sb = new StringBuilder();
				using (StringWriter writer = new StringWriter(sb))
				{
					SerializationContext ctx = SerializationContext.Default;
					ctx.Add("IncludeChildren", true);
					BLServices.KnowledgeManager.Serialize(this.Part.Model, ts, writer, ctx);
				}

				UIServices.Clipboard.SetData<string>(sb.ToString());
			}
			return true;
		}

		/// <summary>
		/// Copies only the properties that have been set (false flag) of a style, or the full XML
		/// of any other properties object.
		/// </summary>
		private bool ExecuteCopyProperties(CommandData commandData)
		{
			string dataToCopy = null;
			UltraTreeNode node = SelectedNode;
			if (node.Tag is ThemeStyle)
				dataToCopy = ((ThemeStyle)node.Tag).SerializeSettedPropertiesToXml(false);
			else if (node.Tag is PropertiesObject)
			{
				dataToCopy = ((PropertiesObject)node.Tag).SerializeToXml();
			}
			if (dataToCopy != null)
				UIServices.Clipboard.SetData<string>(dataToCopy);
			return true;
		}

		/// <summary>
		/// Same as ExecuteCopyProperties, but the true flag serializes all of the style's
		/// properties.
		/// </summary>
		private bool ExecuteCopyAllProperties(CommandData commandData)
		{
			string dataToCopy = null;
			UltraTreeNode node = SelectedNode;
			if (node.Tag is ThemeStyle)
				dataToCopy = ((ThemeStyle)node.Tag).SerializeSettedPropertiesToXml(true);
			else if (node.Tag is PropertiesObject)
			{
				dataToCopy = ((PropertiesObject)node.Tag).SerializeToXml();
			}
			if (dataToCopy != null)
				UIServices.Clipboard.SetData<string>(dataToCopy);
			return true;
		}

		/// <summary>
		/// Applies clipboard properties to the selected style but keeps its own name, rename flag
		/// and description. These three are restored silently so no rename validation or change
		/// event fires for them.
		/// </summary>
		private bool ExecutePasteProperties(CommandData commandData)
		{
			ThemeStyle ts = SelectedNode.Tag as ThemeStyle;
			if (ts != null)
			{
				string oldStyleName = ts.Name;
				object oldAllowEdit = ts.GetPropertyValue("ThemeStyleCanRename");
				object oldDescription = ts.GetPropertyValue("ThemeStyleDescription");
				string styleData = UIServices.Clipboard.GetData<string>().FirstOrDefault();
				if (!string.IsNullOrEmpty(styleData))
				{
					ResetPreviousSelection();
					ts.DeserializeAndSetPropertiesFromXml(styleData);
					ts.SilentSetPropertyValue("ThemeStyleName", oldStyleName);
					ts.SilentSetPropertyValue("ThemeStyleCanRename", oldAllowEdit);
					ts.SilentSetPropertyValue("ThemeStyleDescription", oldDescription);
					SetSelection(ts);
					DocumentChanged();
				}
			}
			return true;
		}

		private bool ExecuteCopyIfAllowed(CommandData commandData)
		{
			UltraTreeNode node = SelectedNode;
			return CopyNode(node.Tag as ThemeStyle);
		}

		/// <summary>
		/// Cut removes the node right after copying, without the confirmation or reference checks
		/// of ExecuteRemoveThemeStyle.
		/// </summary>
		private bool ExecuteCutIfAllowed(CommandData commandData)
		{
			UltraTreeNode node = SelectedNode;
			ThemeStyle ts = node.Tag as ThemeStyle;
			return CopyNode(ts) && DeleteNode(node, ts);
		}

		/// <summary>
		/// Reads the clipboard XML with no resolver, so external references are not loaded. The
		/// first element's name decides how the style is read. A referenceable element under a
		/// style takes that style's internal type and base class; at top level it is read as a
		/// "Class"; otherwise it is read generically. Referenceable pasted styles and their
		/// descendants are renamed to free names, so pasting "Title" beside an existing one yields
		/// "Title1".
		/// </summary>
		private bool ExecutePasteIfAllowed(CommandData commandData)
		{
			UltraTreeNode node = SelectedNode;
			ThemeStyle ts = node.Tag as ThemeStyle;
			string data = UIServices.Clipboard.GetData<string>().FirstOrDefault();
			if (!string.IsNullOrEmpty(data))
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(data);
				XPathNavigator nav = doc.CreateNavigator();
				if (nav.MoveToFirstChild())
				{
					ThemeStyle newStyle;
					if (ts != null && ThemeStyle.IsReferenceable(nav.Name))
					{
						newStyle = Genexus.Common.KMW.Theme.ReadStyle(Part, ts, nav, ts.GetInternalType(), ts.BaseClassName, null, new OutputMessages());
					}
					else if (ThemeStyle.IsReferenceable(nav.Name))
					{
						newStyle = Genexus.Common.KMW.Theme.ReadStyle(Part, ts, nav, "Class", null, ImportOptions.Default, new OutputMessages());
					}
					else
					{
						newStyle = Genexus.Common.KMW.Theme.ReadStyle(Part, ts, nav, null, null, ImportOptions.Default, new OutputMessages());
					}
					if (newStyle.IsReferenceable())
					{
						newStyle.Name = GetNewThemeStyleName(newStyle.IsReferenceable(), newStyle.Name);
						foreach (var child in newStyle.GetAllStyles())
							child.Name = GetNewThemeStyleName(child.IsReferenceable(), child.Name);
					}
					if (ts != null)
						ts.Styles.Add(newStyle);
					else
						Part.Styles.Add(newStyle);

					if (newStyle != null)
						this.AddElementThemeStyle(node, newStyle);
				}
			}

			return true;
		}

		/// <summary>
		/// Shared final step for pasted and new element styles: track changes, mark the document
		/// changed, add the node with its children, then select and expand it.
		/// </summary>
		private void AddElementThemeStyle(UltraTreeNode parent, ThemeStyle newStyle)
		{
			StartTrackingThemeStyleChanges(newStyle);
			DocumentChanged();
			UltraTreeNode node = AddUltraTreeNode(parent, newStyle);
			AddChildNodes(node, newStyle.Styles);
			SelectNode(node);
			EnsureNodeExpanded(node);
		}

		/// <summary>
		/// The dialog supplies tag, class, id and pseudo-element. A class or id is prefixed with
		/// "." or "#" when missing, and a bare "." or "#" is skipped. Example: tag "div", class
		/// "box", id "#main", pseudo "hover" give "div.box#main:hover".
		/// </summary>
		private bool ExecuteAddElementThemeStyle(CommandData commandData)
		{
			string completeTag = null;
			string tag = null;
			string classCss = null;
			string id = null;
			string pseudo = null;

			if (this.Object is Jalnora.Elderen.Common.Objects.Theme)
			{
				using (NewHtmlTag dlgNewElement = new NewHtmlTag((Theme)this.Object))
				{
					// Pop out the selection dialog
					if (dlgNewElement.ShowDialog(ParentForm) != DialogResult.OK)
						return false;

					tag = dlgNewElement.HtmlTag;
					classCss = dlgNewElement.HtmlClass;
					id = dlgNewElement.HtmlId;
					pseudo = dlgNewElement.HtmlPseudoElement;

					// Construct invariant element data: tag.class#id:pseudo
					completeTag = tag;

					if ((classCss != String.Empty) && (classCss != "."))
					{
						if (!classCss.StartsWith("."))
							completeTag += "." + classCss;
						else
							completeTag += classCss;
					}

					if ((id != String.Empty) && (id != "#"))
					{
						if (!id.StartsWith("#"))
							completeTag += "#" + id;
						else
							completeTag += id;
					}

					if (pseudo != String.Empty)
						completeTag += ":" + pseudo;
				}
			}

			UltraTreeNode node = SelectedNode;
			ThemeStyle themeStyle = node.Tag as ThemeStyle;
			ThemeStyle newStyle = new ElementThemeStyle(Part, themeStyle);
			newStyle.Name = completeTag;
			((ElementThemeStyle)newStyle).HtmlTag = tag;
			((ElementThemeStyle)newStyle).HtmlClass = classCss;
			((ElementThemeStyle)newStyle).HtmlId = id;
			((ElementThemeStyle)newStyle).HtmlPseudoClass = pseudo;

			if (themeStyle != null)
				themeStyle.Styles.Add(newStyle);
			else
				Part.Styles.Add(newStyle);

			AddElementThemeStyle(node, newStyle);
			return true;
		}

		/// <summary>
		/// Element styles may go under any style except model classes, or under the Custom folder.
		/// </summary>
		private bool QueryAddElementThemeStyle(CommandData commandData, ref CommandStatus status)
		{
			UltraTreeNode node = SelectedNode;
			if (node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			bool isElementNode = node.Tag is ThemeStyle && !(node.Tag is GxClassThemeStyle);
			bool isElementCategory = node == TreeView.GetNodeByKey(NodeKeys.CustomHTMLNode);
			if (!isElementNode && !isElementCategory)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			return QueryHandlerHelper.ReturnQueryHandler(true, ReadOnly ? CommandState.Disabled : CommandState.Enabled, ref status);
		}

		/// <summary>
		/// Adding a transform is offered only on the transformations folder.
		/// </summary>
		private bool QueryAddTransform(CommandData commandData, ref CommandStatus status)
		{
			UltraTreeNode node = SelectedNode;
			if (node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			bool isTransformCategory = node == TreeView.GetNodeByKey("TransformationsRoot");
			if (isTransformCategory)
				return QueryHandlerHelper.ReturnQueryHandler(true, ReadOnly ? CommandState.Disabled : CommandState.Enabled, ref status);
			return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
		}

		private bool QueryRemoveTransform(CommandData commandData, ref CommandStatus status)
		{
			UltraTreeNode node = SelectedNode;
			if (node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			bool isTransformNode = node.Tag is ThemeTransform;
			if (isTransformNode)
				return QueryHandlerHelper.ReturnQueryHandler(true, ReadOnly ? CommandState.Disabled : CommandState.Enabled, ref status);
			return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
		}

		/// <summary>
		/// Names are unique only among the parent's direct children; a top-level id style is always
		/// called "NewId".
		/// </summary>
		private static string GetNewIdThemeStyle(ThemeStyle parent)
		{
			if (parent == null)
				return "NewId";
			var sameParentSameTypeIdStyles = parent.Styles
				.Where(style => style.Name.StartsWith("NewId", StringComparison.CurrentCulture))
				.Select(style => style.Name).ToList();
			return GetNewName("NewId", sameParentSameTypeIdStyles);
		}

		/// <summary>
		/// Adds an id style under the selected style, or at top level under a folder, then selects
		/// and expands its node.
		/// </summary>
		private bool ExecuteAddIdThemeStyle(CommandData commandData)
		{
			UltraTreeNode node = SelectedNode;
			ThemeStyle parent = node.Tag as ThemeStyle;
			ThemeStyle newId = new IdThemeStyle(Part, parent);
			newId.Name = GetNewIdThemeStyle(parent);

			if (parent != null)
				parent.Styles.Add(newId);
			else
				Part.Styles.Add(newId);

			StartTrackingThemeStyleChanges(newId);
			DocumentChanged();

			UltraTreeNode newNode = AddUltraTreeNode(node, newId);
			SelectNode(newNode);
			EnsureNodeExpanded(newNode);
			return true;
		}

		private bool QueryAddIdThemeStyle(CommandData commandData, ref CommandStatus status)
		{
			UltraTreeNode node = SelectedNode;
			if (node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			bool isIdNode = node.Tag is ThemeStyle && !(node.Tag is GxClassThemeStyle);
			bool isCustomIdCategory = node == TreeView.GetNodeByKey(NodeKeys.CustomHTMLNode);
			if (!isIdNode && !isCustomIdCategory)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			return QueryHandlerHelper.ReturnQueryHandler(true, ReadOnly ? CommandState.Disabled : CommandState.Enabled, ref status);
		}

		/// <summary>
		/// Acts on the rule column whose header was last clicked. Removing the rule raises
		/// ItemRemoved, which drops the column.
		/// </summary>
		private bool ExecuteRemoveResponsiveRule(CommandData commandData)
		{
			if (m_previousSelectedColumn != null && m_previousSelectedColumn.Tag is ThemeResponsiveRule && ConfirmDelete(m_previousSelectedColumn.Tag as ThemeResponsiveRule))
				Part.ResponsiveRules.Remove(m_previousSelectedColumn.Tag as ThemeResponsiveRule);
			return true;
		}

		private bool ExecuteAddResponsiveRule(CommandData commandData)
		{
			this.AddNewRule();
			return true;
		}

		private bool ExecuteRemoveClassThemeStyle(CommandData commandData)
		{
			return ExecuteRemoveThemeStyle(commandData);
		}

		private bool QueryAddResponsiveRule(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(!this.ReadOnly);
			return true;
		}

		/// <summary>
		/// Shown only while the tree has focus and the last clicked header belongs to a rule
		/// column.
		/// </summary>
		private bool QueryRemoveResponsiveRule(CommandData commandData, ref CommandStatus status)
		{
			if (!TreeView.Focused)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			if (m_previousSelectedColumn != null && m_previousSelectedColumn.Tag is ThemeResponsiveRule)
				status.Enable(!this.ReadOnly);
			else
				status.State = CommandState.Invisible;
			return true;
		}

		/// <summary>
		/// Hidden unless the tree has focus and the node is a class or model class. It is also
		/// hidden for predefined model classes and for synthesized hidden styles. Class and id
		/// styles whose ThemeStyleCanRename is false stay visible but disabled.
		/// </summary>
		private bool QueryRemoveClassThemeStyle(CommandData commandData, ref CommandStatus status)
		{
			if (!TreeView.Focused)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			UltraTreeNode node = SelectedNode;
			if (node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);

			bool predefinedNode = node.Tag is GxClassThemeStyle && ((ThemeStyle)node.Tag).IsPredefined;
			bool isClassNode = node.Tag is ClassThemeStyle || node.Tag is GxClassThemeStyle;
			if (!isClassNode|predefinedNode || UltraTreeNodesByHiddenThemeStyle.ContainsKey((ThemeStyle)node.Tag)) return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			if (node.Tag is ClassThemeStyle || node.Tag is IdThemeStyle)
			{
				if (!((ThemeStyle)node.Tag).GetPropertyValue<bool>("ThemeStyleCanRename"))
					return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Disabled, ref status);
			}
			return QueryHandlerHelper.ReturnQueryHandler(true, ReadOnly ? CommandState.Disabled : CommandState.Enabled, ref status);
		}

		private bool ExecuteRemoveElementThemeStyle(CommandData commandData)
		{
			return ExecuteRemoveThemeStyle(commandData);
		}

		/// <summary>
		/// Removes the style from its owner, which is the parent style or the part. It clears the
		/// predefined entry when this style was the default for its base class, and detaches
		/// handlers from the style and all its descendants. Finally it removes the node and selects
		/// its parent.
		/// </summary>
		private bool DeleteNode(UltraTreeNode treeNode, ThemeStyle ts)
		{
			if (ts == null)
				return false;

			ThemeStyle container = ts.Parent;
			if (container != null)
				container.Styles.Remove(ts);
			else
				Part.Styles.Remove(ts);

			if (ts.IsReferenceable() && Part.PredefinedStyles.GetName(ts.BaseClassName) == ts.Name)
			{
				Part.PredefinedStyles.Remove(ts.BaseClassName);
			}

			this.StopTrackingThemeStyleChanges(ts);

			DocumentChanged();

			UltraTreeNode parentNode = treeNode.Parent;
			treeNode.Remove();

			if (parentNode != null)
				SelectNode(parentNode);

			return true;
		}

		/// <summary>
		/// Referenceable styles backed by a model class are checked first. Any strong reference
		/// from an existing object blocks deletion and names the first referrer. A part reference
		/// from another object only offers to reset the style's properties and never deletes.
		/// Otherwise deletion follows the user's confirmation.
		/// </summary>
		private bool ExecuteRemoveThemeStyle(CommandData commandData)
		{
			Architecture.Common.Objects.KBModel model = UIServices.KB.CurrentKB.DesignModel;

			UltraTreeNode node = SelectedNode;
			ThemeStyle ts = (ThemeStyle)node.Tag;
			if (ts.IsReferenceable() && ts.Entity != null)
			{
				ThemeClass themeClass = ts.Entity;
				if (themeClass != null)
				{
					foreach (EntityReference reference in themeClass.GetReferencesTo(LinkType.Strong))
					{
						KBObject referencedObj = KBObject.Get(model, reference.From);
						if (referencedObj != null)
						{
							KBObjectDescriptor kbObjectDescriptor = KBObjectDescriptor.Get(referencedObj.Type);
							StandardMessageBox.Error(Messages.FormatCannotDeleteReferencedEntity(KBObjectDescriptor.Get(themeClass.Type).Name, themeClass.Name, kbObjectDescriptor.Name, referencedObj.Name));
							return false;
						}
					}

					foreach (EntityReference reference in themeClass.GetReferencesTo(LinkType.Part))
					{
						KBObject styleKBObject = KBObject.Get(model, reference.From);
						if (styleKBObject != null)
						{
							if (styleKBObject.Key != this.Part.KBObject.Key)
							{
								// Confirm deletion from theme. Would you like to delete the properties of the current style from the theme?
								if (StandardMessageBox.Confirm(Messages.FormatCannotDeleteEntityWithPropsInTheme(KBObjectDescriptor.Get(themeClass.Type).Name, themeClass.Name, styleKBObject.Name)))
								{
									ts.ResetProperties();
								}

								return false;
							}
						}
					}
				}
			}
			if (ConfirmDelete(ts))
			{
				return DeleteNode(node, ts);
			}

			return false;
		}

		private bool QueryRemoveElementThemeStyle(CommandData commandData, ref CommandStatus status)
		{
			UltraTreeNode node = SelectedNode;
			if (node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			bool isRemovableNode = node.Tag != null && node.Tag is ElementThemeStyle;
			if (!isRemovableNode)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			return QueryHandlerHelper.ReturnQueryHandler(true, ReadOnly ? CommandState.Disabled : CommandState.Enabled, ref status);
		}

		private bool ExecuteRemoveIdThemeStyle(CommandData commandData)
		{
			return ExecuteRemoveThemeStyle(commandData);
		}

		private bool QueryRemoveIdThemeStyle(CommandData commandData, ref CommandStatus status)
		{
			UltraTreeNode node = SelectedNode;
			if (node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			bool isCustomIdNode = node.Tag is IdThemeStyle;
			if (!isCustomIdNode)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			return QueryHandlerHelper.ReturnQueryHandler(true, ReadOnly ? CommandState.Disabled : CommandState.Enabled, ref status);
		}

		#region Go to CSS definition
		/// <summary>
		/// QueryGotoCssDefinitionThemeStyle hides the command when there is no preview, which this
		/// call needs.
		/// </summary>
		private bool ExecuteGotoCssDefinitionThemeStyle(CommandData commandData)
		{
			ThemeStyle ts = SelectedNode.Tag as ThemeStyle;
			if (ts != null)
				Preview.GoToSourceDefinition(ts.GetStyleRuleName(null), true);
			return true;
		}

		private bool QueryGotoCssDefinitionThemeStyle(CommandData commandData, ref CommandStatus status)
		{
			UltraTreeNode node = SelectedNode;
			if (Preview == null || node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);

			bool isClassNode = node.Tag is ThemeStyle;
			if (!isClassNode)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			return QueryHandlerHelper.ReturnQueryHandler(true, CommandState.Enabled, ref status);
		}
		#endregion

		/// <summary>
		/// QueryImportCSS places the node's Tag in Context. A style opens the CSS editor dialog. A
		/// theme asks for a .css file. If the "BCI" app setting parses as true, the import runs on
		/// a background worker and the method returns at once. Otherwise the import task runs with
		/// per-style events suppressed, and the tree is rebuilt once afterwards.
		/// </summary>
		private bool ExecuteImportCSS(CommandData commandData)
		{
			if (commandData.Context is ThemeStyle)
			{
				using (CSSEditor editCSS = new CSSEditor())
				{
					editCSS.Style = commandData.Context as ThemeStyle;
					editCSS.ShowDialog(this);
				}
			}
			else if (commandData.Context is Theme)
			{
				using (OpenFileDialog cssOpenDialog = new OpenFileDialog())
				{
					cssOpenDialog.Title = Strings.SelectCSS;
					cssOpenDialog.Filter = string.Format("{0} (*.css)|*.css", Strings.CSS);
					cssOpenDialog.CheckFileExists = true;
					cssOpenDialog.CheckPathExists = true;
					cssOpenDialog.Multiselect = false;

					if (cssOpenDialog.ShowDialog() == DialogResult.OK)
					{
						string bcioutput = ConfigurationManager.AppSettings["BCI"];
						if (!string.IsNullOrEmpty(bcioutput))
						{
							bool instance;
							if (bool.TryParse(bcioutput, out instance))
							{
								if (instance)
								{
									BackgroundWorker bkgCSSImport = new BackgroundWorker();
									bkgCSSImport.DoWork += BackgroundImportCSS;
									bkgCSSImport.RunWorkerCompleted += RunWorkerCompleted;
									bkgCSSImport.RunWorkerAsync(new object[] { commandData.Context as Theme, cssOpenDialog.FileName });
		                            return true;
								}
							}
						}
						
						
						// Show the output after import
						ImportCssTask importCss = new ImportCssTask();
						importCss.FilePath = cssOpenDialog.FileName;
						importCss.Theme = commandData.Context as Theme;
						try
						{
							m_importingCSS = true;
							UIServices.Tasks.Run(importCss);
						}
						finally
						{
							UpdateClasses();
							m_importingCSS = false;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Runs when the background import ends, on the thread that started the worker. Any error
		/// goes to the output window. Whether the import failed or succeeded, the finally block
		/// clears the import flag, rebuilds the tree, releases the importing state and closes the
		/// output section with the result.
		/// </summary>
		private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			bool success = false;
			try
			{
				if (e.Error != null)
					throw e.Error;

				success = true;
				return;
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex.Message);
			}
			finally
			{
				m_importingCSS = false;
				UpdateClasses();

				KBStateManager.ReleaseState("Importing", UIServices.KB.CurrentModel, UIServices.KB.CurrentModel.Guid);
				CommonServices.Output.EndSection(Messages.ImportCSSFromFile, success);
			}
		}

		/// <summary>
		/// The state is acquired and the output section opened before the arguments are checked. A
		/// bad argument therefore still reaches RunWorkerCompleted, which releases and closes them.
		/// The import flag is set on the worker thread.
		/// </summary>
		private void BackgroundImportCSS(object sender, DoWorkEventArgs args)
		{
			KBStateManager.AcquireState("Importing", UIServices.KB.CurrentModel, UIServices.KB.CurrentModel.Guid);
			CommonServices.Output.StartSection(Messages.ImportCSSFromFile);
			if (args.Argument == null) throw new ArgumentException("Invalid arguments");
			var arguments = args.Argument as object[];
			if (arguments == null || arguments.Length != 2) throw new ArgumentException("Invalid arguments");
			var theme = arguments[0] as Theme;
			var cssFile = arguments[1] as string;
			if (theme == null || string.IsNullOrEmpty(cssFile)) throw new ArgumentException("Invalid arguments");
			m_importingCSS = true;
			theme.ImportCss(cssFile);
		}

		/// <summary>
		/// Import requires the preview, so it is offered only for "idWeb" themes, on the theme root
		/// or a style node.
		/// </summary>
		private bool QueryImportCSS(CommandData commandData, ref CommandStatus status)
		{
			UltraTreeNode node = SelectedNode;
			if ((Preview == null) || (node == null))
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);

			if ((node.Tag is ThemeStyle) || (node.Tag is Theme))
			{
				commandData.Context = node.Tag;
				return QueryHandlerHelper.ReturnQueryHandler(true, ReadOnly ? CommandState.Disabled : CommandState.Enabled, ref status);
			}

			return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
		}

		/// <summary>
		/// Enabled on the theme root or the Fonts folder unless read-only; hidden elsewhere.
		/// </summary>
		private bool QueryAddFont(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Invisible;
			UltraTreeNode node = SelectedNode;
			if (node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			bool isTheme = node.Tag is Theme;
			bool isFolder = node == TreeView.GetNodeByKey(NodeKeys.Fonts);
			if (isTheme || isFolder)
				status.Enable(!this.ReadOnly);
			return true;
		}

		/// <summary>
		/// Adds a font chosen in the dialog, named after its file and made unique among the theme's
		/// fonts. It then adds the font's node under the Fonts folder and selects it.
		/// </summary>
		private bool ExecuteAddFont(CommandData commandData)
		{
			using (ThemFontDialog themFontDialog = new ThemFontDialog(Object as Theme))
			{
				if (themFontDialog.ShowDialog(this) != DialogResult.OK)
					return true;

				KBObjectReference fileRef = themFontDialog.SelectedFileReference;
				ThemeFont newThemeFont = new ThemeFont(FontPart);
				newThemeFont.PropertyValueChanged += new PropertyValueChangedHandler(ThemeFont_PropertyValueChanged);
				newThemeFont.Name = GetFontName(UIServices.KB.CurrentModel, Object as Theme, fileRef);
				newThemeFont.FileReference = fileRef;

				FontPart.Fonts.Add(newThemeFont);
				UltraTreeNode fontsNode = TreeView.GetNodeByKey(NodeKeys.Fonts);
				// Create one element by default.
				new ElementThemeFont(FontPart);
				DocumentChanged();

				UltraTreeNode uFontNode = fontsNode.Nodes.Add();
				uFontNode.Text = newThemeFont.Name;
				uFontNode.Cells[COL_MAIN_KEY].Value = newThemeFont.Name;
				uFontNode.Tag = newThemeFont;
				string key = "Font";
				uFontNode.Override.NodeAppearance.Image = this.GetIcon(key);
				uFontNode.Cells[COL_MAIN_KEY].Appearance.Image = this.GetIcon(key);

				SelectNode(uFontNode);
				EnsureNodeExpanded(uFontNode);
			}
			return true;
		}

		/// <summary>
		/// The name from the file reference is kept unless the theme's fonts part already has a
		/// font with that exact name.
		/// </summary>
		private string GetFontName(Architecture.Common.Objects.KBModel model, Theme theme, KBObjectReference objRef)
		{
			string name = objRef.GetName(model);

			if (theme.Parts.ContainsKey(typeof(ThemeFontsPart).GUID))
			{
				List<string> names = ((ThemeFontsPart)theme.Parts[typeof(ThemeFontsPart).GUID]).Fonts.Select(f => f.Name).ToList();

				if (names.Contains(name))
				{
					name = GetNewFontName(names, name);
				}
			}
			return name;
		}

		/// <summary>
		/// Appends 1, 2 and so on to the original name. Example: with "Roboto" and "Roboto1" taken,
		/// it returns "Roboto2".
		/// </summary>
		private string GetNewFontName(List<string> names, string oldName)
		{
			string name = oldName;
			int i = 1;
			while (names.Contains(name))
			{
				name = oldName + i;
				i++;
			}
			return name;
		}

		/// <summary>
		/// A font rename updates the first Fonts node whose text equals the old name. Any font
		/// change marks the document changed.
		/// </summary>
		private void ThemeFont_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (e.Name == "gxfont_name")
			{
				UltraTreeNode fontNode = TreeView.GetNodeByKey(NodeKeys.Fonts);
				foreach (UltraTreeNode pCurr in fontNode.Nodes)
				{
					if (e.OldValue != null && pCurr.Text == e.OldValue.ToString())
					{
						pCurr.Cells[COL_MAIN_KEY].Value = (e.Value as string);
						break;
					}
				}
			}
			DocumentChanged();
		}

		/// <summary>
		/// An empty or invalid new transform name is reverted silently. A valid one updates the
		/// first transformations node whose text equals the old name. Any change marks the document
		/// changed and publishes the transform.
		/// </summary>
		private void ThemeTransform_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (e.Name == "gxtransform_name")
			{
				ThemeTransform sentby = (ThemeTransform)e.Sender;
				if (string.IsNullOrEmpty(e.Value as string) || !ValidateName(e.Value as string, sentby))
				{
					sentby.SilentSetPropertyValue("gxtransform_name", e.OldValue);
					return;
				}
				UltraTreeNode fontNode = TreeView.GetNodeByKey("TransformationsRoot");
				foreach (UltraTreeNode pCurr in fontNode.Nodes)
				{
					if (e.OldValue != null && pCurr.Text == e.OldValue.ToString())
					{
						pCurr.Cells[COL_MAIN_KEY].Value = (e.Value as string);
						break;
					}
				}
			}

			DocumentChanged();
			if (OnThemeTransformChanged != null)
				OnThemeTransformChanged(this, new ThemeTransformEventArgs { Transform = (ThemeTransform)e.Sender, Part = Part });
		}

		/// <summary>
		/// Visible only on font nodes. It stores the font in Context for ExecuteRemoveFont.
		/// </summary>
		private bool QueryRemoveFont(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Invisible;
			UltraTreeNode node = SelectedNode;
			if (node == null)
				return QueryHandlerHelper.ReturnQueryHandler(false, CommandState.Invisible, ref status);
			bool isFontNode = node.Tag is ThemeFont;
			if (isFontNode)
			{
				commandData.Context = node.Tag;
				status.Enable(!this.ReadOnly);
			}
			return true;
		}

		/// <summary>
		/// Removes the font without confirmation, drops its node and selects the Fonts folder.
		/// </summary>
		private bool ExecuteRemoveFont(CommandData commandData)
		{
			ThemeFont themeFont = commandData.Context as ThemeFont;
			if (themeFont is null)
				return true;

			themeFont.PropertyValueChanged -= new PropertyValueChangedHandler(ThemeFont_PropertyValueChanged);

			FontPart.Fonts.Remove(themeFont);

			DocumentChanged();
			SelectedNode.Remove();
			SelectNode(TreeView.GetNodeByKey(NodeKeys.Fonts));

			return true;
		}

		/// <summary>
		/// Uses the same rules as ExecuteRemoveThemeStyle. Strong references block removal, and a
		/// part reference from another object only offers to reset properties. Otherwise removal
		/// follows confirmation.
		/// </summary>
		private bool ExecuteRemoveTransform(CommandData commandData)
		{
			Architecture.Common.Objects.KBModel model = UIServices.KB.CurrentKB.DesignModel;

			UltraTreeNode node = SelectedNode;
			ThemeTransform themeTransform = (ThemeTransform)node.Tag;
			ThemeTransformation transformEntity = themeTransform.Entity;
			if (transformEntity != null)
			{
				foreach (EntityReference reference in transformEntity.GetReferencesTo(LinkType.Strong))
				{
					KBObject referencedObj = KBObject.Get(model, reference.From);
					if (referencedObj != null)
					{
						KBObjectDescriptor kbObjectDescriptor = KBObjectDescriptor.Get(referencedObj.Type);
						StandardMessageBox.Error(Messages.FormatCannotDeleteReferencedEntity(KBObjectDescriptor.Get(transformEntity.Type).Name, transformEntity.Name, kbObjectDescriptor.Name, referencedObj.Name));
						return false;
					}
				}

				foreach (EntityReference reference in transformEntity.GetReferencesTo(LinkType.Part))
				{
					KBObject styleKBObject = KBObject.Get(model, reference.From);
					if (styleKBObject != null && styleKBObject.Key != this.Part.KBObject.Key)
					{
						// Confirm deletion from theme. Would you like to delete the properties of the current style from the theme?
						if (StandardMessageBox.Confirm(Messages.FormatCannotDeleteEntityWithPropsInTheme(KBObjectDescriptor.Get(transformEntity.Type).Name, transformEntity.Name, styleKBObject.Name)))
						{
							themeTransform.ResetProperties();
						}

						return false;

					}
				}
			}

			if (ConfirmDelete(themeTransform))
			{
				themeTransform.PropertyValueChanged -= new PropertyValueChangedHandler(ThemeTransform_PropertyValueChanged);
				Part.Transforms.Remove(themeTransform);
				UltraTreeNode parentNode = node.Parent;
				node.Remove();
				if (parentNode != null)
					SelectNode(parentNode);

				DocumentChanged();
				return true;
			}

			return false;
		}
		#region Expand / Colapse
		private bool ExecuteExpandAllThemeClass(CommandData commandData)
		{
			TreeView.ExpandAll();
			return true;
		}

		private bool ExecuteExpandSubTreeThemeClass(CommandData commandData)
		{
			SelectedNode.ExpandAll();
			return true;
		}

		private bool ExecuteCollapseAllThemeClass(CommandData commandData)
		{
			TreeView.CollapseAll();
			return true;
		}
		#endregion
		#endregion

		#region Hidden themestyles
		/// <summary>
		/// Shows every synthesized style node of the other theme type.
		/// </summary>
		private bool ExecuteShowHiddenThemeStyles(CommandData commandData)
		{
			SetHiddenThemeStylesVisiblity(true);
			return true;
		}

		/// <summary>
		/// The menu text names the type whose classes are shown, based on whether this theme is
		/// "idSD". The command is hidden while those classes are already shown.
		/// </summary>
		private bool QueryShowHiddenThemeStyles(CommandData commandData, ref CommandStatus status)
		{
			status.Text = ((Theme)Part.KBObject).Type == Genexus.Common.Properties.Theme.Type_Enum.idSD ? Strings.ShowSDThemeClassesMenuItem : Strings.ShowWebThemeClassesMenuItem;
			return QueryHandlerHelper.ReturnQueryHandler(true, m_ShowingHiddenThemeStyles ? CommandState.Invisible : CommandState.Enabled, ref status);
		}

		private bool ExecuteHideHiddenThemeStyles(CommandData commandData)
		{
			SetHiddenThemeStylesVisiblity(false);
			return true;
		}

		private bool QueryHideHiddenThemeStyles(CommandData commandData, ref CommandStatus status)
		{
			status.Text = ((Theme)Part.KBObject).Type == Genexus.Common.Properties.Theme.Type_Enum.idSD ? Strings.HideSDThemeClassesMenuItem : Strings.HideWebThemeClassesMenuItem;
			return QueryHandlerHelper.ReturnQueryHandler(true, !m_ShowingHiddenThemeStyles ? CommandState.Invisible : CommandState.Enabled, ref status);
		}

		/// <summary>
		/// Sets the flag FilterNodes reads and applies it to every hidden node at once.
		/// </summary>
		private void SetHiddenThemeStylesVisiblity(bool visible)
		{
			m_ShowingHiddenThemeStyles = visible;
			foreach (var node in UltraTreeNodesByHiddenThemeStyle.Values)
			{
				node.Visible = visible;
			}
		}

		/// <summary>
		/// Under a model class node, adds one invisible, highlighted node for each child class in
		/// the model that is not predefined and not available for this theme's type. The style
		/// built for it is not added to the parent's Styles. The method recurses into each such
		/// child.
		/// </summary>
		private void AddHiddenThemeStyleChildNodes(UltraTreeNode parentNode)
		{
			GxClassThemeStyle parentStyle = parentNode.Tag as GxClassThemeStyle;
			if (parentStyle == null)
				return;

			ThemeClass parentClass = parentStyle.Entity;
			if (parentClass != null)
			{
				string themeType = Part.KBObject.GetPropertyValue<string>("ThemeType");
				foreach (ThemeClass childClass in parentClass.Children)
				{
					if (!childClass.IsPredefined && !childClass.HasThemeType(themeType))
					{
						GxClassThemeStyle childStyle = new GxClassThemeStyle(Part, parentStyle, parentStyle.BaseClassName);
						childStyle.Name = childClass.Name;
						childStyle.Entity = childClass;

						UltraTreeNode childNode = CreateUltraTreeNode(parentNode, childStyle);
						childNode.Visible = false;
						childNode.Cells[COL_MAIN_KEY].Appearance.BackColor = Color.LightGoldenrodYellow;

						StartTrackingHiddenThemeStyleChanges(childStyle);
						UltraTreeNodesByHiddenThemeStyle.Add(childStyle, childNode);

						AddHiddenThemeStyleChildNodes(childNode);
					}
				}
			}
		}
		#endregion

		#region Hidden themestyle tracking
		/// <summary>
		/// Attaches the unhide handler once per style.
		/// </summary>
		private void StartTrackingHiddenThemeStyleChanges(ThemeStyle themeStyle)
		{
			if (!m_TrackedHiddenStyles.Contains(themeStyle))
			{
				m_TrackedHiddenStyles.Add(themeStyle);
				themeStyle.PropertyValueChanged += HiddenThemeStyle_PropertyValueChanged;
			}
		}

		/// <summary>
		/// Walks the style and all its descendants with an explicit stack. It detaches the unhide
		/// handler from those in the tracked list.
		/// </summary>
		private void StopTrackingHiddenThemeStyleChanges(ThemeStyle themeStyle)
		{
			Stack<ThemeStyle> themeStylesToCheck = new Stack<ThemeStyle>();

			themeStylesToCheck.Push(themeStyle);
			while (themeStylesToCheck.Count > 0)
			{
				ThemeStyle currStyle = themeStylesToCheck.Pop();
				if (m_TrackedHiddenStyles.Contains(currStyle))
				{
					currStyle.PropertyValueChanged -= HiddenThemeStyle_PropertyValueChanged;
					m_TrackedHiddenStyles.Remove(currStyle);
				}
				foreach (var style in currStyle.Styles)
				{
					themeStylesToCheck.Push(style);
				}
			}
		}

		/// <summary>
		/// Any property change on a synthesized style makes it a real style.
		/// </summary>
		private void HiddenThemeStyle_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			ThemeStyle style = sender as ThemeStyle;
			if (style == null)
				return;

			UnhideThemeStyle(style);
		}

		/// <summary>
		/// Ancestors are unhidden first, so each one is added to its own parent before its child.
		/// An ancestor that is not in the hidden map stops the recursion. The style then joins its
		/// parent's Styles, switches to normal tracking and moves to the visible map.
		/// </summary>
		private void UnhideThemeStyle(ThemeStyle themeStyle)
		{
			UltraTreeNode node;
			if (UltraTreeNodesByHiddenThemeStyle.TryGetValue(themeStyle, out node))
			{
				UltraTreeNode parentNode = node.Parent;
				if (parentNode != null)
				{
					ThemeStyle parent = parentNode.Tag as ThemeStyle;
					if (parent != null)
					{
						UnhideThemeStyle(parent);
						parent.Styles.Add(themeStyle);

						DocumentChanged();

						StopTrackingHiddenThemeStyleChanges(themeStyle);
						StartTrackingThemeStyleChanges(themeStyle);
						UltraTreeNodesByHiddenThemeStyle.Remove(themeStyle);
						UltraTreeNodesByThemeStyle.Add(themeStyle, node);
						node.Override.NodeAppearance.BackColor = Color.White;
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Tells the base editor that the document changed, with no extra data.
		/// </summary>
		private void DocumentChanged()
		{
			DocumentChanged(null);
		}

		/// <summary>
		/// Unlike EnsureExpanded, expands the node and every ancestor without checking their state.
		/// </summary>
		private static void EnsureNodeExpanded(UltraTreeNode node)
		{
			node.Expanded = true;
			for (UltraTreeNode parent = node.Parent; parent != null; parent = parent.Parent)
				parent.Expanded = true;
		}

		/// <summary>
		/// Calls from other threads are queued onto the UI thread and return at once. Activating
		/// the main cell raises AfterCellActivate, which updates the property grid; the node then
		/// becomes the active node and the only selected node.
		/// </summary>
		private static void SelectNode(UltraTreeNode node)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(() => SelectNode(node)));
				return;
			}

			node.BringIntoView(true);
			node.Cells[COL_MAIN_KEY].Activate();
			node.Control.ActiveNode = node;
			node.Control.SelectedNodes.Clear();
			node.Selected = true;
		}

		#endregion

		#region Release part

		/// <summary>
		/// Detaches from the theme, from every tracked style (hidden ones included), from the
		/// palette, from the rules collection and each rule, and from fonts and transforms, before
		/// the base release.
		/// </summary>
		public override void Release()
		{
			Object.PropertyValueChanged -= new PropertyValueChangedHandler(Theme_PropertyValueChanged);
			if (Object is Theme)
				(Object as Theme).OnThemeStyleCreated -= new EventHandler<Architecture.Common.Events.PropertyBagEventArgs>(OnThemestyleCreated);

			StopTrackingThemeStyles();
			StopTrackingThemeColors();
			StopTrackingResponsiveRules(true);
			StopTrackingThemeFonts();
			StopTrackingThemeTransform();

			base.Release();
		}

		/// <summary>
		/// Attaches the normal style handler once per style; the tracked list prevents a second
		/// subscription.
		/// </summary>
		private void StartTrackingThemeStyleChanges(ThemeStyle themeStyle)
		{
			if (!m_TrackedStyles.Contains(themeStyle))
			{
				m_TrackedStyles.Add(themeStyle);
				themeStyle.PropertyValueChanged += ThemeStyle_PropertyValueChanged;
			}
		}

		/// <summary>
		/// Walks the style and all its descendants with an explicit stack. It detaches only the
		/// ones in the tracked list, so removing a subtree also silences its children.
		/// </summary>
		private void StopTrackingThemeStyleChanges(ThemeStyle themeStyle)
		{
			Stack<ThemeStyle> themeStylesToCheck = new Stack<ThemeStyle>();

			themeStylesToCheck.Push(themeStyle);
			while (themeStylesToCheck.Count > 0)
			{
				ThemeStyle currStyle = themeStylesToCheck.Pop();
				if (m_TrackedStyles.Contains(currStyle))
				{
					currStyle.PropertyValueChanged -= ThemeStyle_PropertyValueChanged;
					m_TrackedStyles.Remove(currStyle);
				}
				foreach (var style in currStyle.Styles)
				{
					themeStylesToCheck.Push(style);
				}
			}
		}

		/// <summary>
		/// Iterates over copies because the stop methods remove items from the lists being read.
		/// </summary>
		private void StopTrackingThemeStyles()
		{
			foreach (ThemeStyle ts in m_TrackedStyles.ToArray())
			{
				StopTrackingThemeStyleChanges(ts);
			}
			foreach (ThemeStyle ts in m_TrackedHiddenStyles.ToArray())
			{
				StopTrackingHiddenThemeStyleChanges(ts);
			}
		}

		private void StopTrackingThemeColors()
		{
			Theme theme = (Theme)Object;
			if (m_ColorPalette != null)
			{
				m_ColorPalette.ThemeColors.AfterModified -= ThemeColors_AfterModified;
			}

		}

		/// <summary>
		/// With true, each rule's own handler is detached as well. Reordering passes false so
		/// column headers still follow renames.
		/// </summary>
		private void StopTrackingResponsiveRules(bool detachPropertyValueChanged)
		{
			Part.ResponsiveRules.ItemAdded -= new EventHandler<CollectionItemEventArgs<ThemeResponsiveRule>>(ResponsiveRules_ItemAdded);
			Part.ResponsiveRules.ItemRemoved -= new EventHandler<CollectionItemEventArgs<ThemeResponsiveRule>>(ResponsiveRules_ItemRemoved);
			if (detachPropertyValueChanged)
				foreach (ThemeResponsiveRule rule in Part.ResponsiveRules)
					rule.PropertyValueChanged -= rule_PropertyValueChanged;
		}

		private void StopTrackingThemeFonts()
		{
			foreach (ThemeFont f in FontPart.Fonts)
			{
				f.PropertyValueChanged -= ThemeFont_PropertyValueChanged;
			}
		}

		private void StopTrackingThemeTransform()
		{
			foreach (ThemeTransform f in Part.Transforms)
			{
				f.PropertyValueChanged -= ThemeTransform_PropertyValueChanged;
			}
		}

		#endregion

		#region Tracking Responsive rules

		/// <summary>
		/// Creates the column for the new rule, highlights its header and shows the rule in the
		/// property grid. It remembers the column, as a header click would.
		/// </summary>
		private void ResponsiveRules_ItemAdded(object sender, CollectionItemEventArgs<ThemeResponsiveRule> e)
		{
			UltraTreeNodeColumn resetColumn = AddColumnForRule(e.Data);

			ResetPreviousSelection();
			resetColumn.HeaderAppearance.BackColor = Color.LightGray;
			SetSelection(resetColumn.Tag);
			m_previousSelectedColumn = resetColumn;

			DocumentChanged();
		}

		/// <summary>
		/// Finds the rule's column by its RuleId key. Once only the main column remains, labels go
		/// back to a header and automatic column fitting is turned off.
		/// </summary>
		private void ResponsiveRules_ItemRemoved(object sender, CollectionItemEventArgs<ThemeResponsiveRule> e)
		{
			e.Data.PropertyValueChanged -= rule_PropertyValueChanged;

			UltraTreeNodeColumn column = null;
			foreach (UltraTreeNodeColumn c in m_columnsSet.Columns)
			{
				if (c.Key == e.Data.RuleId)
				{
					column = c;
					break;
				}
			}

			if (column != null)
			{
				m_columnsSet.Columns.Remove(column);
				if (m_columnsSet.Columns.Count == 1)
				{
					m_columnsSet.LabelPosition = NodeLayoutLabelPosition.Header;
					TreeView.ColumnSettings.AutoFitColumns = AutoFitColumns.None;
				}
				DocumentChanged();
			}
		}

		#endregion

		/// <summary>
		/// Theme type the current preview was created for; LoadPreview compares it with the theme's
		/// ThemeType.
		/// </summary>
		private string PreviewType { get; set; }

		/// <summary>
		/// Returns early when there is no object, or when a preview exists and the type is
		/// unchanged. Otherwise, under the lock, the old preview is disposed and the counter bumped
		/// so pending refreshes give up. A preview control is created only for "idWeb"; for other
		/// types the preview panel is collapsed.
		/// </summary>
		private void LoadPreview()
		{
			if (Object == null || PreviewType == Object.GetPropertyValue<string>("ThemeType") && Preview != null)
				return;
			lock (m_PreviewUpdateLock)
			{
				if (Preview != null)
				{
					m_UpdateCount++;
					splitContainer1.Panel2.Controls.Remove((UserControl)Preview);
					((UserControl)Preview).Dispose();
				}

				PreviewType = Object.GetPropertyValue<string>("ThemeType");
				Preview = null;
				if (PreviewType == "idWeb")
				{
					Preview = new Packages.ThemesEditor.UI.Controls.ThemePreviewControl();
				}

				if (Preview is UserControl)
				{
					splitContainer1.Panel2Collapsed = false;
					((UserControl)Preview).Dock = DockStyle.Fill;
					splitContainer1.Panel2.Controls.Add((UserControl)Preview);
				}
				else
				{
					splitContainer1.Panel2Collapsed = true;
				}
			}
		}

		/// <summary>
		/// Numbers the request atomically and runs UpdatePreviewAsyncBegin on a pool thread through
		/// an asynchronous delegate call. EndInvoke is the completion callback.
		/// </summary>
		private void UpdatePreviewAsync()
		{
			// Update the preview asynchronously
			if (Preview != null)
			{
				int updateAttempt = System.Threading.Interlocked.Increment(ref m_UpdateCount);
				Action<int> an = UpdatePreviewAsyncBegin;
				an.BeginInvoke(updateAttempt, an.EndInvoke, null);
			}
		}

		/// <summary>
		/// Waits 500 ms and gives up if a newer request arrived, checking again under the lock.
		/// Example: three edits within half a second take numbers 5, 6 and 7, and only attempt 7
		/// pushes CSS.
		/// </summary>
		private void UpdatePreviewAsyncBegin(int updateAttempt)
		{
			System.Threading.Thread.Sleep(500);
			if (updateAttempt != m_UpdateCount)
				return;
			lock (m_PreviewUpdateLock)
			{
				if (Preview == null || StylesContainer == null || updateAttempt != m_UpdateCount)
					return;

				Preview.SetSource(StylesContainer.GetCssSource());
				UpdatePreview();
			}
		}
		#endregion
		#region IPositionable Members
		/// <summary>
		/// The getter always returns null. The setter selects a style's node, found in the map or
		/// else by name under the root, and shows the style in the property grid; anything other
		/// than a style position is ignored.
		/// </summary>
		public Jalnora.Common.Location.IPosition CurrentPosition
		{
			get
			{
				return null;
			}
			set
			{
				ThemeStylePosition pos = value as ThemeStylePosition;
				if (pos == null)
				{
					return;
				}

				UltraTreeNode node;
				if (!UltraTreeNodesByThemeStyle.TryGetValue(pos.ThemeStyle, out node))
				{
					node = FindNodeWithName(pos.ThemeStyle.Name, this.TreeView.Nodes[0]);
				}

				if (node != null)
				{
					SelectNode(node);

					ThemeStyle selected = node.Tag as ThemeStyle;
					if (selected != null)
					{
						SetSelection(selected);
					}
				}
			}
		}

		#endregion
		/// <summary>
		/// Insertion order matters because some lookups use indexes: 0 is the theme icon, 1 the
		/// closed folder and 2 the open folder. The other keys match base class names, style kinds
		/// and category node keys, such as "ClassesRoot".
		/// </summary>
		private void LoadImages()
		{
			imageList1.Images.Clear();
			imageList1.Images.Add("Theme_new.ico", GdiHelper.ResizeIconDPI(Jalnora.Elderen.Common.Resources.Images.Theme));
			imageList1.Images.Add("Folder.ico", GdiHelper.ResizeIconDPI(Jalnora.Architecture.Common.Resources.Icons.Folder));
			imageList1.Images.Add("FolderOpen.ico", GdiHelper.ResizeIconDPI(Jalnora.Architecture.Common.Resources.Icons.FolderOpen));
			imageList1.Images.Add("Attribute", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Edit));
			imageList1.Images.Add("Button", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Button));
			imageList1.Images.Add("ErrorViewer", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.ErrorViewer));
			imageList1.Images.Add("Form", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.EmbeddedPage));
			imageList1.Images.Add("FreeStyleGrid", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.FreeStyleGrid));
			imageList1.Images.Add("Grid", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Grid));
			imageList1.Images.Add("Image", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Image));
			imageList1.Images.Add("Table", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Table));
			imageList1.Images.Add("HyperLink", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Hyperlink));
			imageList1.Images.Add("TextBlock", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.TextBlock));
			imageList1.Images.Add("Element", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.htmlElement));
			imageList1.Images.Add("Id", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.htmlId));
			imageList1.Images.Add("Class", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.htmlClass));
			imageList1.Images.Add("Messages", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Messages));
			imageList1.Images.Add("Section", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Section));
			imageList1.Images.Add("Group", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Group));
			imageList1.Images.Add("Menu", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.ObjectDashboard));
			imageList1.Images.Add("MenuItem", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.DashboardItem));
			imageList1.Images.Add("Tab", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Tab));
			imageList1.Images.Add("TabPage", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Layout));
			imageList1.Images.Add("TransformationsRoot", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.ThemeTransformation));
			imageList1.Images.Add("GridRow", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.TableRow));
			imageList1.Images.Add("Font", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.font));
			imageList1.Images.Add("GridColumn", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.TableColumn));
			imageList1.Images.Add("EmbeddedPage", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.EmbeddedPage));
			imageList1.Images.Add("HorizontalLine", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Line));
			imageList1.Images.Add("ActionGroup", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.ActionGroup));
			imageList1.Images.Add("ActionGroupItem", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.ActionGroupItem));
			imageList1.Images.Add("CallTarget", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.CallTarget));
			imageList1.Images.Add("NavigationStyle", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.NavigationStyle));
			imageList1.Images.Add("Popup", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.PopUp));
			imageList1.Images.Add("ClassesRoot", GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.ThemeClasses));
		}

		#region Designer


		/// <summary>
		/// Disposes the designer components, including imageList1, before the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThemeStylesPartEditor));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.themeStylesTreeView = new Jalnora.FrameworkDE.Controls.GxUltraTree();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.themeStylesTreeView)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = Jalnora.Common.Helpers.GDI.ScreenDPI.DefaultImageSize;
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.themeStylesTreeView);
			this.splitContainer1.Size = new System.Drawing.Size(519, 372);
			this.splitContainer1.SplitterDistance = 360;
			this.splitContainer1.TabIndex = 0;
			// 
			// themeStylesTreeView
			// 
			this.themeStylesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.themeStylesTreeView.ImageList = this.imageList1;
			this.themeStylesTreeView.LeftImagesSize = Jalnora.Common.Helpers.GDI.ScreenDPI.DefaultImageSize;
			this.themeStylesTreeView.Location = new System.Drawing.Point(0, 0);
			this.themeStylesTreeView.Name = "themeStylesTreeView";
			this.themeStylesTreeView.Size = new System.Drawing.Size(360, 372);
			this.themeStylesTreeView.TabIndex = 0;
			this.themeStylesTreeView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseClick);
			// 
			// ThemeStylesPartEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "ThemeStylesPartEditor";
			this.Size = new System.Drawing.Size(519, 372);
			this.splitContainer1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.themeStylesTreeView)).EndInit();
			this.ResumeLayout(false);

		}
		private System.Windows.Forms.ToolStripButton m_addRuleBtn;
		/// <summary>
		/// Shared column set behind every node; see the ColumnSet getter.
		/// </summary>
		private UltraTreeColumnSet m_columnsSet;
		private Jalnora.FrameworkDE.Controls.GxUltraTree themeStylesTreeView;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		#endregion
		#region IBasicActionExecutor

		/// <summary>
		/// Menu ids for the context menus opened by TreeView_MouseClick.
		/// </summary>
		private static class MenuKeys
		{
			internal const string ThemeStylesPartEditorContextForNode = "ThemeStylesPartEditorContextForNode";
			internal const string ThemeStylesPartEditorContextForTree = "ThemeStylesPartEditorContextForTree";
		}

		/// <summary>
		/// The main column's header text is a run of spaces, not a title.
		/// </summary>
		private const string COL_MAIN_TEXT = "                                 ";
		/// <summary>
		/// Key of the name column; every name cell is addressed with it.
		/// </summary>
		private const string COL_MAIN_KEY = "MAINCOL.KEY";

		/// <summary>
		/// Keys of fixed tree nodes. Except for Root, each equals a category name plus "Root", as
		/// PopulateThemeStylesTree builds them.
		/// </summary>
		private static class NodeKeys
		{
			internal const string Root = "Root";
			internal const string Classes = "ClassesRoot";
			internal const string CustomHTMLNode = "CustomRoot";
			internal const string Fonts = "FontsRoot";
			internal const string Transforms = "TransformationsRoot";
		}

		#endregion

		#region GridNodeSelectionStyler CLASS
		/// <summary>
		/// Keeps the active cell white with black text. When the tree loses focus, the selected
		/// node is painted with a fixed grey-blue background and black text.
		/// </summary>
		internal class GridNodeSelectionStyler : NodeSelectionStyler
		{
			public GridNodeSelectionStyler(Infragistics.Win.UltraWinTree.UltraTree tree)
				: base(tree)
			{
				tree.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.True;
				tree.ColumnSettings.ActiveCellAppearance.BackColor = Color.White;
				tree.ColumnSettings.ActiveCellAppearance.ForeColor = Color.Black;
			}

			public override void EnterEventHandler(object sender, System.EventArgs e)
			{
				base.EnterEventHandler(sender, e);
			}

			public override void LeaveEventHandler(object sender, System.EventArgs e)
			{
				this.context.Override.SelectedNodeAppearance.BackColor = Color.FromArgb(191, 205, 219);
				this.context.Override.SelectedNodeAppearance.ForeColor = Color.Black;
			}
		} 
		#endregion

		#region IMPLEMENT
		/// <summary>
		/// Lets Worker_DoWork pass FilterNodes to Invoke.
		/// </summary>
		private delegate void VoidDelegate();

		#endregion
	}

}
