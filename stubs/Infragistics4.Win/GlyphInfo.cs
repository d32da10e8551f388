// Stand-in for Infragistics.Win.GlyphInfoBase, CheckBoxImageGlyphInfo and RadioButtonImageGlyphInfo
// (Infragistics4.Win.dll): the images check boxes and radio buttons are drawn with, one per state.
using System.Drawing;

namespace Infragistics.Win
{
    public abstract class GlyphInfoBase
    {
        protected GlyphInfoBase(Size glyphSize) { GlyphSize = glyphSize; }
        public Size GlyphSize { get; private set; }
    }

    public class CheckBoxImageGlyphInfo : GlyphInfoBase
    {
        readonly Image[] m_Images;

        /// <summary>Images by state (disabled, normal, mouse over, mouse down, mouse down and over), each unchecked, checked, indeterminate.</summary>
        public CheckBoxImageGlyphInfo(Size glyphSize, Image disabledUnchecked, Image disabledChecked, Image disabledIndeterminate,
            Image normalUnchecked, Image normalChecked, Image normalIndeterminate, Image mouseOverUnchecked, Image mouseOverChecked,
            Image mouseOverIndeterminate, Image mouseDownUnchecked, Image mouseDownChecked, Image mouseDownIndeterminate,
            Image mouseDownAndOverUnchecked, Image mouseDownAndOverChecked, Image mouseDownAndOverIndeterminate) : base(glyphSize)
        {
            m_Images = new[] { disabledUnchecked, disabledChecked, disabledIndeterminate, normalUnchecked, normalChecked, normalIndeterminate,
                mouseOverUnchecked, mouseOverChecked, mouseOverIndeterminate, mouseDownUnchecked, mouseDownChecked, mouseDownIndeterminate,
                mouseDownAndOverUnchecked, mouseDownAndOverChecked, mouseDownAndOverIndeterminate };
        }

        /// <summary>The image of an enabled or disabled box, unchecked, checked or indeterminate, not under the mouse.</summary>
        public Image GetImage(bool enabled, System.Windows.Forms.CheckState state)
        {
            return m_Images[(enabled ? 3 : 0) + (int)state];
        }
    }

    public class RadioButtonImageGlyphInfo : GlyphInfoBase
    {
        readonly Image[] m_Images;

        public RadioButtonImageGlyphInfo(Size glyphSize, Image disabledUnchecked, Image disabledChecked, Image normalUnchecked, Image normalChecked,
            Image mouseOverUnchecked, Image mouseOverChecked, Image mouseDownUnchecked, Image mouseDownChecked,
            Image mouseDownAndOverUnchecked, Image mouseDownAndOverChecked) : base(glyphSize)
        {
            m_Images = new[] { disabledUnchecked, disabledChecked, normalUnchecked, normalChecked, mouseOverUnchecked, mouseOverChecked,
                mouseDownUnchecked, mouseDownChecked, mouseDownAndOverUnchecked, mouseDownAndOverChecked };
        }

        public Image GetImage(bool enabled, bool isChecked)
        {
            return m_Images[(enabled ? 2 : 0) + (isChecked ? 1 : 0)];
        }
    }
}
