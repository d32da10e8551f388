// Stand-in for Infragistics.Win.UltraWinTabbedMdi (Infragistics4.Win.UltraWinTabbedMdi.dll): shows the MDI children
// of a form as tabs, one MdiTab per child form, and tells of a tab being selected or closed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTab : KeyedSubObjectBase
    {
        internal MdiTab(Form form) { Form = form; }
        public Form Form { get; private set; }
        public string Text { get { return Form.Text; } }
    }

    public class MdiTabEventArgs : EventArgs
    {
        public MdiTabEventArgs(MdiTab tab) { Tab = tab; }
        public MdiTab Tab { get; private set; }
    }

    public class CancelableMdiTabEventArgs : CancelEventArgs
    {
        public CancelableMdiTabEventArgs(MdiTab tab) { Tab = tab; }
        public MdiTab Tab { get; private set; }
    }

    /// <summary>The tab's context menu, before it shows: handlers add their items to it.</summary>
    public class MdiTabContextMenuEventArgs : EventArgs
    {
        public MdiTabContextMenuEventArgs(MdiTab tab, ContextMenu contextMenu) { Tab = tab; ContextMenu = contextMenu; }
        public MdiTab Tab { get; private set; }
        public ContextMenu ContextMenu { get; private set; }
    }

    public class TabGroupSettings
    {
        public Infragistics.Win.UltraWinTabs.TabCloseButtonLocation CloseButtonLocation { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
    }

    public class MdiTabSettings
    {
        public DefaultableBoolean DisplayFormIcon { get; set; }
    }

    public delegate void MdiTabContextMenuEventHandler(object sender, MdiTabContextMenuEventArgs e);
    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);
    public delegate void CancelableMdiTabEventHandler(object sender, CancelableMdiTabEventArgs e);

    /// <summary>Follows the MDI parent's children: each gets a tab; activation selects it, closing asks TabClosing first.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        readonly Dictionary<Form, MdiTab> m_Tabs = new Dictionary<Form, MdiTab>();
        Form m_MdiParent;

        public UltraTabbedMdiManager() { }
        public UltraTabbedMdiManager(IContainer container) { if (container != null) container.Add(this); }

        public void BeginInit() { }
        public void EndInit() { }

        public IUIElementCreationFilter CreationFilter { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        protected virtual void OnMouseEnterElement(UIElementEventArgs e)
        {
            if (MouseEnterElement != null) MouseEnterElement(this, e);
        }

        protected virtual void OnMouseLeaveElement(UIElementEventArgs e)
        {
            if (MouseLeaveElement != null) MouseLeaveElement(this, e);
        }

        public event MdiTabEventHandler TabSelected;
        public event CancelableMdiTabEventHandler TabClosing;
        public event MdiTabEventHandler TabClosed;
        public event MdiTabContextMenuEventHandler InitializeContextMenu;

        /// <summary>Whether the MDI children are shown as tabs (else as plain MDI windows).</summary>
        public bool Enabled { get; set; } = true;
        public TabGroupSettings TabGroupSettings { get; } = new TabGroupSettings();
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();

        /// <summary>Builds the tab's context menu, lets InitializeContextMenu fill it and shows it at the point of the MDI parent.</summary>
        public ContextMenu ShowContextMenu(MdiTab tab, System.Drawing.Point position)
        {
            ContextMenu menu = new ContextMenu();
            if (InitializeContextMenu != null) InitializeContextMenu(this, new MdiTabContextMenuEventArgs(tab, menu));
            if (m_MdiParent != null && m_MdiParent.IsHandleCreated && menu.MenuItems.Count > 0) menu.Show(m_MdiParent, position);
            return menu;
        }

        public IEnumerable<MdiTab> Tabs { get { return m_Tabs.Values; } }
        public MdiTab ActiveTab { get { return m_MdiParent != null && m_MdiParent.ActiveMdiChild != null ? TabFromForm(m_MdiParent.ActiveMdiChild) : null; } }

        public Form MdiParent
        {
            get { return m_MdiParent; }
            set
            {
                if (m_MdiParent != null) m_MdiParent.MdiChildActivate -= OnMdiChildActivate;
                m_MdiParent = value;
                if (m_MdiParent != null) m_MdiParent.MdiChildActivate += OnMdiChildActivate;
            }
        }

        public MdiTab TabFromForm(Form form)
        {
            MdiTab tab;
            if (!m_Tabs.TryGetValue(form, out tab))
            {
                m_Tabs[form] = tab = new MdiTab(form);
                form.FormClosing += (s, e) =>
                {
                    CancelableMdiTabEventArgs args = new CancelableMdiTabEventArgs(tab);
                    if (TabClosing != null) TabClosing(this, args);
                    e.Cancel = args.Cancel;
                };
                form.FormClosed += (s, e) =>
                {
                    m_Tabs.Remove(form);
                    if (TabClosed != null) TabClosed(this, new MdiTabEventArgs(tab));
                };
            }
            return tab;
        }

        void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form child = m_MdiParent.ActiveMdiChild;
            if (child != null && TabSelected != null) TabSelected(this, new MdiTabEventArgs(TabFromForm(child)));
        }
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>Stand-in for Infragistics.Win.UltraWinTabbedMdi.Resources: the tabbed MDI manager's customizable strings.</summary>
    public static class Resources
    {
        public static Infragistics.Shared.ResourceCustomizer Customizer { get; } = new Infragistics.Shared.ResourceCustomizer();
    }
}
