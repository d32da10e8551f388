/*
 * Binds a theme font to six style properties whose names carry the "QVChartTimelineControls"
 * prefix and converts it to and from its string form. The converter builds a font on the
 * ThemeStyle being edited, fills it through StringValue and writes it back with Serialize.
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
    [TypeConverter(typeof(QVChartTimelineControlsThemeFontTypeConverter))]
    public class QVChartTimelineControlsThemeFont : ThemeFontType
    {
        static readonly string m_prefix = "QVChartTimelineControls";
        static readonly string[] s_ThemeFontProps = new string[] { m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle", m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration" };

        public QVChartTimelineControlsThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }
        protected override string GetPropName(string value, string last)
        {
            // Prepends the prefix to the base result so lookups match the prefixed names in
            // s_ThemeFontProps. If the base returns "FontSize", the result is
            // "QVChartTimelineControlsFontSize".
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVChartTimelineControlsThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // context.Instance becomes null when it is not a ThemeStyle. Both context and value
            // must be non-null, since both are dereferenced here.
            QVChartTimelineControlsThemeFont font = new QVChartTimelineControlsThemeFont(context.Instance as ThemeStyle);
            font.StringValue = value.ToString();
            return font;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only string is produced: a string passes through unchanged, a font is serialized,
            // and any other value or destination gives null.
            if (destinationType == typeof(string) && value is string)
                return value;

            if (destinationType == typeof(string) && value is QVChartTimelineControlsThemeFont)
                return ((QVChartTimelineControlsThemeFont)value).Serialize();

			return null;
        }
    }
}
