/*
 * Base class for model tree nodes. It builds each node's child list on demand through the
 * ReloadNodes hook, stores icons resized for DPI with fallbacks between the selected and
 * unselected icon, raises DataChanged, and orders nodes by text. Its command, drag-and-drop, check
 * and rename members do nothing by default, and subclasses override them. Because HasChildren
 * counts Nodes, asking whether a node has children builds those children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes
{
    public abstract class AbstractNode : IModelTreeNode2
    {
        public abstract object Data { get; }

        public abstract bool GetContextMenu(out Guid package, out string key);

        public event EventHandler DataChanged;

        public string Id { get; set; }

        private List<IModelTreeNode> m_Nodes;
        /// <summary>
        /// Shared by every node for CompareTo. It compares Text ignoring case under the invariant
        /// culture.
        /// </summary>
        private static IComparer<string> m_Comparer = new AlphanumComparator(StringComparison.InvariantCultureIgnoreCase);

        public virtual string Text { get; protected set; }
        public virtual string TooltipAppendedText { get { return string.Empty; } }

        public IList<IModelTreeNode> Nodes
        {
            get
            {
                // ShouldReload defaults to true and no shown node turns it off, so each read of
                // Nodes rebuilds the list from scratch.
                if (m_Nodes == null || ShouldReload)
                {
                    // Guards against re-entry. If ReloadNodes reads Nodes itself, the inner read
                    // skips the reload and gets the list being filled, which is already assigned
                    // to m_Nodes, instead of recursing.
                    if (!m_IsReloading)
                    {
                        try
                        {
                            m_IsReloading = true;
                            m_Nodes = new List<IModelTreeNode>();
                            ReloadNodes(m_Nodes);
                        }
                        finally
                        {
                            // Cleared in finally, so an exception from ReloadNodes does not block
                            // every later reload. The partly filled list stays in m_Nodes.
                            m_IsReloading = false;
                        }
                    }
                }

                return m_Nodes;
            }
        }

        /// <summary>
        /// Fills the fresh empty list. The base adds nothing, so a node that does not override this
        /// has no children.
        /// </summary>
        protected virtual void ReloadNodes(List<IModelTreeNode> nodes)
        {
        }

        public virtual bool IsRoot
        {
            get { return false; }
        }

        public virtual bool HasChildren
        {
            get { return this.Nodes.Count > 0; }
        }

        public virtual bool Visible { get; set; } = true;

        public virtual bool ShouldReload { get; set; } = true;

        public virtual ISaveableNodeData DataToSave
        {
            get { return null; }
        }

        public virtual bool HasCheck { get; set; }

        public virtual bool CanRemove()
        {
            CommandStatus status = new CommandStatus(CommandState.Enabled);
            // Asks the node about Delete, starting from Enabled. The base QueryState returns
            // false, so removal is allowed only where a subclass handles Delete and leaves it
            // enabled.
            return QueryState(CommandKeys.Core.Delete, CommandData.Empty, ref status) && status.State == CommandState.Enabled;
        }

        public virtual bool Checked { get; set; }

        public virtual bool OnCheckChanging(bool checkStatus)
        {
            return true;
        }

        public virtual void OnCheckChanged(bool checkStatus)
        {
        }

        public virtual bool CanRename()
        {
            return false;
        }

        protected void OnDataChanged()
        {
            // Raised with null event args.
            if (DataChanged != null)
                DataChanged(this, null);
        }

        private Icon m_SelectedIcon;
        private Icon m_UnselectedIcon;
        private bool m_IsReloading;
        public virtual Icon LowCostSelectedIcon { get { return SelectedIcon; } }
        public virtual Icon SelectedIcon
        {
            get { return m_SelectedIcon; }
            // Each assigned icon is resized for DPI before it is stored.
            protected set { m_SelectedIcon = GdiHelper.ResizeIconDPI(value); }
        }
        /// <summary>
        /// If no unselected icon was set, this uses the low-cost selected icon, so a subclass's
        /// cheaper version still applies. Otherwise it returns the full unselected icon.
        /// </summary>
        public virtual Icon LowCostUnselectedIcon { get { return m_UnselectedIcon == null ? LowCostSelectedIcon : UnselectedIcon; } }
        public virtual Icon UnselectedIcon
        {
            get { return m_UnselectedIcon ?? SelectedIcon; }
            protected set { m_UnselectedIcon = GdiHelper.ResizeIconDPI(value); }
        }

        public virtual object DragDataObject
        {
            get { return Data; }
        }

        public virtual void OnSelected()
        {
        }

        public virtual void DoDefaultAction()
        {
        }

        public virtual CommandKey DefaultActionCommand
        {
            get { return CommandKey.Empty; }
        }

        public virtual bool ShowItalic
        {
            get { return false; }
        }

        public virtual bool SupportDrop(IDataObject dataObject)
        {
            return false;
        }

        public virtual bool OnParentChanged(IModelTreeNode node)
        {
            return false;
        }

        public virtual void OnContextMenu(Point pt)
        {
        }

        public virtual bool ShowContextMenuOnFrozenVersions()
        {
            return false;
        }

        public virtual bool CanCopy()
        {
            return true;
        }

        public virtual short GetAlphaLevel()
        {
            return 0;
        }

        public virtual bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            return false;
        }

        public virtual bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
        {
            return false;
        }

        public virtual int CompareTo(IModelTreeNode other)
        {
            // A null other sorts after this node. Otherwise nodes are ordered by Text alone.
            if (other == null)
            {
                return 1;
            }

            return m_Comparer.Compare(Text, other.Text);
        }
    }
}
