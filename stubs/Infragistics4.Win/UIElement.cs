// Stand-in for Infragistics.Win.UIElement and its filter interfaces (Infragistics4.Win.dll): the element under a
// point of a control (a rectangle with the object it shows), and the hooks that draw on or create elements.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class UIElement
    {
        readonly List<UIElement> m_ChildElements = new List<UIElement>();

        public UIElement(UIElement parent, Rectangle rect, Control control, object context)
        {
            Parent = parent;
            Rect = rect;
            Control = control;
            m_Context = context;
            if (parent != null) parent.m_ChildElements.Add(this);
        }

        readonly object m_Context;
        public UIElement Parent { get; private set; }
        public Rectangle Rect { get; set; }
        public Control Control { get; private set; }
        public List<UIElement> ChildElements { get { return m_ChildElements; } }

        /// <summary>The object this element shows (a node, a row, a cell...).</summary>
        public virtual object GetContext(Type type)
        {
            if (type == null || (m_Context != null && type.IsInstanceOfType(m_Context))) return m_Context;
            return Parent != null ? Parent.GetContext(type) : null;
        }

        /// <summary>The selectable object this element shows (its own, or its parent's).</summary>
        public virtual Infragistics.Shared.ISelectableItem SelectableItem
        {
            get
            {
                Infragistics.Shared.ISelectableItem item = m_Context as Infragistics.Shared.ISelectableItem;
                return item ?? (Parent != null ? Parent.SelectableItem : null);
            }
        }

        public object GetContext()
        {
            return m_Context;
        }

        public T GetAncestor<T>() where T : UIElement
        {
            for (UIElement e = Parent; e != null; e = e.Parent)
                if (e is T) return (T)e;
            return null;
        }

        public UIElement GetAncestor(Type type)
        {
            for (UIElement e = Parent; e != null; e = e.Parent)
                if (type.IsInstanceOfType(e)) return e;
            return null;
        }

        /// <summary>The element's rectangle less its one-pixel border.</summary>
        public virtual Rectangle RectInsideBorders { get { return Rectangle.Inflate(Rect, -1, -1); } }

        /// <summary>The first element of the type below this one (depth first), or null.</summary>
        public UIElement GetDescendant(Type type)
        {
            foreach (UIElement child in m_ChildElements)
            {
                if (type.IsInstanceOfType(child)) return child;
                UIElement found = child.GetDescendant(type);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>The deepest element whose rectangle holds the point.</summary>
        public UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point)) return null;
            foreach (UIElement child in m_ChildElements)
            {
                UIElement hit = child.ElementFromPoint(point);
                if (hit != null) return hit;
            }
            return this;
        }

        public event UIElementEventHandler ElementClick;

        /// <summary>Raises ElementClick on this element, then on its parents up to the first that handles it.</summary>
        public void RaiseElementClick()
        {
            for (UIElement e = this; e != null; e = e.Parent)
                if (e.ElementClick != null) { e.ElementClick(e, new UIElementEventArgs(this)); return; }
        }

        public void Invalidate()
        {
            if (Control != null) Control.Invalidate(Rect);
        }
    }

    /// <summary>The element of a whole control, which tracks the element the mouse last entered.</summary>
    /// <summary>An element drawn and clicked as a button (a tab's close button, the tab area's scroll and list buttons).</summary>
    public class ButtonUIElementBase : UIElement
    {
        public ButtonUIElementBase(UIElement parent, Rectangle rect, Control control, object context) : base(parent, rect, control, context) { }
    }

    public class ControlUIElementBase : UIElement
    {
        public ControlUIElementBase(Control control, object context) : base(null, control != null ? control.ClientRectangle : Rectangle.Empty, control, context) { }

        public UIElement LastElementEntered { get; set; }

        /// <summary>Makes LastElementEntered the element now under the mouse (content may have moved under it).</summary>
        public void ValidateLastElementEntered()
        {
            if (Control == null) return;
            LastElementEntered = ElementFromPoint(Control.PointToClient(Cursor.Position));
        }
    }

    public class TextUIElement : UIElement
    {
        public TextUIElement(UIElement parent, string text) : base(parent, parent != null ? parent.Rect : Rectangle.Empty, parent != null ? parent.Control : null, null)
        {
            Text = text;
        }

        public string Text { get; set; }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; private set; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    public class UIElementDrawParams
    {
        public UIElementDrawParams(UIElement element, Graphics graphics, AppearanceData appearance)
        {
            Element = element;
            Graphics = graphics;
            AppearanceData = appearance;
        }

        public UIElement Element { get; private set; }
        public Graphics Graphics { get; private set; }
        public AppearanceData AppearanceData;
        public Rectangle ElementRectangle { get { return Element.Rect; } }
        /// <summary>The images every control draws check boxes and radio buttons with; null draws the system's.</summary>
        public static GlyphInfoBase CheckBoxGlyphInfo { get; set; }
        public static GlyphInfoBase RadioButtonGlyphInfo { get; set; }

        /// <summary>The phase being drawn when a draw filter is called.</summary>
        public DrawPhase DrawPhase { get; set; }

        /// <summary>Fills the rectangle with the appearance's back colour (the control's where it has none).</summary>
        public void DrawBackColor(Rectangle rect)
        {
            Color color = !AppearanceData.BackColor.IsEmpty ? AppearanceData.BackColor
                : Element.Control != null ? Element.Control.BackColor : SystemColors.Window;
            using (Brush brush = new SolidBrush(color)) Graphics.FillRectangle(brush, rect);
        }

        public void DrawBorders(UIElementBorderStyle style, Border3DSide sides)
        {
            DrawBorders(style, sides, ElementRectangle);
        }

        public void DrawBorders(UIElementBorderStyle style, Border3DSide sides, Rectangle rect)
        {
            using (Pen pen = new Pen(AppearanceData.BorderColor.IsEmpty ? Color.Black : AppearanceData.BorderColor))
            {
                if (style == UIElementBorderStyle.Dotted) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                if (style == UIElementBorderStyle.None) return;
                Rectangle r = new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                if ((sides & Border3DSide.Top) != 0) Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                if ((sides & Border3DSide.Bottom) != 0) Graphics.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                if ((sides & Border3DSide.Left) != 0) Graphics.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                if ((sides & Border3DSide.Right) != 0) Graphics.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
            }
        }
    }

    public struct AppearanceData
    {
        public Color BackColor;
        public Color BackColor2;
        public Color ForeColor;
        public Color BorderColor;
        public GradientStyle BackGradientStyle;
        /// <summary>An Image, or the index of an image in the owner's image list.</summary>
        public object Image;
        FontData m_FontData;

        public FontData FontData { get { return m_FontData ?? (m_FontData = new FontData()); } }

        public Image GetImage(ImageList imageList)
        {
            if (Image is Image) return (Image)Image;
            if (Image is int && imageList != null && (int)Image >= 0 && (int)Image < imageList.Images.Count) return imageList.Images[(int)Image];
            return null;
        }
    }

    [Flags]
    public enum AppearancePropFlags { None = 0, BackColor = 1, ForeColor = 2, FontData = 4, Image = 8, BorderColor = 16 }

    /// <summary>Drawing helpers the suite's controls share.</summary>
    public static class DrawUtility
    {
        public static Graphics GetCachedGraphics(Control control) { return control != null ? control.CreateGraphics() : Graphics.FromImage(new Bitmap(1, 1)); }

        public static void ReleaseCachedGraphics(Graphics graphics) { if (graphics != null) graphics.Dispose(); }

        /// <summary>Fills the rectangle with the appearance's back colour (the control's where it has none).</summary>
        public static void DrawBackColor(Control control, Graphics graphics, ref AppearanceData appData, Rectangle rect, Rectangle invalidRect, bool fillRect)
        {
            Color color = !appData.BackColor.IsEmpty ? appData.BackColor : control != null ? control.BackColor : SystemColors.Window;
            using (Brush brush = new SolidBrush(color)) graphics.FillRectangle(brush, Rectangle.Intersect(rect, invalidRect));
        }
    }

    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    /// <summary>Lets the control's owner choose the cursor shown over an element; null keeps the element's own.</summary>
    public interface IUIElementCursorFilter
    {
        System.Windows.Forms.Cursor BeforeSetCursor(UIElement element);
    }

    /// <summary>The role an element plays in its control's look (e.g. "DockPaneCaptionHorizontal").</summary>
    public class UIRole
    {
        public UIRole(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public interface IUIElementCreationFilter
    {
        void AfterCreateChildElements(UIElement parent);
        bool BeforeCreateChildElements(UIElement parent);
    }
}
