/*
 * Shows knowledge-base versions as a tree of checkbox nodes with trunk, branch and frozen icons,
 * and keeps the checked set widened to a connected cover tree. Load rebuilds the nodes, attaching
 * each under its parent by id, and creates a placeholder when a parent comes later in the
 * sequence. A check change updates includedVersions, recomputes the cover tree for the current
 * knowledge base through VersionsSelectionHelper and re-checks its nodes. It then calls the
 * handler given to SetCheckHandler, which must be set before any check change. Callers read the
 * outcome through GetSelectedVersions, GetTraceToRoot and GetTrunk.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Core.UI.Resources;
using Jalnora.Architecture.Common.Objects;
using Infragistics.Win.UltraWinTree;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.TeamDevClient.UI
{

    public class VersionsSelector : UltraTree
    {
        private readonly Bitmap m_TrunkBitmap = GdiHelper.ToBitmap(Images.TrunkVersion);
        private readonly Bitmap m_BranchBitmap = GdiHelper.ToBitmap(Images.version);
        private readonly Bitmap m_FrozenBitmap = GdiHelper.ToBitmap(Images.FrozenVersion);
        private IKBVersion m_Value = null;
        private EventHandler m_Handler;
        /// <summary>
        /// m_Nodes holds placeholder parent nodes keyed by id. m_AllNodes maps node text, the
        /// version name, to its node, so names must be unique or Dictionary.Add throws.
        /// </summary>
        private readonly IDictionary<string, UltraTreeNode> m_Nodes = new Dictionary<string, UltraTreeNode>();
        private readonly IDictionary<string, UltraTreeNode> m_AllNodes = new Dictionary<string, UltraTreeNode>();
        /// <summary>
        /// Holds the last cover tree, or the non-backup list from SelectAll.
        /// </summary>
        private List<int> m_SelectedVersions;
        /// <summary>
        /// The cover-tree root reported by GetCoverTree, set to 0 by SelectAll.
        /// </summary>
        int m_Trunk;
        private List<int> m_TraceToRoot;
        /// <summary>
        /// Holds the ids the user checked directly, or that SelectAll added.
        /// </summary>
        private HashSet<int> includedVersions;

        public VersionsSelector()
            : base()
        {
            base.Visible = false;
            base.Size = new Size(200, 250);
            base.ScrollBounds = ScrollBounds.ScrollToLastItem;
            base.AfterCheck += AfterNodeChangedEventHandler;
            includedVersions = new HashSet<int>();
            m_TraceToRoot = new List<int>();
        }

        internal void SetCheckHandler(EventHandler handler)
        {
            m_Handler = handler;
           
        }

        public string User
        {
            get;
            set;
        }

        public string Password
        {
            get;
            set;
        }




        #region Key Members
        protected string GetKey(IKBVersion value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            return value.Id.ToString();
        }
        /// <summary>
        /// Trunks and null values get no parent key, so they go at the top level.
        /// </summary>
        protected string GetParentKey(IKBVersion value)
        {
            if (value == null || value.IsTrunk)
            {
                return null;
            }

            return value.ParentId.ToString();
        }
        #endregion

        #region Text Members
        protected string GetShortText(IKBVersion value)
        {
            return value.Name;
        }
        protected string GetFullText(IKBVersion value)
        {
            if (value == null)
                return "";
            return value.Name;
        }
        #endregion

        #region Image Members
        /// <summary>
        /// Frozen wins over trunk or branch when picking the icon.
        /// </summary>
        protected Bitmap GetBitmap(IKBVersion value)
        {
            if (value != null)
            {
                if (!value.IsFrozen)
                {
                    if (!value.IsTrunk)
                    {
                        return m_BranchBitmap;
                    }
                    return m_TrunkBitmap;
                }
                else
                {
                    return m_FrozenBitmap;
                }
            }
            return null;
        }
        #endregion

        #region Methods
        public void Load(IEnumerable<IKBVersion> versions)
        {
            // Value is captured first because Clear resets it to null. The old object is restored
            // only if a version with the same id is loaded.
            IKBVersion value = Value;
            Clear();
            bool inValues = false;

            foreach (IKBVersion item in versions)
            {
                // && binds tighter than ||, so once a match is found inValues stays true.
                inValues = inValues || value != null && item.Id == value.Id;
                AddNode(item);
            }


            if (inValues)
                Value = value;

            // Parent must already be set, since Load adds this control to it.
            Parent.Controls.Add(this);

            SetTreeFromValue(GetKey(Value));
        }
        #region Value
        [System.ComponentModel.Browsable(false)]
        public IKBVersion Value
        {
            get { return m_Value; }
            set
            {
                // Assigning the same object does nothing; otherwise the control image follows the
                // new value.
                if (ReferenceEquals(value, m_Value))
                    return;
                m_Value = value;
                Appearance.Image = GetBitmap(m_Value);
            }
        }
        #endregion
        #region Clear
        public virtual void Clear()
        {
            Nodes.Clear();
            m_Nodes.Clear();
            Value = null;
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            m_Value = null;
            Clear();
            m_TrunkBitmap.Dispose();
            m_BranchBitmap.Dispose();
            m_FrozenBitmap.Dispose();
            base.Dispose(disposing);
        }
        #endregion
        #region AddNode
        protected void AddNode(IKBVersion value)
        {
            string key = GetKey(value);
            UltraTreeNode node;
            // Reuses a placeholder built by GetParent for an earlier child. Example: if 5, a child
            // of 2, comes before 2, node "2" is created empty, 5 hangs under it, and AddNode(2)
            // later fills it in and places it.
            if (!m_Nodes.TryGetValue(key, out node))
            {
                node = new UltraTreeNode(key);
            }

            node.Text = GetShortText(value);
            node.Override.NodeAppearance.Image = GetBitmap(value);
            node.Tag = value;
            node.Override.NodeStyle = NodeStyle.CheckBox;

            string parentKey = GetParentKey(value);
            if (string.IsNullOrEmpty(parentKey))
            {
                Nodes.Add(node);
            }
            else
            {
                UltraTreeNode parent = GetParent(parentKey);
                parent.Nodes.Add(node);
            }
            m_AllNodes.Add(node.Text, node);

        }

        /// <summary>
        /// A check adds the id. An uncheck removes the id, unchecks the subtree and then every
        /// node, with the handler detached so these changes don't re-enter it.
        /// </summary>
        private void AfterNodeChangedEventHandler(object sender, NodeEventArgs e)
        {



            if (e.TreeNode.CheckedState == CheckState.Checked)
            {

                includedVersions.Add((e.TreeNode.Tag as IKBVersion).Id);
            }
            else
            {
                if (includedVersions.Contains((e.TreeNode.Tag as IKBVersion).Id))
                    includedVersions.Remove((e.TreeNode.Tag as IKBVersion).Id);
                this.AfterCheck -= AfterNodeChangedEventHandler;
                CheckSubTree(e.TreeNode, false);


                m_AllNodes.Values.ToList().ForEach(node => { node.CheckedState = CheckState.Unchecked; });
                this.AfterCheck += AfterNodeChangedEventHandler;

            }

            List<int> coverTree;

            // Every version of the current knowledge base is keyed by id for the walk. The root
            // and trimmed path land in m_Trunk and m_TraceToRoot.
            m_SelectedVersions = coverTree = VersionsSelectionHelper.GetCoverTree(UIServices.KB.CurrentKB,
                                                                            includedVersions,
                                                                            KBVersion.GetAll(UIServices.KB.CurrentKB, true).
                                                                            Cast<IKBVersion>().ToDictionary(item => item.Id, item => item),
                                                                            out m_Trunk, out m_TraceToRoot).Value;
            // Cover-tree nodes are found by name and checked with the handler detached around each
            // assignment.
            foreach (int version in coverTree)
            {
                this.AfterCheck -= AfterNodeChangedEventHandler;
                m_AllNodes[KBVersion.Get(UIServices.KB.CurrentKB, version).Name].CheckedState = CheckState.Checked;
                this.AfterCheck += AfterNodeChangedEventHandler;
            }

            m_Handler.Invoke(sender, new EventArgs());

        }

        /// <summary>
        /// Works on all non-backup versions. Deselecting still adds each id while unchecking, then
        /// empties both lists at the end.
        /// </summary>
        internal void SelectAll(bool select)
        {
            includedVersions.Clear();
            m_SelectedVersions = KBVersion.GetAll(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentKB, true).
                Where(ver => !ver.IsBackup).Select(ver => ver.Id).ToList();

            foreach (int version in m_SelectedVersions)
            {
                m_Trunk = 0;
                includedVersions.Add(version);
                this.AfterCheck -= AfterNodeChangedEventHandler;
                m_AllNodes[KBVersion.Get(UIServices.KB.CurrentKB, version).Name].CheckedState = select ? CheckState.Checked : CheckState.Unchecked;
                this.AfterCheck += AfterNodeChangedEventHandler;
            }
            if (!select) { m_SelectedVersions.Clear(); includedVersions.Clear(); }

        }

        /// <summary>
        /// Recursively sets every descendant and keeps includedVersions in step with it. The root's
        /// own id is left as it is.
        /// </summary>
        private void CheckSubTree(UltraTreeNode root, bool check)
        {

            root.CheckedState = check ? CheckState.Checked : CheckState.Unchecked;
            foreach (UltraTreeNode node in root.Nodes)
            {

                CheckSubTree(node, check);
                node.CheckedState = check ? CheckState.Checked : CheckState.Unchecked;

                if (!check)
                {
                    if (includedVersions.Contains((node.Tag as IKBVersion).Id))
                        includedVersions.Remove((node.Tag as IKBVersion).Id);

                }

                else
                    if (!includedVersions.Contains((node.Tag as IKBVersion).Id))
                    includedVersions.Add((node.Tag as IKBVersion).Id);



            }

        }

        public List<int> GetSelectedVersions()
        {
            return m_SelectedVersions;
        }

        public List<int> GetTraceToRoot()
        {
            return m_TraceToRoot;
        }

        public int GetTrunk()
        {
            return m_Trunk;
        }


        #endregion

        /// <summary>
        /// A node already in the tree takes priority. Otherwise one placeholder per key is created
        /// or reused.
        /// </summary>
        private UltraTreeNode GetParent(string parentKey)
        {
            UltraTreeNode result = GetNodeByKey(parentKey);
            if (result != null)
            {
                return result;
            }

            if (!m_Nodes.TryGetValue(parentKey, out result))
            {
                result = new UltraTreeNode(parentKey);
                m_Nodes.Add(parentKey, result);
            }

            return result;
        }
        #endregion


        #region KeyDown
        protected override void OnKeyDown(KeyEventArgs e)
        {

            // Back | Space equals Keys.Down, so F4 and Alt+Down are swallowed along with Escape.
            if (e.KeyData == Keys.F4 || e.KeyData == (Keys.Back | Keys.Space | Keys.Alt))
            {
                e.Handled = true;
                return;
            }
            if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                return;
            }

            base.OnKeyDown(e);

        }
        #endregion

        #region MouseDown
        private bool m_IsMouseDownInNodeArea;
        /// <summary>
        /// Records whether a left press hit a node's client area rather than its expand indicator.
        /// Tree_MouseUp only acts in that case.
        /// </summary>
        private void Tree_MouseDown(object sender, MouseEventArgs e)
        {
            m_IsMouseDownInNodeArea = false;
            if (e.Button != MouseButtons.Left)
                return;

            var element = this.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (element == null)
            {
                return;
            }
            if (!(element is ExpansionIndicatorUIElement)
                 && element.GetAncestor(typeof(NodeClientAreaUIElement)) != null)
            {
                m_IsMouseDownInNodeArea = true;
            }
        }
        #endregion

        #region MouseUp
        private void Tree_MouseUp(object sender, MouseEventArgs e)
        {
            if (!m_IsMouseDownInNodeArea)
            {
                return;
            }
            SetValueFromTree();
        }
        #endregion

        #region KeyDown
        /// <summary>
        /// Enter sets Value from the selection, and Escape is swallowed.
        /// </summary>
        private void Tree_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    SetValueFromTree();
                    e.Handled = true;
                    return;

                case Keys.Escape:
                    e.Handled = true;
                    return;
            }
        }
        #endregion
        #region Select
        /// <summary>
        /// An empty or unknown key does nothing. Otherwise the node becomes the only selected,
        /// active, expanded node.
        /// </summary>
        protected void SetTreeFromValue(string key)
        {
            UltraTreeNode node = GetNodeByKey(key);
            if (node == null)
            {
                return;
            }

            node.BringIntoView();
            SelectedNodes.Clear();
            ActiveNode = node;
            node.Selected = true;
            node.Expanded = true;
        }

        /// <summary>
        /// Only the first selected node is used.
        /// </summary>
        private void SetValueFromTree()
        {
            if (SelectedNodes.Count > 0)
            {
                Value = (IKBVersion)SelectedNodes[0].Tag;
            }
        }
        #endregion
    }

}
