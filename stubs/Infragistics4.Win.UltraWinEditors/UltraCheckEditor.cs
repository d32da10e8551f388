// Stand-in for Infragistics.Win.UltraWinEditors.UltraCheckEditor (Infragistics4.Win.UltraWinEditors.dll): a check box,
// on top of the Windows Forms one.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : CheckBox
    {
        /// <summary>The look the box is drawn in (the stand-in draws a plain check box whatever it is).</summary>
        public UIElementButtonStyle ButtonStyle { get; set; }

        public DefaultableBoolean UseFlatMode { get; set; }

        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>The box's colours and font: those set are applied to the check box.</summary>
        public new Infragistics.Win.Appearance Appearance
        {
            get { return m_Appearance; }
            set
            {
                m_Appearance = value;
                if (!value.ForeColor.IsEmpty) ForeColor = value.ForeColor;
                if (!value.BackColor.IsEmpty) BackColor = value.BackColor;
                Font = value.FontData.ApplyTo(Font);
            }
        }

        Infragistics.Win.Appearance m_Appearance = new Infragistics.Win.Appearance();
    }
}
