// Stand-in for Crownwood.Magic.Controls.TabbedGroups and TabGroupLeaf of the Crownwood.Magic
// library: an area of tabbed pages. This stand-in keeps all pages in one group (one leaf, one
// TabControl) and does not split the area into further groups.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Collections;
using Crownwood.Magic.Common;

namespace Crownwood.Magic.Controls
{
    public class TabGroupLeaf
    {
        internal TabGroupLeaf(TabControl control) { GroupControl = control; }

        /// <summary>The TabControl that shows this group's pages.</summary>
        public Control GroupControl { get; private set; }

        public TabPageCollection TabPages { get { return ((TabControl)GroupControl).TabPages; } }
    }

    public class TabbedGroups : UserControl, ISupportInitialize
    {
        public delegate void TabControlCreatedHandler(TabbedGroups tg, TabControl tc);

        readonly TabGroupLeaf m_Leaf;

        public TabbedGroups()
        {
            TabControl control = new TabControl { Dock = DockStyle.Fill };
            m_Leaf = new TabGroupLeaf(control);
            Controls.Add(control);
        }

        /// <summary>Raised for the TabControl of each group added after the first; the first group's control exists before any handler.</summary>
#pragma warning disable 67 // this stand-in adds no groups
        public event TabControlCreatedHandler TabControlCreated;
#pragma warning restore 67

        /// <summary>Texts of the context menu entries that would start a new group.</summary>
        public string NewHorizontalMenuText { get; set; }
        public string NewVerticalMenuText { get; set; }
        /// <summary>This stand-in always has its one group.</summary>
        public bool AtLeastOneLeaf { get; set; } = true;
        public TabGroupLeaf ProminentLeaf { get; set; }
        public Color ResizeBarColor { get; set; } = SystemColors.Control;
        public VisualStyle Style { get; set; } = VisualStyle.IDE;

        public TabGroupLeaf ActiveLeaf { get { return m_Leaf; } }

        public TabGroupLeaf FirstLeaf() { return m_Leaf; }

        public TabGroupLeaf LastLeaf() { return m_Leaf; }

        /// <summary>The group after the given one; null after the last.</summary>
        public TabGroupLeaf NextLeaf(TabGroupLeaf leaf) { return null; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
