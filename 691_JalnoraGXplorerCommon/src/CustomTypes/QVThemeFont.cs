/*
 * Binds a theme font to six style properties prefixed "QV", such as "QVFontSize", and converts it
 * to and from string for property editing. ConvertFrom attaches a new font to the ThemeStyle being
 * edited and fills it from the text. ConvertTo returns strings unchanged and serializes fonts.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.GXplorer.Common.CustomTypes
{
    [TypeConverter(typeof(QVThemeFontTypeConverter))]
    public class QVThemeFont : ThemeFontType
    {
        static readonly string m_prefix = "QV";
        static readonly string[] s_ThemeFontProps = new string[] { m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle", m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration" };

        public QVThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }
        protected override string GetPropName(string value, string last)
        {
            // Prepends the short "QV" prefix to whatever the base returns, so generated names
            // match s_ThemeFontProps.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // An instance that is not a ThemeStyle gives a font with a null style. A null value
            // throws at ToString.
            QVThemeFont font = new QVThemeFont(context.Instance as ThemeStyle);
            font.StringValue = value.ToString();
            return font;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
                return value;

            if (destinationType == typeof(string) && value is QVThemeFont)
                return ((QVThemeFont)value).Serialize();

			return null;
        }
    }
}
