// Stand-in for Infragistics.Win.Appearance, AppearanceBase, AppearancesHolder and FontData (Infragistics4.Win.dll): the look of an
// element (colours, image, font, alignment) that a control reads when it shows the element.
using System.Drawing;

namespace Infragistics.Win
{
    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public DefaultableBoolean Strikeout { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }

        public void ResetItalic() { Italic = DefaultableBoolean.Default; }

        /// <summary>The font to show with: base with this data's settings laid on top.</summary>
        public Font ApplyTo(Font baseFont)
        {
            if (baseFont == null) return null;
            FontStyle style = baseFont.Style;
            style = Set(style, FontStyle.Bold, Bold);
            style = Set(style, FontStyle.Italic, Italic);
            style = Set(style, FontStyle.Underline, Underline);
            style = Set(style, FontStyle.Strikeout, Strikeout);
            return new Font(string.IsNullOrEmpty(Name) ? baseFont.FontFamily.Name : Name,
                SizeInPoints > 0 ? SizeInPoints : baseFont.SizeInPoints, style);
        }

        static FontStyle Set(FontStyle style, FontStyle flag, DefaultableBoolean value)
        {
            if (value == DefaultableBoolean.True) return style | flag;
            if (value == DefaultableBoolean.False) return style & ~flag;
            return style;
        }
    }

    public abstract class AppearanceBase
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColor3DBase { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        /// <summary>TextHAlign by its name ("Left"), as the designer writes it.</summary>
        public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { TextHAlign = (HAlign)System.Enum.Parse(typeof(HAlign), value, true); } }
        /// <summary>TextVAlign by its name ("Middle"), as the designer writes it.</summary>
        public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { TextVAlign = (VAlign)System.Enum.Parse(typeof(VAlign), value, true); } }
        public BackHatchStyle BackHatchStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public Alpha ImageAlpha { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Alpha ForegroundAlpha { get; set; }
        public short AlphaLevel { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        /// <summary>Which of the application's style settings this appearance takes even where it sets its own (e.g. "FontData|").</summary>
        public string ForceApplyResources { get; set; }
        public FontData FontData { get; } = new FontData();
        public System.Windows.Forms.Cursor Cursor { get; set; }

        public void ResetAlphaLevel()
        {
            AlphaLevel = 0;
        }

        public void ResetImage()
        {
            Image = null;
        }
    }

    public class Appearance : AppearanceBase, System.IDisposable
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public bool Disposed { get; private set; }

        /// <summary>Back to no settings of its own.</summary>
        public void Reset()
        {
            Appearance empty = new Appearance();
            foreach (System.Reflection.PropertyInfo p in typeof(AppearanceBase).GetProperties())
                if (p.CanWrite) p.SetValue(this, p.GetValue(empty, null), null);
            FontData.Bold = FontData.Italic = FontData.Underline = FontData.Strikeout = DefaultableBoolean.Default;
            FontData.Name = null;
            FontData.SizeInPoints = 0;
        }

        public void Dispose() { Disposed = true; }
    }

    /// <summary>The appearances an item (a tool, a group, an explorer bar item) is shown with.</summary>
    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
    }

    public class AppearancesCollection : System.Collections.Generic.List<Appearance>
    {
    }
}
