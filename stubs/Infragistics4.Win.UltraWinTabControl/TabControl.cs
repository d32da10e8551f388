// Stand-in for Infragistics.Win.UltraWinTabControl (Infragistics4.Win.UltraWinTabControl.dll): a Windows Forms
// TabControl whose tabs are found by key, each with its own page, and that can close a tab.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Default, Standard, Office2003, VisualStudio2005, Office2007, Office2010 }
    public enum UltraTabControlStyle { Default, Flat, PropertyPage, Wizard, Excel, VisualStudio, StateButtons, NotePage }

    public class UltraTab : KeyedSubObjectBase
    {
        /// <summary>A tab given its page by the caller and added with UltraTabsCollection.Add(UltraTab).</summary>
        public UltraTab()
        {
        }

        internal UltraTab(UltraTabControl owner, string key, string text)
        {
            Owner = owner;
            Key = key;
            TabPage = new UltraTabPageControl { Name = key, Text = text };
        }

        internal UltraTabControl Owner;
        public UltraTabPageControl TabPage { get; set; }
        public string Text { get { return TabPage.Text; } set { TabPage.Text = value; } }
        public Appearance Appearance { get; } = new Appearance();

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class UltraTabPageControl : TabPage
    {
    }

    /// <summary>
    /// The page whose controls every tab shows: the control keeps it out of its tabs and moves its
    /// controls onto the selected tab's page.
    /// </summary>
    public class UltraTabSharedControlsPage : UltraTabPageControl
    {
    }

    public class UltraTabsCollection : List<UltraTab>
    {
        readonly UltraTabControl m_Owner;
        internal UltraTabsCollection(UltraTabControl owner) { m_Owner = owner; }

        public UltraTab this[string key] { get { return Find(t => t.Key == key); } }

        public UltraTab Add(string key, string text)
        {
            UltraTab tab = new UltraTab(m_Owner, key, text);
            base.Add(tab);
            m_Owner.TabPages.Add(tab.TabPage);
            return tab;
        }

        /// <summary>Adds a tab made by the caller; its page joins the control unless the caller added it already.</summary>
        public new void Add(UltraTab tab)
        {
            tab.Owner = m_Owner;
            base.Add(tab);
            if (tab.TabPage != null && !m_Owner.TabPages.Contains(tab.TabPage))
                m_Owner.TabPages.Add(tab.TabPage);
        }

        public new void Remove(UltraTab tab)
        {
            if (tab == null) return;
            base.Remove(tab);
            m_Owner.TabPages.Remove(tab.TabPage);
        }
    }

    public class TabClosedEventArgs : EventArgs
    {
        public TabClosedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; private set; }
    }

    public delegate void TabClosedEventHandler(object sender, TabClosedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) { PreviousSelectedTab = previousSelectedTab; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; private set; }
        public UltraTab Tab { get; private set; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        UltraTab m_SelectedTab;
        Control[] m_SharedControls;

        public UltraTabControl() { Tabs = new UltraTabsCollection(this); }

        /// <summary>The shared controls page is kept apart (SharedControlsPage); any other page becomes a tab page.</summary>
        protected override Control.ControlCollection CreateControlsInstance() { return new TabControls(this); }

        class TabControls : TabControl.ControlCollection
        {
            readonly UltraTabControl m_Owner;
            public TabControls(UltraTabControl owner) : base(owner) { m_Owner = owner; }

            public override void Add(Control value)
            {
                if (value is UltraTabSharedControlsPage shared)
                    m_Owner.SharedControlsPage = shared;
                else
                    base.Add(value);
            }
        }

        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        /// <summary>The tab whose page is shown (null when none is).</summary>
        public new UltraTab SelectedTab
        {
            get { return base.SelectedTab == null ? null : Tabs.Find(t => t.TabPage == base.SelectedTab); }
            set { base.SelectedTab = value == null ? null : value.TabPage; }
        }

        public bool AllowTabClosing { get; set; }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        /// <summary>The tab whose header holds the point (client coordinates), or null.</summary>
        public UltraTab TabFromPoint(Point point)
        {
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(point))
                    return Tabs.Find(t => t.TabPage == TabPages[i]);
            return null;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            UltraTab previous = m_SelectedTab;
            m_SelectedTab = SelectedTab;
            if (SharedControlsPage != null && m_SelectedTab != null && m_SelectedTab.TabPage != null)
            {
                // The shared page's controls, taken once, move to each page as it is selected.
                if (m_SharedControls == null)
                {
                    m_SharedControls = new Control[SharedControlsPage.Controls.Count];
                    SharedControlsPage.Controls.CopyTo(m_SharedControls, 0);
                }
                m_SelectedTab.TabPage.Controls.AddRange(m_SharedControls);
            }
            if (SelectedTabChanged != null && previous != m_SelectedTab)
                SelectedTabChanged(this, new SelectedTabChangedEventArgs(previous, m_SelectedTab));
        }

        public void BeginInit() { SuspendLayout(); }

        public void EndInit() { ResumeLayout(); }

        public UltraTabsCollection Tabs { get; private set; }
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public TabCloseButtonVisibility TabCloseButtonVisibility { get; set; }
        public bool AllowTabMoving { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public UltraTabControlStyle Style { get; set; }
        /// <summary>Pixels between tabs (widens each tab's padding).</summary>
        public int InterTabSpacing
        {
            get { return Padding.X; }
            set { Padding = new System.Drawing.Point(value, Padding.Y); }
        }
        public TabOrientation TabOrientation { get; set; }
        public event TabClosedEventHandler TabClosed;

        /// <summary>Closes the tab (a middle click on it, or the call): the page goes and TabClosed is raised.</summary>
        public void CloseTab(UltraTab tab)
        {
            TabPages.Remove(tab.TabPage);
            if (TabClosed != null) TabClosed(this, new TabClosedEventArgs(tab));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Middle || CloseButtonLocation == TabCloseButtonLocation.None) return;
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(e.Location))
                {
                    UltraTab tab = Tabs.Find(t => t.TabPage == TabPages[i]);
                    if (tab != null) CloseTab(tab);
                    return;
                }
        }
    }
}
