// Stand-in for Infragistics.Win.UltraWinToolbars (Infragistics4.Win.UltraWinToolbars.dll): the toolbars manager
// holds its root tools by key and its toolbars; a toolbar or popup menu tool holds instances of root tools (clones
// that share the root's SharedProps, each with its own InstanceProps); a click on an instance raises the tool's and
// the manager's ToolClick, and a tool's shortcut clicks it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, ImageAndText, TextOnlyAlways, TextOnlyInMenus, DefaultForToolType }

    /// <summary>What all instances of a tool share.</summary>
    public class SharedProps
    {
        internal readonly List<ToolBase> Instances = new List<ToolBase>();

        public string Caption { get; set; }
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string ToolTipText { get; set; }
        public object Tag { get; set; }
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public string Category { get; set; }
        public bool StartsGroup { get; set; }
        public int Width { get; set; }
        /// <summary>The instances of the tool placed on toolbars and menus.</summary>
        public ToolBase[] ToolInstances { get { return Instances.ToArray(); } }
    }

    /// <summary>What one instance of a tool has of its own.</summary>
    public class InstanceProps
    {
        public DefaultableBoolean Visible { get; set; }
        public bool IsFirstInGroup { get; set; }
        public string Caption { get; set; }
        public void ResetVisible() { Visible = DefaultableBoolean.Default; }
    }

    public abstract class ToolBase : KeyedSubObjectBase
    {
        SharedProps m_SharedProps = new SharedProps();

        protected ToolBase(string key) { Key = key; }

        public SharedProps SharedPropsInternal { get { return m_SharedProps; } }
        public SharedProps SharedProps { get { return m_SharedProps; } }
        public InstanceProps InstanceProps { get; private set; } = new InstanceProps();
        public UltraToolbarsManager ToolbarsManager { get; internal set; }
        internal ToolsCollection OwnerCollection { get; set; }
        public bool OwnerIsToolbar { get { return OwnerCollection != null && OwnerCollection.Owner is UltraToolbar; } }
        public int Index { get { return OwnerCollection != null ? OwnerCollection.IndexOf(this) : -1; } }
        public bool IsActiveTool { get; set; }
        public DefaultableBoolean CustomizedVisible { get; set; }
        public AccessibleObject AccessibilityObject { get { return new ToolAccessibleObject(this); } }
        /// <summary>Enabled here and in the menu or toolbar that holds it.</summary>
        public bool EnabledResolved
        {
            get
            {
                ToolBase owner = OwnerCollection != null ? OwnerCollection.Owner as ToolBase : null;
                return SharedProps.Enabled && (owner == null || owner.EnabledResolved);
            }
        }

        /// <summary>Starts a group as drawn: a separator goes before it unless it is the first tool in its menu or toolbar.</summary>
        public bool IsFirstInGroupResolved { get { return InstanceProps.IsFirstInGroup && Index > 0; } }

        /// <summary>Shown: the instance is not hidden and its shared props are visible.</summary>
        public bool VisibleResolved
        {
            get { return InstanceProps.Visible != DefaultableBoolean.False && CustomizedVisible != DefaultableBoolean.False && SharedProps.Visible; }
        }

        public event ToolClickEventHandler ToolClick;
        public event ToolDropdownEventHandler AfterToolCloseup;
        /// <summary>Raised before the tool's drop-down (a menu, a list) opens; a handler may cancel it.</summary>
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        /// <summary>False when a handler cancels the drop-down.</summary>
        protected internal bool OnBeforeToolDropdown()
        {
            BeforeToolDropdownEventArgs e = new BeforeToolDropdownEventArgs(this);
            if (BeforeToolDropdown != null) BeforeToolDropdown(this, e);
            return !e.Cancel;
        }

        protected internal void OnAfterToolCloseup()
        {
            if (AfterToolCloseup != null) AfterToolCloseup(this, new ToolDropdownEventArgs(this));
        }

        /// <summary>A new tool of this type and key that shares this one's SharedProps (and keeps its InstanceProps unless it is a new instance).</summary>
        protected internal virtual ToolBase Clone(bool cloneNewInstance)
        {
            ToolBase copy = (ToolBase)MemberwiseClone();
            copy.ToolClick = null;
            copy.OwnerCollection = null;
            copy.InstanceProps = new InstanceProps();
            copy.InitializeFrom(this, cloneNewInstance);
            return copy;
        }

        protected internal virtual void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
        {
            m_SharedProps = sourceTool.m_SharedProps;
            Tag = sourceTool.Tag;
            ToolbarsManager = sourceTool.ToolbarsManager;
            if (!cloneNewInstance)
            {
                InstanceProps.Visible = sourceTool.InstanceProps.Visible;
                InstanceProps.IsFirstInGroup = sourceTool.InstanceProps.IsFirstInGroup;
                InstanceProps.Caption = sourceTool.InstanceProps.Caption;
            }
        }

        /// <summary>Raises the tool's ToolClick, then the manager's.</summary>
        protected internal virtual void OnToolClick()
        {
            if (!EnabledResolved) return;
            ToolClickEventArgs e = new ToolClickEventArgs(this, null);
            if (ToolClick != null) ToolClick(this, e);
            if (ToolbarsManager != null) ToolbarsManager.RaiseToolClick(e);
        }

        class ToolAccessibleObject : AccessibleObject
        {
            readonly ToolBase m_Tool;
            public ToolAccessibleObject(ToolBase tool) { m_Tool = tool; }
            public override string Name { get { return m_Tool.SharedProps.Caption; } }

            public override void Select(AccessibleSelection flags)
            {
                if ((flags & (AccessibleSelection.TakeSelection | AccessibleSelection.TakeFocus)) != 0) m_Tool.IsActiveTool = true;
            }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }

        protected virtual void OnClick() { OnToolClick(); }
    }

    public class StateButtonTool : ButtonTool
    {
        public StateButtonTool(string key) : base(key) { }
        public bool Checked { get; set; }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        /// <summary>A click toggles the state.</summary>
        protected override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }
    }

    public enum StateButtonMenuDisplayStyle { DisplayToolImage, DisplayCheckmark }

    public class TextBoxTool : ToolBase
    {
        public TextBoxTool(string key) : base(key) { }
        public string Text { get; set; }
        /// <summary>The editor the text is typed in while the tool is edited; none here.</summary>
        protected virtual EmbeddableEditorBase Editor { get { return null; } }
    }

    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

    public class PopupColorPickerTool : ToolBase
    {
        public PopupColorPickerTool(string key) : base(key) { }
        public Color SelectedColor { get; set; }
    }

    public class ComboBoxTool : ToolBase
    {
        public ComboBoxTool(string key) : base(key) { }
        public ValueList ValueList { get; set; } = new ValueList();
        public object Value { get; set; }
        public string Text { get; set; }
        public int SelectedIndex { get; set; } = -1;
        public DropDownStyle DropDownStyle { get; set; }

        EmbeddableEditorBase m_Editor;

        /// <summary>The editor the value is picked with: a combo over ValueList.</summary>
        protected virtual EmbeddableEditorBase Editor
        {
            get { return m_Editor ?? (m_Editor = new EditorWithCombo { ValueList = ValueList }); }
        }
    }

    /// <summary>A combo tool that lists the installed fonts.</summary>
    public class FontListTool : ComboBoxTool
    {
        EmbeddableEditorBase m_Editor;

        public FontListTool(string key) : base(key) { }

        protected override EmbeddableEditorBase Editor { get { return m_Editor ?? (m_Editor = new FontNameEditor()); } }
    }

    public class ToolsCollectionBase : IEnumerable<ToolBase>
    {
        readonly List<ToolBase> m_Tools = new List<ToolBase>();

        internal ToolsCollectionBase(object owner) { Owner = owner; }

        /// <summary>The manager, toolbar or popup menu tool the tools belong to.</summary>
        public object Owner { get; private set; }
        public int Count { get { return m_Tools.Count; } }
        public ToolBase this[int index] { get { return m_Tools[index]; } }
        public ToolBase this[string key] { get { return m_Tools.Find(t => t.Key == key); } }
        public bool Exists(string key) { return this[key] != null; }
        public int IndexOf(ToolBase tool) { return m_Tools.IndexOf(tool); }
        public int IndexOf(string key) { return m_Tools.FindIndex(t => t.Key == key); }
        public bool Contains(ToolBase tool) { return m_Tools.Contains(tool); }
        internal List<ToolBase> List { get { return m_Tools; } }

        public ToolEnumerator GetEnumerator() { return new ToolEnumerator(m_Tools.GetEnumerator()); }
        IEnumerator<ToolBase> IEnumerable<ToolBase>.GetEnumerator() { return GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Walks the tools of a tools collection in order.</summary>
    public class ToolEnumerator : IEnumerator<ToolBase>
    {
        List<ToolBase>.Enumerator m_Inner;

        internal ToolEnumerator(List<ToolBase>.Enumerator inner) { m_Inner = inner; }

        public ToolBase Current { get { return m_Inner.Current; } }
        object System.Collections.IEnumerator.Current { get { return Current; } }
        public bool MoveNext() { return m_Inner.MoveNext(); }
        public void Reset() { ((System.Collections.IEnumerator)m_Inner).Reset(); }
        public void Dispose() { m_Inner.Dispose(); }
    }

    public class ToolsCollection : ToolsCollectionBase
    {
        internal ToolsCollection(object owner) : base(owner) { }

        UltraToolbarsManager Manager
        {
            get
            {
                UltraToolbarsManager manager = Owner as UltraToolbarsManager;
                if (manager != null) return manager;
                ToolBase tool = Owner as ToolBase;
                if (tool != null) return tool.ToolbarsManager;
                UltraToolbar toolbar = Owner as UltraToolbar;
                return toolbar != null ? toolbar.ToolbarsManager : null;
            }
        }

        /// <summary>Adds a tool: a root tool of the manager, or an instance in a toolbar or menu.</summary>
        public void Add(ToolBase tool) { Insert(Count, tool); }

        public void AddRange(ToolBase[] tools) { foreach (ToolBase tool in tools) Add(tool); }

        public void Insert(int index, ToolBase tool)
        {
            tool.OwnerCollection = this;
            if (tool.ToolbarsManager == null) tool.ToolbarsManager = Manager;
            if (!(Owner is UltraToolbarsManager)) tool.SharedProps.Instances.Add(tool);
            List.Insert(index, tool);
            ToolbarChanged(ToolbarChangeType.ToolAdded);
        }

        void ToolbarChanged(ToolbarChangeType changeType)
        {
            UltraToolbar toolbar = Owner as UltraToolbar;
            if (toolbar != null && toolbar.ToolbarsManager != null) toolbar.ToolbarsManager.OnToolbarModified(toolbar, changeType);
        }

        /// <summary>Places a new instance of the manager's root tool of that key.</summary>
        public ToolBase AddTool(string key) { return InsertTool(Count, key); }

        public ToolBase InsertTool(int index, string key)
        {
            UltraToolbarsManager manager = Manager;
            ToolBase root = manager != null ? manager.Tools[key] : null;
            if (root == null) throw new ArgumentException("No tool with key " + key, "key");
            ToolBase instance = root.Clone(true);
            Insert(index, instance);
            return instance;
        }

        public void Remove(ToolBase tool)
        {
            if (!List.Remove(tool)) return;
            tool.SharedProps.Instances.Remove(tool);
            tool.OwnerCollection = null;
            ToolbarChanged(ToolbarChangeType.ToolRemoved);
        }

        public void RemoveAt(int index) { Remove(this[index]); }

        public void Clear()
        {
            foreach (ToolBase tool in List.ToArray()) Remove(tool);
        }
    }

    public class ToolDropdownEventArgs : EventArgs
    {
        public ToolDropdownEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolDropdownEventHandler(object sender, ToolDropdownEventArgs e);

    /// <summary>A popup the manager shows (a popup menu tool's menu).</summary>
    public class PopupControlBase : ContextMenuStrip
    {
    }

    public class PopupMenuTool : ToolBase
    {
        ContextMenuStrip m_Shown;

        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(this); }

        public ToolsCollection Tools { get; private set; }

        /// <summary>Copies the menu's instances too (each as a new instance of the same root tool).</summary>
        protected internal override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
        {
            base.InitializeFrom(sourceTool, cloneNewInstance);
            PopupMenuTool source = sourceTool as PopupMenuTool;
            if (source == null || source == this) return;
            Tools = new ToolsCollection(this);
            foreach (ToolBase tool in source.Tools)
            {
                ToolBase copy = tool.Clone(false);
                Tools.Add(copy);
            }
        }

        /// <summary>Shows the menu's visible instances at the screen point; a click on one clicks the tool.</summary>
        public void ShowPopup(Point screenPoint)
        {
            ClosePopup();
            if (!OnBeforeToolDropdown()) return;
            m_Shown = UltraToolbarsManager.BuildMenu(Tools);
            m_Shown.Closed += (s, e) => OnAfterToolCloseup();
            m_Shown.Show(screenPoint);
        }

        public void ShowPopup() { ShowPopup(Cursor.Position); }

        /// <summary>A shown menu is built again from its tools' current captions and states; a hidden one is built when it shows.</summary>
        public void DirtyMetrics()
        {
            if (m_Shown == null || !m_Shown.Visible) return;
            ContextMenuStrip fresh = UltraToolbarsManager.BuildMenu(Tools);
            m_Shown.Items.Clear();
            foreach (ToolStripItem item in fresh.Items.Cast()) m_Shown.Items.Add(item);
        }

        internal ContextMenuStrip Shown { get { return m_Shown; } }

        /// <summary>Whether the menu is shown now.</summary>
        public bool IsOpen { get { return m_Shown != null && m_Shown.Visible; } }

        public void ClosePopup()
        {
            if (m_Shown != null && m_Shown.Visible) m_Shown.Close();
            m_Shown = null;
        }
    }

    public class UltraToolbar : KeyedSubObjectBase
    {
        public UltraToolbar(string key) { Key = key; Tools = new ToolsCollection(this); }

        public ToolsCollection Tools { get; private set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool IsMainMenuBar { get; set; }
        public DockedPosition DockedPosition { get; set; }
        public int DockedRow { get; set; }
        public int DockedColumn { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; internal set; }

        /// <summary>Docks the toolbar at the row and column given.</summary>
        public void Reposition(DockedPosition position, int row, int column)
        {
            DockedPosition = position;
            DockedRow = row;
            DockedColumn = column;
        }
    }

    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        readonly List<UltraToolbar> m_Toolbars = new List<UltraToolbar>();
        readonly UltraToolbarsManager m_Manager;

        internal UltraToolbarsCollection(UltraToolbarsManager manager) { m_Manager = manager; }

        public int Count { get { return m_Toolbars.Count; } }
        public UltraToolbar this[int index] { get { return m_Toolbars[index]; } }
        public UltraToolbar this[string key] { get { return m_Toolbars.Find(t => t.Key == key); } }
        public bool Exists(string key) { return this[key] != null; }

        public UltraToolbar AddToolbar(string key)
        {
            UltraToolbar toolbar = new UltraToolbar(key) { Text = key };
            Add(toolbar);
            return toolbar;
        }

        public void Add(UltraToolbar toolbar)
        {
            toolbar.ToolbarsManager = m_Manager;
            m_Toolbars.Add(toolbar);
        }

        public void Remove(UltraToolbar toolbar) { m_Toolbars.Remove(toolbar); }

        public IEnumerator<UltraToolbar> GetEnumerator() { return m_Toolbars.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool, object listToolItem) { Tool = tool; ListToolItem = listToolItem; }
        public ToolBase Tool { get; private set; }
        public object ListToolItem { get; private set; }
    }

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public enum ToolbarChangeType { ToolAdded, ToolRemoved, ToolMoved, Docked, Floated, Maximized, Minimized, Reset }

    public class ToolbarModifiedEventArgs : EventArgs
    {
        public ToolbarModifiedEventArgs(UltraToolbar toolbar, ToolbarChangeType changeType) { Toolbar = toolbar; ToolbarChangeType = changeType; }
        public UltraToolbar Toolbar { get; private set; }
        public ToolbarChangeType ToolbarChangeType { get; private set; }
    }

    public delegate void ToolbarModifiedEventHandler(object sender, ToolbarModifiedEventArgs e);
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize, IPopupItemProvider
    {
        public UltraToolbarsManager() { Tools = new ToolsCollection(this); Toolbars = new UltraToolbarsCollection(this); }
        public UltraToolbarsManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public ToolsCollection Tools { get; private set; }
        public UltraToolbarsCollection Toolbars { get; private set; }
        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public string SettingsKey { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public Size ImageSizeSmall { get; set; } = new Size(16, 16);

        /// <summary>Holds the layout of the container the toolbars dock in until the matching EndUpdate; calls nest.</summary>
        public void BeginUpdate()
        {
            if (m_UpdateCount++ == 0 && DockWithinContainer != null) DockWithinContainer.SuspendLayout();
        }

        public void EndUpdate()
        {
            if (m_UpdateCount == 0) return;
            if (--m_UpdateCount == 0 && DockWithinContainer != null) DockWithinContainer.ResumeLayout();
        }

        int m_UpdateCount;
        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler AfterToolActivate;
        public event ToolEventHandler AfterToolDeactivate;
        /// <summary>Raised when a tool is added to or removed from one of the manager's toolbars.</summary>
        public event ToolbarModifiedEventHandler ToolbarModified;

        internal void OnToolbarModified(UltraToolbar toolbar, ToolbarChangeType changeType)
        {
            if (ToolbarModified != null) ToolbarModified(this, new ToolbarModifiedEventArgs(toolbar, changeType));
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Whether the form the manager docks in is the active one (shortcuts work only then).</summary>
        protected virtual bool IsFormActive
        {
            get
            {
                Form form = DockWithinContainer as Form ?? (DockWithinContainer != null ? DockWithinContainer.FindForm() : null);
                return form == null || Form.ActiveForm == form;
            }
        }

        /// <summary>Clicks the visible, enabled root tool whose shortcut is the key; false when there is none or the form is not active.</summary>
        protected bool TryProcessShortcut(int keyCode, Keys modifierKeys)
        {
            if (!IsFormActive) return false;
            Keys keys = (Keys)keyCode | modifierKeys;
            foreach (ToolBase tool in Tools)
                if (tool.SharedProps.Shortcut != Shortcut.None && (Keys)tool.SharedProps.Shortcut == keys && tool.SharedProps.Enabled && tool.SharedProps.Visible)
                {
                    tool.OnToolClick();
                    return true;
                }
            return false;
        }

        /// <summary>A context menu of the popup menu tool's instances; null for a key that is no popup menu tool.</summary>
        /// <summary>The popups of the manager's popup menu tools that are open now.</summary>
        public List<PopupControlBase> PopupControls
        {
            get
            {
                List<PopupControlBase> open = new List<PopupControlBase>();
                foreach (ToolBase tool in Tools)
                {
                    PopupMenuTool menu = tool as PopupMenuTool;
                    if (menu != null && menu.Shown != null && menu.Shown.Visible) open.Add((PopupControlBase)menu.Shown);
                }
                return open;
            }
        }

        public ToolStripDropDown GetPopup(string key)
        {
            PopupMenuTool popup = Tools[key] as PopupMenuTool;
            return popup == null ? null : BuildMenu(popup.Tools);
        }

        internal static ContextMenuStrip BuildMenu(ToolsCollection tools)
        {
            ContextMenuStrip menu = new PopupControlBase();
            foreach (ToolBase instance in tools)
            {
                if (!instance.VisibleResolved) continue;
                if (instance.InstanceProps.IsFirstInGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                ToolStripMenuItem item = new ToolStripMenuItem(instance.InstanceProps.Caption ?? instance.SharedProps.Caption ?? instance.Key);
                item.Enabled = instance.EnabledResolved;
                item.Image = instance.SharedProps.AppearancesSmall.Appearance.Image as Image;
                StateButtonTool state = instance as StateButtonTool;
                if (state != null) item.Checked = state.Checked;
                ToolBase clicked = instance;
                PopupMenuTool sub = instance as PopupMenuTool;
                if (sub != null)
                {
                    foreach (ToolStripItem child in BuildMenu(sub.Tools).Items.Cast())
                        item.DropDownItems.Add(child);
                }
                else
                    item.Click += (s, e) => clicked.OnToolClick();
                item.MouseEnter += (s, e) => { clicked.IsActiveTool = true; if (clicked.ToolbarsManager != null) clicked.ToolbarsManager.OnAfterToolActivate(new ToolEventArgs(clicked)); };
                item.MouseLeave += (s, e) => { clicked.IsActiveTool = false; if (clicked.ToolbarsManager != null) clicked.ToolbarsManager.OnAfterToolDeactivate(new ToolEventArgs(clicked)); };
                menu.Items.Add(item);
            }
            return menu;
        }

        internal void RaiseToolClick(ToolClickEventArgs e) { OnToolClick(e); }

        protected virtual void OnToolClick(ToolClickEventArgs e)
        {
            if (ToolClick != null) ToolClick(this, e);
        }

        protected internal virtual void OnAfterToolActivate(ToolEventArgs e)
        {
            if (AfterToolActivate != null) AfterToolActivate(this, e);
        }

        protected internal virtual void OnAfterToolDeactivate(ToolEventArgs e)
        {
            if (AfterToolDeactivate != null) AfterToolDeactivate(this, e);
        }
    }

    static class ToolStripItemsExtensions
    {
        /// <summary>A copy of the items, so they can be moved to another menu while enumerated.</summary>
        internal static ToolStripItem[] Cast(this ToolStripItemCollection items)
        {
            ToolStripItem[] copy = new ToolStripItem[items.Count];
            items.CopyTo(copy, 0);
            return copy;
        }
    }

    public class UltraToolbarsDockArea : Control
    {
        public UltraToolbarsManager ToolbarsManager { get; set; }
        public DockedPosition DockedPosition { get; set; }
    }

    public static class Resources
    {
        public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
    }
}
