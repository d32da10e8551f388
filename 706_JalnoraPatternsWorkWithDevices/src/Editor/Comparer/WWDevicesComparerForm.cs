/*
 * Shows a structural diff of two pattern instances: a tree of both element hierarchies on the left
 * and a comparer window for the selected element on the right. Initialize walks the left hierarchy
 * first and marks every node Added. It then walks the right hierarchy, reusing left nodes whose
 * key matches and adding unmatched ones as Removed, while consuming delta operations by element
 * path to flag Modified nodes. The key-indexed dictionaries filled by those walks let
 * UpdateSelection map the selected tree line back to its left and right elements.
 */
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Packages.WorkWithDevices.Comparer;
using Jalnora.Patterns.WorkWithDevices.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Jalnora.FrameworkDE.Comparer;
using Jalnora.Packages.Patterns.UI;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Comparer
{
    internal class WWDevicesComparerForm : UserControl, IDiffPane
    {
        #region Fields

        /// <summary>
        /// Tree pane hosted in the splitter's Panel1; the BaseKey of its selected node decides
        /// which elements UpdateSelection compares.
        /// </summary>
        StructDiffPane _DiffHelper;

        PatternInstance m_LeftPatternInstance;
        PatternInstance m_RightPatternInstance;

        /// <summary>
        /// Elements of each side keyed by CompareDiffHelper.GetNodeKey; they are filled with
        /// Dictionary.Add, so a key repeated on one side throws ArgumentException during
        /// Initialize.
        /// </summary>
        System.Collections.Generic.IDictionary<string, PatternInstanceElement> m_LeftInstanceElements;
        System.Collections.Generic.IDictionary<string, PatternInstanceElement> m_RightInstanceElements;

        /// <summary>
        /// Tree nodes by key; at the top level a key present on both sides maps to the same
        /// StructNode object in both maps, so one NodeType change affects the single shared line.
        /// </summary>
        System.Collections.Generic.IDictionary<string, StructNode> m_LeftNodes;
        System.Collections.Generic.IDictionary<string, StructNode> m_RightNodes;

        /// <summary>
        /// Frames shown for the current selection; rebuilt on each UpdateSelection and handed to
        /// the comparer window through a lambda that returns this collection.
        /// </summary>
        ICollection<IComparerPartFrame> m_Frames;

        IPatternElementFactory m_LeftFactory;
        IPatternElementFactory m_RightFactory;

        private SplitContainer splitter;

        readonly IGxDocumentPart m_LeftDocPart;
        readonly IGxDocumentPart m_RightDocPart;

        PatternInstanceElement m_LeftSelectedElement;
        PatternInstanceElement m_RightSelectedElement;

        /// <summary>
        /// True while sides are swapped; UpdateSelection reads it because new frames are always
        /// created in left, right order.
        /// </summary>
        bool m_Swap;

        #endregion

        #region Constructors

        public WWDevicesComparerForm(IGxDocumentPart leftDoc, IGxDocumentPart rightDoc)
        {
            InitializeComponent();
            m_Swap = false;

            m_LeftDocPart = leftDoc;
            m_RightDocPart = rightDoc;

            // Runs last because it needs both document parts stored and the splitter created by
            // InitializeComponent.
            Initialize();
        }

        #endregion

        #region Methods

        void Initialize()
        {
            m_LeftInstanceElements = new Dictionary<string, PatternInstanceElement>();
            m_RightInstanceElements = new Dictionary<string, PatternInstanceElement>();
            m_LeftNodes = new Dictionary<string, StructNode>();
            m_RightNodes = new Dictionary<string, StructNode>();
            m_Frames = new List<IComparerPartFrame>();

            // Each part must be a PatternInstancePart; otherwise the first as-cast yields null and
            // reading KBObject throws NullReferenceException.
            m_LeftPatternInstance = ((m_LeftDocPart.Part as PatternInstancePart).KBObject as PatternInstance);
            m_RightPatternInstance = ((m_RightDocPart.Part as PatternInstancePart).KBObject as PatternInstance);

            var leftPattern = m_LeftPatternInstance;
            var rightPattern = m_RightPatternInstance;

            //Loading factories
            m_LeftFactory = new PatternElementFactory(CustomEditorHelper.HelperFor(leftPattern));
            m_RightFactory = new PatternElementFactory(CustomEditorHelper.HelperFor(rightPattern));

            AdvancedEditor leftEditor = new AdvancedEditor();
            AdvancedEditor rightEditor = new AdvancedEditor();

            // Both editors share one placeholder control; here they serve only to supply
            // TreeRootElement and GetChildren for the tree walks.
            UserControl dummyControl = new BaseEditor();
            leftEditor.Initialize(dummyControl, leftPattern, m_LeftFactory);
            rightEditor.Initialize(dummyControl, rightPattern, m_RightFactory);

            _DiffHelper = new StructDiffPane(default(DiffViewPart), null, false);

            // Add, remove and insert commands are filtered out; the rest is passed by ref into the
            // right walk, which drops operations whose Location contains an element's Path as it
            // marks nodes.
            ICollection<IDeltaOperation> deltaOperations = PatternInstanceComparer.CompareInstances(leftPattern, rightPattern)
                .Where(op => !(op is AddElementCommand) && !(op is RemoveElementCommand) && !(op is InsertElementCommand))
                .ToList();

            // Order matters: the right walk classifies each element by looking its key up in
            // m_LeftNodes, so the left tree must be complete first.
            AddLeftFirstNodes(_DiffHelper, leftEditor.TreeRootElement, leftEditor, m_LeftFactory);
            AddRightFirstNodes(_DiffHelper, rightEditor.TreeRootElement, rightEditor, m_RightFactory, ref deltaOperations);

            // Colors and expansion are applied only after both walks, since the right walk still
            // changes the NodeType of nodes created by the left walk.
            _DiffHelper.OnColorChanged();
            _DiffHelper.ExpandAll();
            _DiffHelper.Dock = DockStyle.Fill;
            _DiffHelper.ResumeLayout(false);
            // Only PositionChanged refreshes the right panel; LineClicked is wired to a handler
            // that does nothing.
            _DiffHelper.PositionChanged += PositionsChanged;
            _DiffHelper.LineClicked += ElementClicked;

            splitter.Panel1.Controls.Add(_DiffHelper);

            m_RightSelectedElement = m_LeftSelectedElement = null;

            // This is needed to avoid the preview select the first node instead of the instance pattern.
            TreeListNode nodeToSelect = GetFirstNodeBy(_DiffHelper.Nodes, tnode => ((StructNode)tnode.Tag).NodeType != NodeType.Unchanged);

            // When every node is Unchanged, nothing is focused here and UpdateSelection works on
            // the pane's default selection.
            if (nodeToSelect != null)
            {
                _DiffHelper.FocusedIndex = nodeToSelect.Id;
            }

            UpdateSelection();
        }

        /// <summary>
        /// Returns the first node matching selectFunc, or null. A whole sibling group is tested
        /// before any child, then each sibling's children are searched depth-first in sibling
        /// order. Example: roots A and B with children A1 and B1 are tested A, B, A1, B1, and A1's
        /// own children come before B1.
        /// </summary>
        static TreeListNode GetFirstNodeBy(IEnumerable<TreeListNode> nodes, Func<TreeListNode, bool> selectFunc)
        {
            var stack = new Stack<IEnumerable<TreeListNode>>();
            stack.Push(nodes);

            while (stack.Any())
            {
                nodes = stack.Pop();

                var nodesStack = new Stack<IEnumerable<TreeListNode>>();
                foreach (TreeListNode node in nodes)
                {
                    if (selectFunc(node))
                    {
                        return node;
                    }
                    nodesStack.Push(node.Nodes.Cast<TreeListNode>());
                }

                // Moving the groups from nodesStack to stack reverses their order, so the first
                // sibling's children end up on top and are searched first.
                while (nodesStack.Any())
                {
                    stack.Push(nodesStack.Pop());
                }
            }

            return null;
        }

        static void ElementClicked(object sender, EventArgs args)
        {
            // Currently no action is needed. SelectedNode is updated when PositionsChanged is triggered
        }

        void PositionsChanged(object sender, EventArgs argS)
        {
            UpdateSelection();
        }

        /// <summary>
        /// A BaseKey missing on one side leaves that element null, and the frame helpers receive it
        /// as null.
        /// </summary>
        void UpdateSelection()
        {
            PatternInstanceElement leftElement = null;
            if (m_LeftInstanceElements.ContainsKey(_DiffHelper.SelectedNode.BaseKey))
            {
                leftElement = m_LeftInstanceElements[_DiffHelper.SelectedNode.BaseKey];
            }
            PatternInstanceElement rightElement = null;
            if (m_RightInstanceElements.ContainsKey(_DiffHelper.SelectedNode.BaseKey))
            {
                rightElement = m_RightInstanceElements[_DiffHelper.SelectedNode.BaseKey];
            }

            // if only one element has content, right or left, we are going to show that element only
            if ((leftElement == null || leftElement.HasContent()) && (rightElement == null || rightElement.HasContent()) &&
                ((m_RightSelectedElement == null && m_LeftSelectedElement == null) || (m_RightSelectedElement != rightElement || m_LeftSelectedElement != leftElement)))
            {
                // Five content frames are built when no existing element lacks content and either
                // nothing was selected before or the pair differs from the last one; otherwise
                // only a properties frame is built.
                m_LeftSelectedElement = leftElement;
                m_RightSelectedElement = rightElement;

                m_Frames.Clear();
                m_Frames.Add(ComparerHelper.GetLayoutFrame(leftElement, rightElement));
                m_Frames.Add(ComparerHelper.GetRulesFrame(leftElement, rightElement));
                m_Frames.Add(ComparerHelper.GetEventsFrame(leftElement, rightElement));
                m_Frames.Add(ComparerHelper.GetConditionsFrame(leftElement, rightElement));
                m_Frames.Add(ComparerHelper.GetVariablesFrame(leftElement, rightElement));
            }
            else // If both elements are null or doesn't has any content then we show the preview by element properties
            {
                m_LeftSelectedElement = leftElement;
                m_RightSelectedElement = rightElement;
                m_Frames.Clear();
                m_Frames.Add(ComparerHelper.GetPropertiesFrame(leftElement, rightElement));
            }

            // With sides swapped, each newly built frame is swapped here so it matches the swapped
            // tree.
            if (m_Swap)
            {
                SwapFrames();
            }

            // The lambda ignores its arguments and returns m_Frames, so the window shows exactly
            // the frames built above.
            UserControl comparer = UIServices.Comparer.GetComparatorWindow(
                new ComparerItem(m_LeftPatternInstance),
                new ComparerItem(m_RightPatternInstance),
                (l, r) => m_Frames,
                false);

            // The previous comparer window is removed before the new one is docked, so Panel2
            // holds one comparer at a time.
            splitter.Panel2.Controls.Clear();
            splitter.Panel2.Controls.Add(comparer);
            comparer.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Called both for frames just built in UpdateSelection and for the current frames when the
        /// user swaps sides.
        /// </summary>
        void SwapFrames()
        {
            foreach (IComparerPartFrame frame in m_Frames)
            {
                frame.SwapSides();
            }
        }

        /// <summary>
        /// The root's direct children become top-level lines without AddLevel; each is marked Added
        /// until the right walk finds its key, and deeper levels go through AddLeftNodes.
        /// </summary>
        void AddLeftFirstNodes(StructDiffPane diffHelper, PatternInstanceElement childElement, AdvancedEditor editor, IPatternElementFactory factory)
        {
            var children = editor.GetChildren(factory, childElement);

            foreach (PatternInstanceElement child in children)
            {
                String key = CompareDiffHelper.GetNodeKey(child);
                StructNode node = new StructNode(CompareDiffHelper.GetNodeName(child), key, new[] { child.ToString() }, child.Specification.Icon);
                node.NodeType = NodeType.Added;

                m_LeftInstanceElements.Add(key, child);
                m_LeftNodes.Add(key, node);
                diffHelper.AddLine(node);
                AddLeftNodes(diffHelper, node, child, editor, factory);
            }
        }

        /// <summary>
        /// AddLevel before and EndLevel after each child make the pane nest it one level below
        /// root; the recursion descends before the level is closed.
        /// </summary>
        void AddLeftNodes(StructDiffPane diffHelper, StructNode root, PatternInstanceElement childElement, AdvancedEditor editor, IPatternElementFactory factory)
        {
            var children = editor.GetChildren(factory, childElement);

            foreach (PatternInstanceElement child in children)
            {
                diffHelper.AddLevel();
                StructNode node = AddLeftNode(root, child);
                diffHelper.AddLine(node);
                AddLeftNodes(diffHelper, node, child, editor, factory);
                diffHelper.EndLevel();
            }

        }

        /// <summary>
        /// Registers the element and its node under the same key in both left maps and attaches the
        /// node to its parent; a duplicate key throws from Dictionary.Add.
        /// </summary>
        public StructNode AddLeftNode(StructNode parentNode, PatternInstanceElement elem)
        {
            string key = CompareDiffHelper.GetNodeKey(elem);

            var node = new StructNode(CompareDiffHelper.GetNodeName(elem), key, new[] { elem.ToString() }, elem.Specification.Icon);
            node.NodeType = NodeType.Added;

            m_LeftInstanceElements.Add(key, elem);
            m_LeftNodes.Add(key, node);
            parentNode.Nodes.AddNode(node);

            return node;
        }

        /// <summary>
        /// A key found on the left reuses that node, otherwise a new Removed line is added; either
        /// way the element and node are registered on the right and the subtree is walked with the
        /// node's type.
        /// </summary>
        void AddRightFirstNodes(StructDiffPane diffHelper, PatternInstanceElement childElement, AdvancedEditor editor, IPatternElementFactory factory,
            ref ICollection<IDeltaOperation> deltaOperations)
        {
            var children = editor.GetChildren(factory, childElement);

            foreach (PatternInstanceElement child in children)
            {
                String key = CompareDiffHelper.GetNodeKey(child);

                StructNode node = new StructNode(CompareDiffHelper.GetNodeName(child), key, new[] { child.ToString() }, child.Specification.Icon);
                
                if (!m_LeftNodes.ContainsKey(key))
                {
                    node.NodeType = NodeType.Removed;
                    diffHelper.AddLine(node);
                    // Operations under a Removed element's path are dropped so later Contains
                    // checks no longer see them.
                    if (deltaOperations.FirstOrDefault(op => op.Location.Contains(child.Path)) != null)
                    {
                        deltaOperations = deltaOperations.Where(op => !op.Location.Contains(child.Path)).ToList();
                    }
                }
                else
                {
                    // Only an Added node turns Unchanged; any other type already set is kept.
                    if (m_LeftNodes[key].NodeType == NodeType.Added)
                    {
                        m_LeftNodes[key].NodeType = NodeType.Unchanged;
                    }
                    node = m_LeftNodes[key];
                }

                m_RightInstanceElements.Add(key, child);
                m_RightNodes.Add(key, node);
                AddRightNodes(diffHelper, node, child, editor, factory, node.NodeType, ref deltaOperations);

                var innerDelta = deltaOperations.Where(op => !op.Location.Contains(child.Path)).ToList();
                if (innerDelta.Any())
                {
                    deltaOperations = innerDelta;
                    node.NodeType = NodeType.Modified;
                }
            }
        }

        /// <summary>
        /// parentNodeType Unchanged or Modified means the parent exists on both sides, so each
        /// child is matched against the left by key: a match reuses the left node as Unchanged, a
        /// miss adds a Removed node. Otherwise the parent is only on the right and each child
        /// inherits its type.
        /// </summary>
        void AddRightNodes(StructDiffPane diffHelper, StructNode root, PatternInstanceElement childElement, AdvancedEditor editor,
            IPatternElementFactory factory, NodeType parentNodeType, ref ICollection<IDeltaOperation> deltaOperations)
        {
            var children = editor.GetChildren(factory, childElement);

            foreach (PatternInstanceElement child in children)
            {
                StructNode node;
                string key = CompareDiffHelper.GetNodeKey(child);
                
                bool parentReplaced = parentNodeType == NodeType.Unchanged || parentNodeType == NodeType.Modified;
                if (parentReplaced)
                {
                    if (!m_LeftNodes.ContainsKey(key))
                    {
                        diffHelper.AddLevel();
                        node = AddRightNode(root, child);
                        node.NodeType = NodeType.Removed;

                        // The tree line whose key equals root's key, found by GetFirstNodeBy, is
                        // passed to AddLine as the anchor for the Removed node; without one the
                        // node is added as a plain line.
                        var firstNode = GetFirstNodeBy(diffHelper.Nodes,
                            n => ((StructNode)n.Tag).Key == root.Key);

                        if (firstNode != null)
                        {
                            diffHelper.AddLine(node, firstNode);
                        }
                        else
                        {
                            diffHelper.AddLine(node);
                        }

                        if (deltaOperations.FirstOrDefault(op => op.Location.Contains(child.Path)) != null)
                        {
                            deltaOperations = deltaOperations.Where(op => !op.Location.Contains(child.Path)).ToList();
                        }
                    }
                    else
                    {
                        // The reused left node already has a line in the tree, so it is neither
                        // added again nor put into m_RightNodes.
                        node = m_LeftNodes[key];
                        node.NodeType = NodeType.Unchanged;
                    }
                }
                else
                {
                    diffHelper.AddLevel();
                    node = AddRightNode(root, child);
                    node.NodeType = root.NodeType;
                    diffHelper.AddLine(node);
                }

                // Every right element is registered whatever branch produced its node, and its
                // type is passed down so the grandchildren follow the same branch rules.
                m_RightInstanceElements.Add(key, child);
                AddRightNodes(diffHelper, node, child, editor, factory, node.NodeType, ref deltaOperations);

                // check if parent is modified instead of removed -> new element added first
                if (deltaOperations.FirstOrDefault(op => op.Location.Contains(child.Path)) != null)
                {
                    // Consumed here so the same operations are not matched again by later checks.
                    deltaOperations = deltaOperations.Where(op => !op.Location.Contains(child.Path)).ToList();
                    node.NodeType = NodeType.Modified;
                }

                // The reuse branch opened no level, so Unchanged nodes must not close one.
                if(node.NodeType != NodeType.Modified && node.NodeType != NodeType.Unchanged) 
                {
                    diffHelper.EndLevel();
                }
            }

        }

        /// <summary>
        /// Unlike AddLeftNode, only m_RightNodes is updated and no NodeType is set; callers assign
        /// it afterwards.
        /// </summary>
        public StructNode AddRightNode(StructNode parentNode, PatternInstanceElement elem)
        {
            string key = CompareDiffHelper.GetNodeKey(elem);

            var node = new StructNode(CompareDiffHelper.GetNodeName(elem), key, new[] { elem.ToString() }, elem.Specification.Icon);

            m_RightNodes.Add(key, node);
            parentNode.Nodes.AddNode(node);
            return node;
        }

        #region Generated code

        /// <summary>
        /// Panel1, which holds the tree, cannot shrink below 150 pixels; Panel2 holds the comparer
        /// window and scrolls.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitter = new System.Windows.Forms.SplitContainer();
            this.splitter.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitter
            // 
            this.splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitter.Location = new System.Drawing.Point(0, 0);
            this.splitter.Name = "splitter";
            this.splitter.Panel1MinSize = 150;
            this.splitter.Panel2.AutoScroll = true;
            this.splitter.Size = new System.Drawing.Size(657, 409);
            this.splitter.SplitterDistance = 150;
            this.splitter.TabIndex = 0;
            // 
            // WWDevicesComparerForm
            // 
            this.Controls.Add(this.splitter);
            this.Name = "WWDevicesComparerForm";
            this.Size = new System.Drawing.Size(657, 409);
            this.splitter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region IDiffPane implementation

        /// <summary>
        /// As an IDiffPane the form reports an empty pane with zero lines; its setters,
        /// BeginUpdate, EndUpdate and event subscriptions throw NotSupportedException, and
        /// unsubscribing does nothing.
        /// </summary>
        public int LinesCount { get { return 0; } }

        public DiffViewPosition Position
        {
            get
            {
                return DiffViewPosition.Empty;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public DiffViewLines Lines
        {
            get { throw new NotSupportedException(); }
        }

        public int FocusedIndex
        {
            get
            {
                return 0;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Swaps the tree, flips m_Swap so frames built later are swapped too, then swaps the
        /// frames that already exist.
        /// </summary>
        public void SwapSides()
        {
            _DiffHelper.SwapSides();
            m_Swap = !m_Swap;
            SwapFrames();
        }

        public void GoToFirstDiff()
        {
            // Currently there is no action needed
        }

        public void OnColorChanged()
        {
        }

        public void Release()
        {
            // Currently no action is needed
        }

        public event EventHandler PositionChanged
        {
            add
            {
                throw new NotSupportedException();
            }
            remove
            {
            }
        }

        public event EventHandler LineClicked
        {
            add
            {
                throw new NotSupportedException();
            }
            remove
            {
            }
        }

        public event EventHandler LineDoubleClicked
        {
            add
            {
                throw new NotSupportedException();
            }
            remove
            {
            }
        }

        public event EventHandler LinesChanged
        {
            add
            {
                throw new NotSupportedException();
            }
            remove { }
        }

        public void BeginUpdate()
        {
            throw new NotSupportedException();
        }

        public void EndUpdate()
        {
            throw new NotSupportedException();
        }

        public float LineHeight
        {
            get { throw new NotSupportedException(); }
        }

        public int FirstLineStart
        {
            get { throw new NotSupportedException(); }
        }

        public event EventHandler MinimumSizeChanged
        {
            add { throw new NotSupportedException(); }
            remove { }
        }

        /// <summary>
        /// Returning false from Exec and QueryState reports that this pane handles no commands.
        /// </summary>
        public bool Exec(CommandKey cmdKey, CommandData cmdData)
        {
            return false;
        }

        public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
        {
            return false;
        }

        #endregion
        #endregion
    }
}
