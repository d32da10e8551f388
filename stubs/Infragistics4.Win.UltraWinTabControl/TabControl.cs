// Stand-in for Infragistics.Win.UltraWinTabControl (Infragistics4.Win.UltraWinTabControl.dll): a Windows Forms
// TabControl whose tabs are found by key, each with its own page, and that can close a tab.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Default, Standard, Office2003, VisualStudio2005, Office2007, Office2010 }
    public enum UltraTabControlStyle { Default, Flat, PropertyPage, Wizard, Excel, VisualStudio, StateButtons, NotePage }

    public class UltraTab : KeyedSubObjectBase
    {
        internal UltraTab(UltraTabControl owner, string key, string text)
        {
            Owner = owner;
            Key = key;
            TabPage = new UltraTabPageControl { Name = key, Text = text };
        }

        internal UltraTabControl Owner;
        public UltraTabPageControl TabPage { get; private set; }
        public string Text { get { return TabPage.Text; } set { TabPage.Text = value; } }
        public Appearance Appearance { get; } = new Appearance();

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == TabPage; }
            set { if (value && Owner != null) Owner.SelectedTab = TabPage; }
        }
    }

    public class UltraTabPageControl : TabPage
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

    public class UltraTabControl : TabControl
    {
        public UltraTabControl() { Tabs = new UltraTabsCollection(this); }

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
