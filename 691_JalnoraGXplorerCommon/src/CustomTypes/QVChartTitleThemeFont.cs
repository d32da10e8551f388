/*
 * Binds a theme font to six style properties whose names carry the "QVChartTitle" prefix, such as
 * "QVChartTitleFontFamily". GetPropName prepends the same prefix to the base class's name so
 * lookups match those entries.
 */
using System.ComponentModel;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.GXplorer.Common.CustomTypes
{
    [TypeConverter(typeof(QVChartTitleThemeFontTypeConverter))]
    public class QVChartTitleThemeFont : ThemeFontType
    {
        /// <summary>
        /// Used by both the property list and GetPropName, which keeps the two name sets in step.
        /// </summary>
        static readonly string m_prefix = "QVChartTitle";
        static readonly string[] s_ThemeFontProps = new string[] { m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle", m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration" };

        public QVChartTitleThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }
        protected override string GetPropName(string value, string last)
        {
            return m_prefix + base.GetPropName(value, last);
        }
    }
}
