// Stand-in for Infragistics.Win.UltraWinDock (Infragistics4.Win.UltraWinDock.dll): a dock manager that keeps its
// panes and settings, and panes that host a control in a window of their own; closing a pane hides its window.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDock
{
    public enum PaneButton { Close, Pin, Maximize, Menu }
    public enum DragWindowStyle { Standard, Outline, Layered, LayeredIfSupported }
    public enum WindowStyle { Default, Standard, VisualStudio2005, Office2003, Office2007, VisualStudio2008, WindowsVista, DotNet6 }
    public enum NavigatorStyle { Default, ListOnly, ThumbnailsWithList }

    public class NavigatorSettings
    {
        public DefaultableBoolean IsPreviewVisible { get; set; }
        public NavigatorStyle NavigatorStyle { get; set; }
    }

    [Serializable]
    public class UltraDockManager : Component, ISerializable
    {
        readonly List<DockableControlPane> m_Panes = new List<DockableControlPane>();

        public UltraDockManager() { }
        public UltraDockManager(IContainer container) : this() { if (container != null) container.Add(this); }

        /// <summary>A manager with the settings saved by GetObjectData.</summary>
        protected UltraDockManager(SerializationInfo info, StreamingContext context) : this()
        {
            UseOsThemes = (DefaultableBoolean)info.GetValue("UseOsThemes", typeof(DefaultableBoolean));
            DragWindowStyle = (DragWindowStyle)info.GetValue("DragWindowStyle", typeof(DragWindowStyle));
            WindowStyle = (WindowStyle)info.GetValue("WindowStyle", typeof(WindowStyle));
            NavigatorSettings.IsPreviewVisible = (DefaultableBoolean)info.GetValue("IsPreviewVisible", typeof(DefaultableBoolean));
            NavigatorSettings.NavigatorStyle = (NavigatorStyle)info.GetValue("NavigatorStyle", typeof(NavigatorStyle));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("UseOsThemes", UseOsThemes);
            info.AddValue("DragWindowStyle", DragWindowStyle);
            info.AddValue("WindowStyle", WindowStyle);
            info.AddValue("IsPreviewVisible", NavigatorSettings.IsPreviewVisible);
            info.AddValue("NavigatorStyle", NavigatorSettings.NavigatorStyle);
        }

        public DefaultableBoolean UseOsThemes { get; set; }
        public DragWindowStyle DragWindowStyle { get; set; }
        public WindowStyle WindowStyle { get; set; }
        public NavigatorSettings NavigatorSettings { get; } = new NavigatorSettings();
        public IUIElementCreationFilter CreationFilter { get; set; }
        public IUIElementCursorFilter CursorFilter { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public Control HostControl { get; set; }
        public IList<DockableControlPane> ControlPanes { get { return m_Panes; } }
        /// <summary>Milliseconds before an unpinned pane slides back.</summary>
        public int AutoHideDelay { get; set; }
        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();

        /// <summary>The pane whose control holds the focus, or null.</summary>
        public DockableControlPane ActivePane
        {
            get
            {
                foreach (DockableControlPane pane in m_Panes)
                    if (pane.Control != null && pane.Control.ContainsFocus) return pane;
                return null;
            }
        }

        /// <summary>The control pane or the group pane (in the dock areas) with the given key, or null.</summary>
        public DockablePaneBase PaneFromKey(string key)
        {
            foreach (DockableControlPane pane in m_Panes)
                if (pane.Key == key) return pane;
            foreach (DockAreaPane area in DockAreas)
            {
                DockablePaneBase found = area.PaneFromKey(key);
                if (found != null) return found;
            }
            return null;
        }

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
    }

    /// <summary>The window a pane's control is shown in.</summary>
    public class DockableWindow : Control
    {
        public DockableWindow(DockableControlPane pane) { Pane = pane; }
        public DockableControlPane Pane { get; private set; }
    }

    /// <summary>The area of the host that holds docked windows.</summary>
    public class WindowDockingArea : Control
    {
    }

    /// <summary>A pane of the dock manager: a control pane, or a group of panes.</summary>
    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public virtual bool IsVisible { get { return true; } }
    }

    public class DockablePanesCollection : List<DockablePaneBase>
    {
    }

    /// <summary>Panes shown together, as tabs (SelectedTabIndex picks the one in front) or side by side.</summary>
    public class DockableGroupPane : DockablePaneBase
    {
        public DockablePanesCollection Panes { get; } = new DockablePanesCollection();
        public int SelectedTabIndex { get; set; }

        internal DockablePaneBase PaneFromKey(string key)
        {
            if (Key == key) return this;
            foreach (DockablePaneBase pane in Panes)
            {
                DockableGroupPane group = pane as DockableGroupPane;
                DockablePaneBase found = group != null ? group.PaneFromKey(key) : (pane.Key == key ? pane : null);
                if (found != null) return found;
            }
            return null;
        }
    }

    /// <summary>The group of panes docked at one side of the host.</summary>
    public class DockAreaPane : DockableGroupPane
    {
    }

    public class DockAreasCollection : List<DockAreaPane>
    {
    }

    public class DockableControlPane : DockablePaneBase
    {
        Control m_Control;
        DockableWindow m_Window;

        public DockableControlPane() { }

        public DockableControlPane(string key, string text, Control control)
        {
            Key = key;
            Text = text;
            Control = control;
        }

        public string Text { get; set; }
        /// <summary>Pinned panes stay shown; unpinned ones slide out on demand.</summary>
        public bool Pinned { get; set; } = true;
        public bool Closed { get; private set; }

        public Control Control
        {
            get { return m_Control; }
            set
            {
                m_Control = value;
                if (m_Window == null) m_Window = new DockableWindow(this);
                m_Window.Controls.Clear();
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    m_Window.Controls.Add(value);
                }
            }
        }

        /// <summary>The element that shows the pane: its control is the window holding the pane's control.</summary>
        public PaneUIElement Element
        {
            get { return m_Window == null ? null : new PaneUIElement(m_Window, this); }
        }

        /// <summary>Hides the pane's window.</summary>
        public virtual void Close(bool closeChildPane)
        {
            Closed = true;
            if (m_Window != null) m_Window.Visible = false;
        }

        public void Close() { Close(true); }

        public override bool IsVisible { get { return !Closed; } }
        public void Pin() { Pinned = true; }
        public void Unpin() { Pinned = false; }

        public void Show()
        {
            Closed = false;
            if (m_Window != null) m_Window.Visible = true;
        }
    }

    public class PaneUIElement : UIElement
    {
        internal PaneUIElement(DockableWindow window, DockableControlPane pane) : base(null, window.ClientRectangle, window, pane) { Pane = pane; }
        public DockableControlPane Pane { get; private set; }
    }

    public class PaneCaptionUIElement : UIElement
    {
        public PaneCaptionUIElement(UIElement parent, Rectangle rect, bool horizontal)
            : base(parent, rect, parent != null ? parent.Control : null, null)
        {
            UIRole = new UIRole(horizontal ? "DockPaneCaptionHorizontal" : "DockPaneCaptionVertical");
        }

        public UIRole UIRole { get; private set; }
    }

    public class PaneCaptionTextAreaUIElement : UIElement
    {
        public PaneCaptionTextAreaUIElement(UIElement parent, Rectangle rect, bool vertical)
            : base(parent, rect, parent != null ? parent.Control : null, null) { Vertical = vertical; }

        public bool Vertical { get; private set; }
    }

    public class PaneCaptionButtonUIElement : UIElement
    {
        public PaneCaptionButtonUIElement(UIElement parent, Rectangle rect, PaneButton button)
            : base(parent, rect, parent != null ? parent.Control : null, null) { PaneButtonType = button; }

        public PaneButton PaneButtonType { get; private set; }
    }

    public class CaptionButtonImageUIElement : UIElement
    {
        public CaptionButtonImageUIElement(UIElement parent, Rectangle rect) : base(parent, rect, parent != null ? parent.Control : null, null) { }
    }

    public static class Resources
    {
        public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
    }
}
