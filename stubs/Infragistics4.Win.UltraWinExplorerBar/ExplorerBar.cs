// Stand-in for Infragistics.Win.UltraWinExplorerBar (Infragistics4.Win.UltraWinExplorerBar.dll): a bar of groups,
// each a header over its items (or over a container control), shown top to bottom; clicking an item raises
// ItemClick, clicking a header makes that group the active one.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum GroupStyle { Default, LargeImages, SmallImages, LargeImagesWithText, SmallImagesWithText, ControlContainer, ListView }
    public enum UltraExplorerBarStyle { Default, ExplorerBar, Listbar, OutlookNavigationPane, Toolbox, VisualStudio2005Toolbox }
    public enum UltraExplorerBarViewStyle { Default, Standard, XP, Office2003, VisualStudio2005, Office2007 }
    public enum ItemSortType { Default, Nothing, Alphabetically }
    [Flags]
    public enum UltraExplorerBarState { None = 0, GroupsExist = 1, ActiveGroupExists = 2, ItemsExist = 4 }

    public class ItemSettings
    {
        public DefaultableBoolean ShowToolTips { get; set; }
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        /// <summary>False: the item shows no image unless its own appearance gives one.</summary>
        public DefaultableBoolean UseDefaultImage { get; set; }
    }

    public class GroupSettings
    {
        public GroupStyle Style { get; set; }
        public ItemSortType ItemSort { get; set; }
        public DefaultableBoolean AllowDrag { get; set; }
        public DefaultableBoolean AllowItemDrop { get; set; }
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        /// <summary>Height of the group's container control; 0 keeps the control's own.</summary>
        public int ContainerHeight { get; set; }
    }

    public class UltraExplorerBarItem : KeyedSubObjectBase
    {
        public UltraExplorerBarItem() { }
        public UltraExplorerBarItem(string key) { Key = key; }
        public string Text { get; set; }
        public string ToolTipText { get; set; }
        public ItemSettings Settings { get; } = new ItemSettings();
        public UltraExplorerBarGroup Group { get; internal set; }
        public bool Checked { get; set; }
    }

    public class ItemsCollection : List<UltraExplorerBarItem>
    {
        readonly UltraExplorerBarGroup m_Group;
        internal ItemsCollection(UltraExplorerBarGroup group) { m_Group = group; }

        public new void Add(UltraExplorerBarItem item)
        {
            item.Group = m_Group;
            base.Add(item);
            m_Group.Changed();
        }

        public UltraExplorerBarItem Add(string key, string text)
        {
            UltraExplorerBarItem item = new UltraExplorerBarItem(key) { Text = text };
            Add(item);
            return item;
        }

        public UltraExplorerBarItem this[string key] { get { return Find(i => i.Key == key); } }
        public UltraExplorerBarItem[] All { get { return ToArray(); } }
    }

    public class UltraExplorerBarGroup : KeyedSubObjectBase
    {
        bool m_Expanded = true;

        public UltraExplorerBarGroup() { Items = new ItemsCollection(this); }
        public UltraExplorerBarGroup(string key) : this() { Key = key; }

        internal UltraExplorerBar Bar;
        public ItemsCollection Items { get; private set; }
        public string Text { get; set; }
        public GroupSettings Settings { get; } = new GroupSettings();
        public UltraExplorerBarContainerControl Container { get; set; }
        public int Index { get { return Bar != null ? Bar.Groups.IndexOf(this) : -1; } }
        public bool Active { get { return Bar != null && Bar.ActiveGroup == this; } }
        public bool Selected { get { return Active; } set { if (value && Bar != null) Bar.ActiveGroup = this; } }

        public bool Expanded
        {
            get { return m_Expanded; }
            set { m_Expanded = value; Changed(); }
        }

        /// <summary>A hidden group is not shown in the bar.</summary>
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; Changed(); }
        }

        bool m_Visible = true;

        internal void Changed()
        {
            if (Bar != null) Bar.Rebuild();
        }
    }

    public class GroupsCollection : List<UltraExplorerBarGroup>
    {
        readonly UltraExplorerBar m_Bar;
        internal GroupsCollection(UltraExplorerBar bar) { m_Bar = bar; }

        public UltraExplorerBarGroup this[string key] { get { return Find(g => g.Key == key); } }

        public UltraExplorerBarGroup Add(string key)
        {
            return Add(key, key);
        }

        public UltraExplorerBarGroup Add(string key, string text)
        {
            UltraExplorerBarGroup group = new UltraExplorerBarGroup(key) { Text = text };
            Add(group);
            return group;
        }

        public new void Add(UltraExplorerBarGroup group)
        {
            group.Bar = m_Bar;
            base.Add(group);
            m_Bar.Rebuild();
        }

        public new void Insert(int index, UltraExplorerBarGroup group)
        {
            group.Bar = m_Bar;
            base.Insert(index, group);
            m_Bar.Rebuild();
        }

        public new void Remove(UltraExplorerBarGroup group)
        {
            base.Remove(group);
            m_Bar.Rebuild();
        }

        public new void Clear()
        {
            base.Clear();
            m_Bar.Rebuild();
        }

        public bool Exists(string key) { return this[key] != null; }
        public UltraExplorerBarGroup[] All { get { return ToArray(); } }
    }

    public class UltraExplorerBarContainerControl : Panel
    {
    }

    public class UltraExplorerBarGroupHeaderUIElement : UIElement
    {
        public UltraExplorerBarGroupHeaderUIElement(Control bar, Rectangle rect, UltraExplorerBarGroup group) : base(null, rect, bar, group) { Group = group; }
        public UltraExplorerBarGroup Group { get; private set; }
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; private set; }
    }

    public class CancelableItemEventArgs : CancelEventArgs
    {
        public CancelableItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; private set; }
    }

    public class GroupEventArgs : EventArgs
    {
        public GroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
        public UltraExplorerBarGroup Group { get; private set; }
    }

    public class CancelableGroupEventArgs : CancelEventArgs
    {
        public CancelableGroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
        public UltraExplorerBarGroup Group { get; private set; }
    }

    public class OpenInNewWindowEventArgs : EventArgs
    {
        public OpenInNewWindowEventArgs(UltraExplorerBarGroup group) { Group = group; }
        public UltraExplorerBarGroup Group { get; private set; }
    }

    public class CancelableContextMenuInitializingEventArgs : CancelEventArgs
    {
        public CancelableContextMenuInitializingEventArgs(ContextMenuStrip menu, UltraExplorerBarGroup group) { ContextMenu = menu; Group = group; }
        public ContextMenuStrip ContextMenu { get; private set; }
        public UltraExplorerBarGroup Group { get; private set; }
    }

    public delegate void GroupEventHandler(object sender, GroupEventArgs e);
    public delegate void OpenInNewWindowEventHandler(object sender, OpenInNewWindowEventArgs e);
    public delegate void CancelableContextMenuInitializingEventHandler(object sender, CancelableContextMenuInitializingEventArgs e);
    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);
    public delegate void ItemDraggingEventHandler(object sender, CancelableItemEventArgs e);
    public delegate void GroupClickEventHandler(object sender, GroupEventArgs e);
    public delegate void SelectedGroupChangedEventHandler(object sender, GroupEventArgs e);
    public delegate void SelectedGroupChangingEventHandler(object sender, CancelableGroupEventArgs e);

    /// <summary>Lays out each group as a header button with, below it when expanded, its items or its container.</summary>
    public class UltraExplorerBar : Panel
    {
        UltraExplorerBarGroup m_Active;

        public UltraExplorerBar()
        {
            Groups = new GroupsCollection(this);
            AutoScroll = true;
        }

        public GroupsCollection Groups { get; private set; }
        public GroupSettings GroupSettings { get; } = new GroupSettings();
        public UltraExplorerBarStyle Style { get; set; }
        public UltraExplorerBarViewStyle ViewStyle { get; set; }
        public ImageList ImageListSmall { get; set; } = new ImageList();
        public Size ImageSizeSmall { get; set; }
        public Size ImageSizeLarge { get; set; }
        public Color ImageTransparentColor { get; set; }
        public DefaultableBoolean AcceptsFocus { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public bool ShowDefaultContextMenu { get; set; }
        public string StyleSetName { get; set; }
        public DefaultableBoolean UseLargeGroupHeaderImages { get; set; }

        /// <summary>What the bar holds now: groups, an active group, items.</summary>
        public UltraExplorerBarState CurrentState
        {
            get
            {
                UltraExplorerBarState state = UltraExplorerBarState.None;
                if (Groups.Count > 0) state |= UltraExplorerBarState.GroupsExist;
                if (m_Active != null) state |= UltraExplorerBarState.ActiveGroupExists;
                if (Groups.Exists(g => g.Items.Count > 0)) state |= UltraExplorerBarState.ItemsExist;
                return state;
            }
        }
        public event ItemClickEventHandler ItemClick;
        public event ItemDraggingEventHandler ItemDragging;
        public event SelectedGroupChangedEventHandler SelectedGroupChanged;
        public event SelectedGroupChangingEventHandler SelectedGroupChanging;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;
        public event GroupEventHandler ActiveGroupChanged;
        public event OpenInNewWindowEventHandler OpenInNewWindow;
        public event CancelableContextMenuInitializingEventHandler ContextMenuInitializing;
        /// <summary>How many group headers the navigation pane shows at most; the other groups are reached from its menu.</summary>
        public int NavigationMaxGroupHeaders { get; set; } = -1;

        /// <summary>Saves each group's key, visibility and the active group, as XML.</summary>
        public void SaveAsXml(string fileName)
        {
            System.Xml.Linq.XElement root = new System.Xml.Linq.XElement("UltraExplorerBar");
            foreach (UltraExplorerBarGroup group in Groups)
                root.Add(new System.Xml.Linq.XElement("Group", new System.Xml.Linq.XAttribute("Key", group.Key ?? string.Empty),
                    new System.Xml.Linq.XAttribute("Visible", group.Visible), new System.Xml.Linq.XAttribute("Active", group.Active)));
            root.Save(fileName);
        }

        /// <summary>A right click on a group header offers it in a new window, unless ContextMenuInitializing cancels the menu.</summary>
        void ShowGroupMenu(UltraExplorerBarGroup group, Control header, Point at)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Open in New Window", null, (s, e) => { if (OpenInNewWindow != null) OpenInNewWindow(this, new OpenInNewWindowEventArgs(group)); });
            CancelableContextMenuInitializingEventArgs args = new CancelableContextMenuInitializingEventArgs(menu, group);
            if (ContextMenuInitializing != null) ContextMenuInitializing(this, args);
            if (!args.Cancel && ShowDefaultContextMenu) menu.Show(header, at);
        }

        public UltraExplorerBarGroup SelectedGroup { get { return ActiveGroup; } set { ActiveGroup = value; } }

        /// <summary>The element of the whole bar: one child element per group header shown, holding its group.</summary>
        public ControlUIElementBase ControlUIElement
        {
            get
            {
                ControlUIElementBase root = new ControlUIElementBase(this, this);
                foreach (Control c in Controls)
                {
                    UltraExplorerBarGroup group = c.Tag as UltraExplorerBarGroup;
                    if (group != null && c is Button) new UIElement(root, c.Bounds, this, group);
                }
                return root;
            }
        }

        public UltraExplorerBarGroup ActiveGroup
        {
            get { return m_Active; }
            set
            {
                if (m_Active == value) return;
                CancelableGroupEventArgs changing = new CancelableGroupEventArgs(value);
                if (SelectedGroupChanging != null) SelectedGroupChanging(this, changing);
                if (changing.Cancel) return;
                m_Active = value;
                Rebuild();
                if (SelectedGroupChanged != null) SelectedGroupChanged(this, new GroupEventArgs(value));
                if (ActiveGroupChanged != null) ActiveGroupChanged(this, new GroupEventArgs(value));
            }
        }

        public UltraExplorerBarGroup GroupFromPoint(Point point)
        {
            Control c = GetChildAtPoint(point);
            return c != null ? c.Tag as UltraExplorerBarGroup : null;
        }

        internal void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            bool oneOpen = Style == UltraExplorerBarStyle.OutlookNavigationPane || Style == UltraExplorerBarStyle.Listbar;
            if (oneOpen && m_Active == null && Groups.Count > 0) m_Active = Groups[0];
            int headers = 0;
            foreach (UltraExplorerBarGroup group in Groups)
            {
                if (!group.Visible || (oneOpen && NavigationMaxGroupHeaders >= 0 && headers++ >= NavigationMaxGroupHeaders && group != m_Active)) continue;
                bool open = oneOpen ? group == m_Active : group.Expanded;
                Button header = new Button { Text = group.Text, Dock = DockStyle.Top, Tag = group, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
                UltraExplorerBarGroup g = group;
                header.Click += (s, e) => { if (oneOpen) ActiveGroup = g; else g.Expanded = !g.Expanded; };
                header.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ShowGroupMenu(g, header, e.Location); };
                header.MouseEnter += (s, e) => { if (MouseEnterElement != null) MouseEnterElement(this, new UIElementEventArgs(new UltraExplorerBarGroupHeaderUIElement(this, header.Bounds, g))); };
                header.MouseLeave += (s, e) => { if (MouseLeaveElement != null) MouseLeaveElement(this, new UIElementEventArgs(new UltraExplorerBarGroupHeaderUIElement(this, header.Bounds, g))); };
                Control body = null;
                if (open && group.Container != null && (group.Settings.Style == GroupStyle.ControlContainer || GroupSettings.Style == GroupStyle.ControlContainer))
                {
                    body = group.Container;
                    body.Dock = oneOpen ? DockStyle.Fill : DockStyle.Top;
                    if (!oneOpen && group.Settings.ContainerHeight > 0) body.Height = group.Settings.ContainerHeight;
                }
                else if (open)
                {
                    FlowLayoutPanel list = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Top, WrapContents = false, Tag = group };
                    List<UltraExplorerBarItem> items = new List<UltraExplorerBarItem>(group.Items);
                    if ((group.Settings.ItemSort == ItemSortType.Default ? GroupSettings.ItemSort : group.Settings.ItemSort) == ItemSortType.Alphabetically)
                        items.Sort((a, b) => string.Compare(a.Text ?? a.Key, b.Text ?? b.Key, StringComparison.CurrentCultureIgnoreCase));
                    foreach (UltraExplorerBarItem item in items)
                        list.Controls.Add(ItemLabel(item));
                    body = list;
                }
                // Docked controls stack from the last added: add the body first so the header sits above it.
                if (body != null) Controls.Add(body);
                Controls.Add(header);
                if (body != null) Controls.SetChildIndex(body, 0);
            }
            ResumeLayout(true);
        }

        Control ItemLabel(UltraExplorerBarItem item)
        {
            Label label = new Label { Text = item.Text ?? item.Key, AutoSize = true, Tag = item, Cursor = Cursors.Hand, Image = item.Settings.AppearancesSmall.Appearance.Image as Image, ImageAlign = ContentAlignment.MiddleLeft, Padding = new Padding(18, 2, 2, 2) };
            if (item.Settings.ShowToolTips != DefaultableBoolean.False && !string.IsNullOrEmpty(item.ToolTipText))
                new ToolTip().SetToolTip(label, item.ToolTipText);
            label.Click += (s, e) => { if (ItemClick != null) ItemClick(this, new ItemEventArgs(item)); };
            label.MouseDown += (s, e) =>
            {
                if (e.Button != MouseButtons.Left) return;
                CancelableItemEventArgs drag = new CancelableItemEventArgs(item);
                if (ItemDragging != null) ItemDragging(this, drag);
            };
            return label;
        }
    }
}
