// Stand-in for Infragistics.Win.UltraWinToolbars (Infragistics4.Win.UltraWinToolbars.dll): the toolbars manager
// holds its tools by key; a popup menu tool lists tool instances that take their caption from the manager's tool
// of the same key, and a click on one raises the manager's ToolClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }

    public class SharedProps
    {
        public string Caption { get; set; }
        public Appearance AppearancesSmall { get; } = new Appearance();
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string ToolTipText { get; set; }
    }

    public abstract class ToolBase : KeyedSubObjectBase
    {
        protected ToolBase(string key) { Key = key; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public SharedProps SharedProps { get { return SharedPropsInternal; } }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] { get { return Find(t => t.Key == key); } }
        public bool Exists(string key) { return this[key] != null; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool, object listToolItem) { Tool = tool; ListToolItem = listToolItem; }
        public ToolBase Tool { get; private set; }
        public object ListToolItem { get; private set; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize, IPopupItemProvider
    {
        public UltraToolbarsManager() { }
        public UltraToolbarsManager(IContainer container) { if (container != null) container.Add(this); }

        public ToolsCollection Tools { get; } = new ToolsCollection();
        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public string SettingsKey { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public event ToolClickEventHandler ToolClick;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>A context menu of the popup menu tool's instances; null for a key that is no popup menu tool.</summary>
        public ToolStripDropDown GetPopup(string key)
        {
            PopupMenuTool popup = Tools[key] as PopupMenuTool;
            if (popup == null) return null;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ToolBase instance in popup.Tools)
            {
                ToolBase root = Tools[instance.Key] ?? instance;
                ToolStripMenuItem item = new ToolStripMenuItem(instance.SharedPropsInternal.Caption ?? root.SharedPropsInternal.Caption ?? instance.Key);
                item.Enabled = root.SharedPropsInternal.Enabled;
                ToolBase clicked = instance;
                item.Click += (s, e) => OnToolClick(new ToolClickEventArgs(clicked, null));
                menu.Items.Add(item);
            }
            return menu;
        }

        protected virtual void OnToolClick(ToolClickEventArgs e)
        {
            if (ToolClick != null) ToolClick(this, e);
        }
    }

    public class UltraToolbarsDockArea : Control
    {
        public UltraToolbarsManager ToolbarsManager { get; set; }
        public DockedPosition DockedPosition { get; set; }
    }
}
