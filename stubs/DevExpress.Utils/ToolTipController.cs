// Stand-in for DevExpress.Utils.ToolTipController (DevExpress.Utils.dll): asks its owner what to
// show for the object under the mouse and shows it in a Windows Forms tool tip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning }

    /// <summary>Where the tip stands against the mouse.</summary>
    public enum ToolTipLocation { Default, BottomRight, RightTop, RightBottom, TopRight, BottomLeft, LeftTop, LeftBottom, TopLeft }

    public enum ToolTipType { Default, Standard, SuperTip }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) : this(obj, text, null, ToolTipIconType.None) { }

        public ToolTipControlInfo(object obj, string text, string title, ToolTipIconType iconType)
        {
            Object = obj; Text = text; Title = title; IconType = iconType;
        }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point controlMousePosition)
        {
            SelectedControl = control; ControlMousePosition = controlMousePosition;
        }
        public Control SelectedControl { get; private set; }
        public Point ControlMousePosition { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : Component
    {
        readonly ToolTip m_ToolTip = new ToolTip();
        object m_Shown;

        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>This stand-in shows every tip as a standard Windows Forms tool tip.</summary>
        public ToolTipType ToolTipType { get; set; }

        readonly System.Collections.Generic.Dictionary<Control, object> m_SuperTips = new System.Collections.Generic.Dictionary<Control, object>();

        /// <summary>Sets (null: clears) the rich tip kept for a control.</summary>
        public void SetSuperTip(Control control, object superTip)
        {
            if (superTip == null) m_SuperTips.Remove(control);
            else m_SuperTips[control] = superTip;
        }

        /// <summary>Shows (or hides) the tip for the mouse position over a control the controller serves.</summary>
        public ToolTipControlInfo ProcessMouseMove(Control control, Point controlMousePosition)
        {
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, controlMousePosition);
            GetActiveObjectInfo?.Invoke(this, e);
            if (e.Info == null)
            {
                m_Shown = null;
                m_ToolTip.Hide(control);
            }
            else if (!Equals(e.Info.Object, m_Shown))
            {
                m_Shown = e.Info.Object;
                m_ToolTip.ToolTipTitle = e.Info.Title ?? string.Empty;
                m_ToolTip.ToolTipIcon = e.Info.IconType == ToolTipIconType.Information ? ToolTipIcon.Info : ToolTipIcon.None;
                // RightTop puts the tip right of the mouse and above it; any other place, right and below.
                int dy = e.Info.ToolTipLocation == ToolTipLocation.RightTop ? -24 : 12;
                m_ToolTip.Show(e.Info.Text, control, controlMousePosition.X + 12, controlMousePosition.Y + dy);
            }
            return e.Info;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
