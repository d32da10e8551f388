/*
 * A read-only text editor whose drop-down button shows a tree of TEntity values, built from the
 * keys, parent keys, text and images that subclasses supply. Load rebuilds the tree from a
 * sequence and keeps the current Value if an equal entity is still present. AddNode creates or
 * reuses nodes through a key-to-node dictionary, so a child can arrive before its parent. A
 * toolbar under the tree switches between tree and flat list layouts, saving checked and collapsed
 * state by key before reloading, and a filter box reapplies filtering 500 ms after typing stops. A
 * click or Enter in the tree sets Value, which refreshes the editor's image and text.
 */
using Jalnora.Common;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Core.UI.Resources;
using Jalnora.FrameworkDE.Resources;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.FrameworkDE.Controls;
using Images = Jalnora.FrameworkDE.Resources.Images;

namespace Jalnora.Core.UI.Controls
{
	public abstract class EntityTreeEdit<TEntity> : UltraTextEditor
		where TEntity : class
	{
        /// <summary>
        /// Raised once per added node while ShowCheckBoxes is on; reading or writing
        /// CheckBoxVisible reads or writes the node's style directly.
        /// </summary>
        public class ShowCheckBoxArg : EventArgs
        {
            public ShowCheckBoxArg(UltraTreeNode node, TEntity value)
            {
                Node = node;
                Value = value;
                // This switches the node to the CheckBox style before any handler runs, so a
                // handler opts out by assigning false.
                CheckBoxVisible = true;
            }

            UltraTreeNode Node { get; }
            public TEntity Value { get; }

            public bool CheckBoxVisible
            {
                get
                {
                    return Node.Override.NodeStyle == NodeStyle.CheckBox;
                }
                set
                {
                    Node.Override.NodeStyle = value ? NodeStyle.CheckBox : NodeStyle.Default;
                }

            }
        }
        /// <summary>
        /// Lets ChangeNodeText handlers overwrite the text that GetNodeText already put on the
        /// node, because Text reads and writes the node itself.
        /// </summary>
        public class ChangeNodeTextArgs : EventArgs
        {
            UltraTreeNode Node { get; }
            public TEntity Value { get; }

            public ChangeNodeTextArgs(UltraTreeNode node, TEntity value)
            {
                Node = node;
                Value = value;
            }

            public string Text
            {
                get
                {
                    return Node.Text;
                }
                set
                {
                    Node.Text = value;
                }
            }

        }
		private TEntity m_Value;
		/// <summary>
		/// Holds every node made by key, including parent placeholders created before their own
		/// entity is added; those keep a null Tag until AddNode fills them.
		/// </summary>
		private readonly IDictionary<string, UltraTreeNode> m_Nodes;
		private readonly GxUltraTree m_Tree;
		private readonly DropDownEditorButton m_Button;
		/// <summary>
		/// Set by Tree_MouseDown and read by Tree_MouseUp, so only a press that started in a node's
		/// client area commits a selection.
		/// </summary>
		private bool m_IsMouseDownInNodeArea;
		private TableLayoutPanel tableContainer;
		private ToolStrip optionsContainer;
		private ToolStripButton treeOptionButton;
		private ToolStripButton listOptionButton;
		private ToolStripTextBox searchVersionsTxt;
		private ToolStripButton deleteOptionButton;
		private Timer searchTimer;

        /// <summary>
        /// Filled by SaveNodes and read by LoadNodePreviousState; Clear does not empty them, so
        /// later Load calls reapply them as well.
        /// </summary>
        private HashSet<string> m_CurrentCollapsedNodes;
        private HashSet<string> m_CurrentCheckedNodes;

        /// <summary>
        /// Invoked from the tree's AfterCheck event, so it reports checkbox changes; as a public
        /// field, callers assign or combine it directly.
        /// </summary>
        public EventHandler<NodeEventArgs> AfterSelectionChanged;

		protected EntityTreeEdit()
		{
			m_Nodes = new Dictionary<string, UltraTreeNode>();
			m_Tree = new GxUltraTree();
			m_Tree.StyleSetName = "UltraTree and GroupView Correction";
			m_Tree.LeftImagesSize = ScreenDPI.DefaultImageSize;

			m_Button = new DropDownEditorButton();

			SuspendLayout();
			m_Tree.Size = ScreenDPI.GetSize(200, 250);
			m_Tree.Margin = new Padding(3, 3, 3, 0);
			m_Tree.MouseDown += Tree_MouseDown;
			m_Tree.MouseUp += Tree_MouseUp;
			m_Tree.KeyDown += Tree_KeyDown;
			m_Tree.ScrollBounds = ScrollBounds.ScrollToLastItem;
			m_Tree.AfterCheck += AfterSelectNode;
			m_Tree.Dock = DockStyle.Fill;

			ButtonsRight.Add(m_Button);

            m_CurrentCollapsedNodes = new HashSet<string>();
            m_CurrentCheckedNodes = new HashSet<string>();

            tableContainer = new TableLayoutPanel();
			tableContainer.Size = ScreenDPI.GetSize(100, 350);
			// The tree row takes all remaining height, while the toolbar row is sized to its
			// content.
			tableContainer.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
			tableContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			tableContainer.Controls.Add(m_Tree, 0, 0);

			optionsContainer = new ToolStrip();
			optionsContainer.ImageScalingSize = ScreenDPI.DefaultImageSize;
			optionsContainer.GripStyle = ToolStripGripStyle.Hidden;
			optionsContainer.Renderer = CustomToolStripRenderer.CreateInstance();
			optionsContainer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			optionsContainer.AllowItemReorder = false;
			optionsContainer.AutoSize = true;
			
			treeOptionButton = new ToolStripButton();
			treeOptionButton.Image = GdiHelper.ToBitmap(Images.TreeExtended);
			treeOptionButton.Click += TreeVersionsButton_Click;
			treeOptionButton.Checked = true;
			treeOptionButton.ToolTipText = Jalnora.Core.UI.Resources.Messages.TreeView;

			listOptionButton = new ToolStripButton();
			listOptionButton.Image = GdiHelper.ToBitmap(Images.PropertyGridSorted);
			listOptionButton.Click += ListVersionsButton_Click;
			listOptionButton.ToolTipText = Jalnora.Core.UI.Resources.Messages.ListView;

			ToolStripSeparator separator1 = new ToolStripSeparator();

			ToolStripLabel versionsText = new ToolStripLabel(Jalnora.FrameworkDE.Resources.Messages.Filter);

			searchVersionsTxt = new ToolStripTextBox();
			searchVersionsTxt.Margin = new Padding(3, 3, 3, 3);
			// AutoSize is off so OnSizeChanged can stretch the box over the width the other items
			// leave free.
			searchVersionsTxt.AutoSize = false;
			searchVersionsTxt.TextChanged += SearchVersionsTextBox_TextChanged;

			deleteOptionButton = new ToolStripButton();
			deleteOptionButton.Image = GdiHelper.ToBitmap(Images.ActionDelete);
			deleteOptionButton.Click += DeleteTextButton_Click;
			deleteOptionButton.ToolTipText = Jalnora.FrameworkDE.Resources.Messages.ClearFilter;

			optionsContainer.Items.AddRange(new ToolStripItem[] { 
                treeOptionButton,
                listOptionButton,
                separator1, 
                versionsText,
				searchVersionsTxt,
				deleteOptionButton });
			tableContainer.Controls.Add(optionsContainer, 0, 1);

			// The panel holding the tree and toolbar becomes the drop-down's content.
			m_Button.Control = tableContainer;
            m_Button.Click += DropButton_Click;
            ResumeLayout();

			// Debounce: each text change restarts this 500 ms timer, so filtering runs once after
			// typing pauses.
			searchTimer = new Timer();
			searchTimer.Interval = 500;
			searchTimer.Tick += SearchTimer_Tick;

			// Read-only, so the displayed text only ever comes from the Value setter.
			ReadOnly = true;
			base.Value = string.Empty;
			m_Tree.CollapseAll();
		}

		public void Load(IEnumerable<TEntity> versions)
		{
			// Captured first because Clear resets Value to default.
			TEntity selectedVersion = Value;

			Clear();

			bool foundVersion = false;
			foreach (TEntity version in versions)
			{
				// Stays true once any item equals the old value by Equals; the old instance, not
				// the new equal one, is then restored.
				foundVersion = foundVersion || (selectedVersion != null && version.Equals(selectedVersion));
				AddNode(version);
			}

			if (foundVersion)
				Value = selectedVersion;

			// Selects the node whose key matches the restored Value, then applies the checkbox and
			// search filters to the new nodes.
			SetTreeFromValue(GetKey(Value));
			FilterNodes();
		}

        private void DropButton_Click(object sender, EditorButtonEventArgs e)
        {
            m_Tree.Focus();
        }

		/// <summary>
		/// ShowAsList is set before Load because AddNode reads it to decide whether to use parent
		/// keys; state is saved from the old tree before Load clears it.
		/// </summary>
		private void ListVersionsButton_Click(object sender, EventArgs e)
		{
			if (ShowAsList)
				return;

			ShowAsList = true;

			SaveNodes();
			ToggleButtons();
			// ToList materializes the Tags before Load calls Clear and empties m_Nodes;
			// placeholders with a null Tag drop out through OfType.
			Load(AllNodes.Select(node => node.Tag).OfType<TEntity>().ToList());
			m_Tree.Override.Sort = SortType.Ascending;
		}
        private void TreeVersionsButton_Click(object sender, EventArgs e)
		{
			if (!ShowAsList)
				return;

			ShowAsList = false;

			SaveNodes();
			ToggleButtons();
			Load(AllNodes.Select(node => node.Tag).OfType<TEntity>().ToList());
		}

		private void DeleteTextButton_Click(object sender, EventArgs e)
		{
			searchVersionsTxt.Clear();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);

			// Covers size changes raised before the constructor has created the panel.
			if (tableContainer != null)
			{
				tableContainer.Width = Width;

				// Example: width 300, filter margins 6, other items taking 120 with margins gives
				// a filter box 174 wide.
				int fixedToolSpacing = searchVersionsTxt.Margin.Horizontal;

				foreach (ToolStripItem item in optionsContainer.Items)
					if (item != searchVersionsTxt)
						fixedToolSpacing += item.Width + item.Margin.Horizontal;

				searchVersionsTxt.Width = Width - fixedToolSpacing;
			}
		}

		private void SearchVersionsTextBox_TextChanged(object sender, EventArgs e)
		{
			searchTimer.Stop();
			searchTimer.Start();
		}

		private void SearchTimer_Tick(object sender, EventArgs e)
		{
			// Stopping makes the tick fire once per pause instead of repeating every 500 ms.
			searchTimer.Stop();
			FilterNodes();
		}

        private void SaveNodes()
        {
            m_CurrentCollapsedNodes.Clear();
            m_CurrentCheckedNodes.Clear();

            foreach (UltraTreeNode node in m_Tree.Nodes)
            {
                SaveNodesRecursive(node);
            }
        }
        /// <summary>
        /// Depth-first over every node; checked keys are only recorded while checkboxes are shown.
        /// </summary>
        private void SaveNodesRecursive(UltraTreeNode node)
        {
            if (ShowCheckBoxes && node.CheckedState == CheckState.Checked)
            {
                m_CurrentCheckedNodes.Add(node.Key);
            }

            if (!node.Expanded)
            {
                m_CurrentCollapsedNodes.Add(node.Key);
            }

            foreach (UltraTreeNode subNode in node.Nodes)
            {
                SaveNodesRecursive(subNode);
            }
        }
        /// <summary>
        /// Only adds checks and collapses, never removes them, so nodes absent from the collapsed
        /// set stay expanded as AddNode left them.
        /// </summary>
        private void LoadNodePreviousState(UltraTreeNode node)
        {
            if (ShowCheckBoxes)
            {
                if (m_CurrentCheckedNodes.Contains(node.Key))
                {
                    node.CheckedState = CheckState.Checked;
                }
            }
            
            if (m_CurrentCollapsedNodes.Contains(node.Key))
            {
                node.Expanded = false;
            }
        }

        private void FilterNodes()
        {
            foreach (UltraTreeNode node in m_Tree.Nodes)
            {
                FilterNodesRecursive(node);
            }
        }
        /// <summary>
        /// Post-order: children are filtered first, and a parent with any visible child stays
        /// visible whatever its own match, so a match keeps its path; e.g. searching "bet" keeps
        /// parent "Alpha" for child "Beta".
        /// </summary>
        private void FilterNodesRecursive(UltraTreeNode node)
        {
            bool hasChildVisible = false;

            foreach (UltraTreeNode subNode in node.Nodes)
            {
                FilterNodesRecursive(subNode);
                hasChildVisible |= subNode.Visible;
            }

            if (hasChildVisible)
            {
                node.Visible = true;
                return;
            }

            // With no conditions the node stays visible; otherwise every condition must pass.
            bool isVisible = true;

            foreach (Func<UltraTreeNode, bool> visibleCondition in GetVisibleConditions())
            {
                if (!visibleCondition(node))
                {
                    isVisible = false;
                    break;
                }   
            }

            node.Visible = isVisible;
        }

        private IEnumerable<Func<UltraTreeNode, bool>> GetVisibleConditions()
        {
            // With a ShowCheckBox subscriber, nodes it left without a checkbox are hidden; with
            // none, no node gets a checkbox, so every node without a visible child is hidden.
            if (ShowCheckBoxes)
            {
                yield return HasCheckBox;
            }

            if (!string.IsNullOrEmpty(searchVersionsTxt.Text))
                yield return MatchesSearch;
        }

        private bool HasCheckBox(UltraTreeNode node)
        {
            return node.Override.NodeStyle == NodeStyle.CheckBox;
        }

        private bool MatchesSearch(UltraTreeNode node)
        {
            // Case-insensitive substring match of the node's current text.
            return node.Text.IndexOf(searchVersionsTxt.Text, StringComparison.OrdinalIgnoreCase) != -1;
        }

        private void ToggleButtons()
        {
            treeOptionButton.Checked = !ShowAsList;
            listOptionButton.Checked = ShowAsList;
        }

        /// <summary>
        /// Stored as the tree's ShowLines, inverted: list mode is a tree drawn without lines.
        /// </summary>
        public bool ShowAsList
        {
            get { return !m_Tree.ShowLines; }
            set
            {
                m_Tree.ShowLines = !value;
            }
        }

        [Browsable(false)]
        public TEntity Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // With the class constraint this is a reference comparison, so assigning the same
                // instance skips the image and text refresh.
                if (value == m_Value)
                    return;

                m_Value = value;
                Appearance.Image = GetBitmap(m_Value);
                base.Value = GetValueText(m_Value);
            }
        }

        [Browsable(false)]
        public bool IsChecked(TEntity value)
        {
            // False when no node has this key or the node is not checked.
            string key = GetKey(value);

            var node = m_Tree.GetNodeByKey(key);
            return node != null && node.CheckedState == CheckState.Checked;
        }

        public virtual void Clear()
        {
            // Resetting Value calls GetBitmap and GetValueText with default whenever the previous
            // Value was non-null, so overrides must accept null.
            m_Tree.Nodes.Clear();
            m_Nodes.Clear();
            Value = default(TEntity);
        }

        protected override void Dispose(bool disposing)
        {
            // Set first so Clear's Value assignment returns early and calls no subclass hooks
            // during disposal.
            m_Value = default(TEntity);
            Clear();

            m_Tree.Dispose();
            m_Button.Dispose();
            
            base.Dispose(disposing);
        }

        protected void AddNode(TEntity value)
        {
            // Reuses a node made earlier as a parent placeholder; e.g. adding B with parent A
            // first creates A unattached with B under it, and a later AddNode(A) fills A in and
            // attaches it.
            UltraTreeNode node = GetOrCreateNodeWithKey(GetKey(value));

            SetNodeText(node, value);
            node.Override.NodeAppearance.Image = GetBitmap(value);
            node.Tag = value;

            ShowCheckBoxIfEnabled(node, value);

            // In list mode parent keys are ignored and every node becomes a root.
            string parentKey = ShowAsList ? null : GetParentKey(value);

            if (string.IsNullOrEmpty(parentKey))
            {
                m_Tree.Nodes.Add(node);
            }
            else
            {
                UltraTreeNode parentNode = GetOrCreateNodeWithKey(parentKey);
                
                // Rejects a parent that is the child or one of its descendants, which would form a
                // cycle; the node is then left unattached.
                if (ValidParent(parentNode, node))
                    parentNode.Nodes.Add(node);
            }

			// Expanded before restoring saved state, so only nodes saved as collapsed end up
			// collapsed.
			node.Expanded = true;

            LoadNodePreviousState(node);
        }

        private void SetNodeText(UltraTreeNode node, TEntity value)
        {
			// GetNodeText runs first and ChangeNodeText handlers may then replace the result.
			node.Text = GetNodeText(value);
            ChangeNodeText?.Invoke(this, new ChangeNodeTextArgs(node, value));
        }

        private bool ValidParent(UltraTreeNode parent, UltraTreeNode child)
        {
            for (; parent != null; parent = parent.Parent)
                if (parent == child)
                    return false;

            return true;
        }

        //Issue #25814 - Se utiliza este Hook para poder trabajar por fuera todo lo que es texto que se muestra en la versión
        //Esto permite que cualquier elemento pueda mostrar determinadas características que no sean propias de la base UDM.
        protected void ReloadNodesText()
        {
            // Breadth-first over attached nodes, reapplying GetNodeText and ChangeNodeText, then
            // refreshing the editor text for the current Value.
            Queue<UltraTreeNode> queue = new Queue<UltraTreeNode>();

            foreach (UltraTreeNode node in m_Tree.Nodes)
                queue.Enqueue(node);
            
            while (queue.Count > 0)
            {
                UltraTreeNode node = queue.Dequeue();
                foreach (UltraTreeNode sub in node.Nodes)
                    queue.Enqueue(sub);

                SetNodeText(node, (TEntity) node.Tag);
            }

            if (Value != null)
                Text = GetValueText(Value);
        }

        private UltraTreeNode GetOrCreateNodeWithKey(string key)
        {
            UltraTreeNode node;

            // A null key makes the dictionary throw, so GetKey must never return null; empty
            // parent keys are handled before this is called.
            if (!m_Nodes.TryGetValue(key, out node))
            {
                node = new UltraTreeNode(key);
                m_Nodes.Add(key, node);
            }

            return node;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F4 or Alt+Down toggles the drop-down; Escape is only consumed while it is open,
            // otherwise it goes to the base editor.
            if (e.KeyData == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down))
            {
                if (m_Button.IsDroppedDown)
                    m_Button.CloseUp();
                else
                    m_Button.DropDown();

                e.Handled = true;
                return;
            }

            if (e.KeyData == Keys.Escape)
            {
                if (m_Button.IsDroppedDown)
                {
                    m_Button.CloseUp();
                    e.Handled = true;
                    return;
                }
            }

            base.OnKeyDown(e);
        }

		protected override void OnBeforeEditorButtonDropDown(BeforeEditorButtonDropDownEventArgs e)
		{
			if (e.Button == m_Button)
			{
				/// The drop down control is added to parent whenever it is about to show
				/// to preserve the current behavior in other parts of the application.
				if (m_Tree.Parent == null && Parent != null)
					Parent.Controls.Add(m_Tree);

				// Top-level nodes are expanded and the node for Value is selected and scrolled
				// into view; returning skips the base handling for this button.
				m_Tree.Width = Width;

				foreach (UltraTreeNode node in m_Tree.Nodes)
					node.Expanded = true;

				SetTreeFromValue(GetKey(Value));
				return;
			}

			base.OnBeforeEditorButtonDropDown(e);
		}

		private void Tree_MouseDown(object sender, MouseEventArgs e)
		{
			// Cleared on every press so a right click or a click on an expansion indicator cannot
			// reuse a previous true value.
			m_IsMouseDownInNodeArea = false;

			if (e.Button != MouseButtons.Left)
				return;
			
			Infragistics.Win.UIElement element = m_Tree.UIElement.ElementFromPoint(new Point(e.X, e.Y));

			if (element == null)
				return;

			///Expansion indicator has a different handling
			if (element is ExpansionIndicatorUIElement)
				return;

			///It clicked on the node area
			if (element.GetAncestor(typeof(NodeClientAreaUIElement)) != null)
				m_IsMouseDownInNodeArea = true;
		}

		private void Tree_MouseUp(object sender, MouseEventArgs e)
		{
			if (!m_IsMouseDownInNodeArea)
				return;

			// Commits whatever the tree has selected after the press; CloseAfterClick lets
			// subclasses keep the drop-down open.
			SetValueFromTree();

			if (CloseAfterClick())
				m_Button.CloseUp();
		}

		private void Tree_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter commits and closes; Escape closes without changing Value.
			switch (e.KeyData)
			{
				case Keys.Enter:
					SetValueFromTree();
					m_Button.CloseUp();
					e.Handled = true;
					break;
				case Keys.Escape:
					m_Button.CloseUp();
					e.Handled = true;
					break;
			}
		}

		protected void SetTreeFromValue(string key)
		{
			UltraTreeNode node = m_Tree.GetNodeByKey(key);

			// An unknown key leaves the current selection unchanged.
			if (node == null)
				return;

			// Clearing first leaves exactly this node selected and active.
			m_Tree.SelectedNodes.Clear();
			m_Tree.ActiveNode = node;
			node.Selected = true;
			node.Expanded = true;
			node.BringIntoView();
		}

		private void SetValueFromTree()
		{
			// Takes the first selected node's Tag; AllowNodeSelection lets subclasses block
			// commits entirely.
			if (AllowNodeSelection() && m_Tree.SelectedNodes.Count > 0)
			{
				Value = (TEntity)m_Tree.SelectedNodes[0].Tag;
            }
		}

		protected override void OnAfterEditorButtonCloseUp(EditorButtonEventArgs e)
		{
			// Returns focus to the editor after the drop-down closes; the base handler is not
			// called.
			Focus();
		}

		protected virtual string GetValueText(TEntity value)
		{
			return GetNodeText(value);
		}

        private void ShowCheckBoxIfEnabled(UltraTreeNode node, TEntity value)
        {
            // The null-conditional skips building the argument, so without a subscriber no node
            // gets a checkbox.
            if (ShowCheckBoxes)
                ShowCheckBox?.Invoke(this, new ShowCheckBoxArg(node, value));
        }

        /// <summary>
        /// GetKey identifies nodes for lookup and state saving; a null or empty GetParentKey makes
        /// the node a root.
        /// </summary>
        protected abstract string GetKey(TEntity value);
		protected abstract string GetParentKey(TEntity value);
		protected abstract string GetNodeText(TEntity value);
		protected abstract Bitmap GetBitmap(TEntity value);

		protected virtual bool AllowNodeSelection()
		{
			return true;
		}

		protected virtual bool CloseAfterClick()
		{
			return true;
		}

        /// <summary>
        /// Includes placeholders never filled by AddNode, whose Tag is null.
        /// </summary>
        public IEnumerable<UltraTreeNode> AllNodes => m_Nodes.Values;

        public event EventHandler<ShowCheckBoxArg> ShowCheckBox;
        public event EventHandler<ChangeNodeTextArgs> ChangeNodeText;

        void AfterSelectNode(object sender, NodeEventArgs args)
        {
            AfterSelectionChanged?.Invoke(sender, args);
        }

        /// <summary>
        /// Read when nodes are added, filtered, saved and restored; changing it does not restyle
        /// existing nodes until the next Load.
        /// </summary>
        public bool ShowCheckBoxes { get; set; }
    }
}
