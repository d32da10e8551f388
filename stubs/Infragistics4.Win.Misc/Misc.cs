// Stand-in for Infragistics.Win.Misc (Infragistics4.Win.Misc.dll): the label, panel, drop-down button and
// expandable group box, on top of the Windows Forms label, panel, button and group box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Plain, Office2000, Office2003, XP, VisualStudio2005, Office2007, Visio, WindowsVista }
    public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularSolid, RectangularInset, HeaderSolid, HeaderDouble }
    public enum GroupBoxHeaderClickAction { Default, None, ToggleExpansion }
    public enum GroupBoxExpansionIndicator { Default, None, Near, Far, OutSet }
    public enum SplitButtonDisplayStyle { Default, DropDownButtonOnly, DropDown, Split }

    public class UltraLabel : Label
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public new UIElementBorderStyle BorderStyleOuter { get; set; }
        public bool WrapText { get; set; } = true;
    }

    public class UltraPanel : Panel
    {
        readonly Panel m_ClientArea;

        public UltraPanel()
        {
            m_ClientArea = new Panel { Dock = DockStyle.Fill };
            Controls.Add(m_ClientArea);
        }

        /// <summary>The inner panel the panel's own controls go into.</summary>
        public Panel ClientArea { get { return m_ClientArea; } }
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public bool UseAppStyling { get; set; } = true;
    }

    public class UltraDropDownButton : Button
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public SplitButtonDisplayStyle Style { get; set; }
        public string PopupItemKey { get; set; }
        public IPopupItemProvider PopupItemProvider { get; set; }
        /// <summary>A control dropped down below the button on a click (when no provider gives a popup).</summary>
        public object PopupItem { get; set; }

        /// <summary>Drops down the popup its provider gives for PopupItemKey.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ToolStripDropDown popup = PopupItemProvider != null ? PopupItemProvider.GetPopup(PopupItemKey) : null;
            Control item = PopupItem as Control;
            if (popup == null && item != null)
            {
                popup = new ToolStripDropDown();
                popup.Items.Add(new ToolStripControlHost(item));
            }
            if (popup != null) popup.Show(this, new Point(0, Height));
        }
    }

    public class GroupBoxHeaderUIElement : UIElement
    {
        public GroupBoxHeaderUIElement(UIElement parent, Rectangle rect) : base(parent, rect, parent != null ? parent.Control : null, null) { }
    }

    public class UltraExpandableGroupBoxPanel : Panel
    {
    }

    /// <summary>A group box whose panel of controls is shown or hidden by Expanded; the height folds to the header.</summary>
    public class UltraExpandableGroupBox : GroupBox, System.ComponentModel.ISupportInitialize
    {
        // The designer code (748's module references view) brackets its settings with these.
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }

        bool m_Expanded = true;
        int m_ExpandedHeight;

        public event EventHandler ExpandedStateChanged;

        public GroupBoxViewStyle ViewStyle { get; set; }
        public new GroupBoxBorderStyle BorderStyle { get; set; }
        public GroupBoxHeaderClickAction HeaderClickAction { get; set; }
        public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }
        public Size ExpandedSize { get; set; }
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance ContentAreaAppearance { get; set; } = new Appearance();
        /// <summary>The images the header shows for the two states.</summary>
        public Image ExpansionIndicatorExpanded { get; set; }
        public Image ExpansionIndicatorCollapsed { get; set; }
        public IUIElementCreationFilter CreationFilter { get; set; }

        public bool Expanded
        {
            get { return m_Expanded; }
            set
            {
                if (m_Expanded == value) return;
                m_Expanded = value;
                foreach (Control c in Controls) c.Visible = value;
                if (!value) { m_ExpandedHeight = Height; Height = Font.Height + 6; }
                else if (m_ExpandedHeight > 0) Height = m_ExpandedHeight;
                if (ExpandedStateChanged != null) ExpandedStateChanged(this, EventArgs.Empty);
            }
        }
    }
}
