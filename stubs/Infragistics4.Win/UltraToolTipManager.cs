// Stand-in for Infragistics.Win.UltraWinToolTip.UltraToolTipManager and UltraToolTipInfo (Infragistics4.Win.dll):
// keeps a tooltip per control and shows or hides it on demand, through a Windows Forms ToolTip.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public Image ToolTipImageCustom { get; set; }
        public DefaultableBoolean Enabled { get; set; }
        public Appearance Appearance { get; } = new Appearance();
    }

    public class UltraToolTipManager : System.ComponentModel.Component
    {
        readonly Dictionary<Control, UltraToolTipInfo> m_Infos = new Dictionary<Control, UltraToolTipInfo>();
        readonly ToolTip m_ToolTip = new ToolTip();
        Control m_Shown;

        public UltraToolTipManager() { }
        public UltraToolTipManager(System.ComponentModel.IContainer container) { if (container != null) container.Add(this); }

        /// <summary>While false no tooltip is shown.</summary>
        public bool Enabled { get; set; } = true;
        /// <summary>The form or control whose controls' tooltips this manager shows.</summary>
        public ContainerControl ContainingControl { get; set; }
        public ToolTipDisplayStyle DisplayStyle { get; set; }
        public int InitialDelay { get { return m_ToolTip.InitialDelay; } set { m_ToolTip.InitialDelay = value; } }
        public int AutoPopDelay { get { return m_ToolTip.AutoPopDelay; } set { m_ToolTip.AutoPopDelay = value; } }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            m_Infos[control] = info;
        }

        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!m_Infos.TryGetValue(control, out info))
                m_Infos[control] = info = new UltraToolTipInfo();
            return info;
        }

        /// <summary>Shows the control's tooltip below the mouse pointer; a disabled one is not shown.</summary>
        public void ShowToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!Enabled || control == null || !m_Infos.TryGetValue(control, out info) || info.Enabled == DefaultableBoolean.False)
                return;
            HideToolTip();
            m_ToolTip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
            m_ToolTip.ToolTipIcon = info.ToolTipImage == ToolTipImage.Info ? ToolTipIcon.Info
                : info.ToolTipImage == ToolTipImage.Warning ? ToolTipIcon.Warning
                : info.ToolTipImage == ToolTipImage.Error ? ToolTipIcon.Error : ToolTipIcon.None;
            Point p = control.PointToClient(Cursor.Position);
            m_ToolTip.Show(info.ToolTipText ?? string.Empty, control, p.X, p.Y + Cursor.Current.Size.Height);
            m_Shown = control;
        }

        public void HideToolTip()
        {
            if (m_Shown != null && !m_Shown.IsDisposed) m_ToolTip.Hide(m_Shown);
            m_Shown = null;
        }

        public bool IsToolTipVisible()
        {
            return m_Shown != null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
