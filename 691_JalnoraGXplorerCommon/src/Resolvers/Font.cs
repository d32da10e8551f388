/*
 * Supplies default font values for theme style properties. Each small subclass passes one FontType
 * to FontResolver, and FontResolver.GetDefaultValue switches on that stored type to build the
 * matching theme font object around the ThemeStyle that owns the property bag. The property bag
 * must be a PropertyManager whose Owner is a ThemeStyle, and nothing else in the bag is read. The
 * resolver keeps no state beyond the font type fixed at construction. It declares no dependencies
 * and always reports that a default was produced.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Common.Helpers;

namespace Jalnora.GXplorer.Common.Resolvers
{
    /// <summary>
    /// Each parameterless subclass below only fixes the FontType handed to FontResolver, so it can
    /// be created without arguments, and all of the work happens in FontResolver.GetDefaultValue.
    /// This one yields a QVThemeFont, the same object the switch falls back to for unmatched types.
    /// </summary>
    public class QVFontResolver : FontResolver
    {
        public QVFontResolver() : base(FontType.QVFont)
        { }
    }

    /// <summary>
    /// Chart resolvers: each maps to the chart theme font class sharing its name stem, for example
    /// QVChartTitleFont to QVChartTitleThemeFont.
    /// </summary>
    public class QVChartTimelineControlsFontResolver : FontResolver
    {
        public QVChartTimelineControlsFontResolver() : base(FontType.QVChartTimelineControlsFont)
        { }
    }

    public class QVChartTitleFontResolver : FontResolver
    {
        public QVChartTitleFontResolver() : base(FontType.QVChartTitleFont)
        { }
    }

    public class QVChartAxesTitleFontResolver : FontResolver
    {
        public QVChartAxesTitleFontResolver() : base(FontType.QVChartAxesTitleFont)
        { }
    }
    public class QVChartAxesLabelsFontResolver : FontResolver
    {
        public QVChartAxesLabelsFontResolver() : base(FontType.QVChartAxesLabelsFont)
        { }
    }
    public class QVChartSeriesLabelsFontResolver : FontResolver
    {
        public QVChartSeriesLabelsFontResolver() : base(FontType.QVChartSeriesLabelsFont)
        { }
    }
    public class QVChartTooltipFontResolver : FontResolver
    {
        public QVChartTooltipFontResolver() : base(FontType.QVChartTooltipFont)
        { }
    }
    public class QVChartLegendFontResolver : FontResolver
    {
        public QVChartLegendFontResolver() : base(FontType.QVChartLegendFont)
        { }
    }

    /// <summary>
    /// Map resolvers follow the same pattern for map titles, series labels, tooltips and legends.
    /// </summary>
    public class QVMapTitleFontResolver : FontResolver
    {
        public QVMapTitleFontResolver() : base(FontType.QVMapTitleFont)
        { }
    }
    public class QVMapSeriesLabelsFontResolver : FontResolver
    {
        public QVMapSeriesLabelsFontResolver() : base(FontType.QVMapSeriesLabelsFont)
        { }
    }
    public class QVMapTooltipFontResolver : FontResolver
    {
        public QVMapTooltipFontResolver() : base(FontType.QVMapTooltipFont)
        { }
    }
    public class QVMapLegendFontResolver : FontResolver
    {
        public QVMapLegendFontResolver() : base(FontType.QVMapLegendFont)
        { }
    }

    /// <summary>
    /// Pivot table resolvers cover title, header, axes, data, footer and dialog fonts; axes and
    /// data each have separate title, values and total entries.
    /// </summary>
    public class QVPivotTableTitleFontResolver : FontResolver
    {
        public QVPivotTableTitleFontResolver() : base(FontType.QVPivotTableTitleFont)
        { }
    }
    public class QVPivotTableHeaderFontResolver : FontResolver
    {
        public QVPivotTableHeaderFontResolver() : base(FontType.QVPivotTableHeaderFont)
        { }
    }

    public class QVPivotTableAxesTitleFontResolver : FontResolver
    {
        public QVPivotTableAxesTitleFontResolver() : base(FontType.QVPivotTableAxesTitleFont)
        { }
    }

    public class QVPivotTableAxesValuesFontResolver : FontResolver
    {
        public QVPivotTableAxesValuesFontResolver() : base(FontType.QVPivotTableAxesValuesFont)
        { }
    }

    public class QVPivotTableAxesTotalFontResolver : FontResolver
    {
        public QVPivotTableAxesTotalFontResolver() : base(FontType.QVPivotTableAxesTotalFont)
        { }
    }

    public class QVPivotTableDataTitleFontResolver : FontResolver
    {
        public QVPivotTableDataTitleFontResolver() : base(FontType.QVPivotTableDataTitleFont)
        { }
    }

    public class QVPivotTableDataValuesFontResolver : FontResolver
    {
        public QVPivotTableDataValuesFontResolver() : base(FontType.QVPivotTableDataValuesFont)
        { }
    }

    public class QVPivotTableDataTotalFontResolver : FontResolver
    {
        public QVPivotTableDataTotalFontResolver() : base(FontType.QVPivotTableDataTotalFont)
        { }
    }

    public class QVPivotTableFooterFontResolver : FontResolver
    {
        public QVPivotTableFooterFontResolver() : base(FontType.QVPivotTableFooterFont)
        { }
    }

    public class QVPivotTableDialogFontResolver : FontResolver
    {
        public QVPivotTableDialogFontResolver() : base(FontType.QVPivotTableDialogFont)
        { }
    }

    /// <summary>
    /// Table resolvers; odd and even body rows use distinct FontType values, so each gets its own
    /// theme font object.
    /// </summary>
    public class QVTableTitleFontResolver : FontResolver
    {
        public QVTableTitleFontResolver() : base(FontType.QVTableTitleFont)
        { }
    }
    public class QVTableColumnHeadersFontResolver : FontResolver
    {
        public QVTableColumnHeadersFontResolver() : base(FontType.QVTableColumnHeadersFont)
        { }
    }
    public class QVTableBodyOddFontResolver : FontResolver
    {
        public QVTableBodyOddFontResolver() : base(FontType.QVTableBodyOddFont)
        { }
    }

    public class QVTableBodyEvenFontResolver : FontResolver
    {
        public QVTableBodyEvenFontResolver() : base(FontType.QVTableBodyEvenFont)
        { }
    }

    public class QVTableFooterFontResolver : FontResolver
    {
        public QVTableFooterFontResolver() : base(FontType.QVTableFooterFont)
        { }
    }

    public class QVTableDialogFontResolver : FontResolver
    {
        public QVTableDialogFontResolver() : base(FontType.QVTableDialogFont)
        { }
    }

    /// <summary>
    /// Shared base that turns a FontType into a new theme font object bound to the owning theme; it
    /// can be constructed with any FontType or reached through the subclasses above.
    /// </summary>
    public class FontResolver : IResolver, IDefaultResolver
    {
        /// <summary>
        /// Set once in the constructor and only read by the switch in GetDefaultValue, where it
        /// decides which theme font class is built.
        /// </summary>
        FontType m_fontType;

        public FontResolver(FontType fontType)
        {
            m_fontType = fontType;
        }

        /// <summary>
        /// Builds a fresh font object on every call, so no two calls share an instance through this
        /// resolver. The out value is always assigned, and the method always returns true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // The direct cast needs the property bag to be a PropertyManager owned by a
            // ThemeStyle. A bag of another type makes the as-cast give null and throws
            // NullReferenceException, and a different owner type throws InvalidCastException.
            ThemeStyle theme = (ThemeStyle)(properties as PropertyManager).Owner;
            switch (m_fontType)
            {
                case FontType.QVFont:
                    value = new QVThemeFont(theme);
                    break;
                case FontType.QVChartTimelineControlsFont:
                    value = new QVChartTimelineControlsThemeFont(theme);
                    break;
                case FontType.QVChartTitleFont:
                    value = new QVChartTitleThemeFont(theme);
                    break;
                case FontType.QVChartAxesTitleFont:
                    value = new QVChartAxesTitleThemeFont(theme);
                    break;
                case FontType.QVChartAxesLabelsFont:
                    value = new QVChartAxesLabelsThemeFont(theme);
                    break;
                case FontType.QVChartSeriesLabelsFont:
                    value = new QVChartSeriesLabelsThemeFont(theme);
                    break;
                case FontType.QVChartTooltipFont:
                    value = new QVChartTooltipThemeFont(theme);
                    break;
                case FontType.QVChartLegendFont:
                    value = new QVChartLegendThemeFont(theme);
                    break;

                case FontType.QVMapTitleFont:
                    value = new QVMapTitleThemeFont(theme);
                    break;
                case FontType.QVMapSeriesLabelsFont:
                    value = new QVMapSeriesLabelsThemeFont(theme);
                    break;
                case FontType.QVMapTooltipFont:
                    value = new QVMapTooltipThemeFont(theme);
                    break;
                case FontType.QVMapLegendFont:
                    value = new QVMapLegendThemeFont(theme);
                    break;

                case FontType.QVPivotTableTitleFont:
                    value = new QVPivotTableTitleThemeFont(theme);
                    break;
                case FontType.QVPivotTableHeaderFont:
                    value = new QVPivotTableHeaderThemeFont(theme);
                    break;

                case FontType.QVPivotTableAxesTitleFont:
                    value = new QVPivotTableAxesTitleThemeFont(theme);
                    break;

                case FontType.QVPivotTableAxesValuesFont:
                    value = new QVPivotTableAxesValuesThemeFont(theme);
                    break;

                case FontType.QVPivotTableAxesTotalFont:
                    value = new QVPivotTableAxesTotalThemeFont(theme);
                    break;

                case FontType.QVPivotTableDataTitleFont:
                    value = new QVPivotTableDataTitleThemeFont(theme);
                    break;

                case FontType.QVPivotTableDataValuesFont:
                    value = new QVPivotTableDataValuesThemeFont(theme);
                    break;

                case FontType.QVPivotTableDataTotalFont:
                    value = new QVPivotTableDataTotalThemeFont(theme);
                    break;

                case FontType.QVPivotTableFooterFont:
                    value = new QVPivotTableFooterThemeFont(theme);
                    break;

                case FontType.QVPivotTableDialogFont:
                    value = new QVPivotTableDialogThemeFont(theme);
                    break;

                // Case order inside the switch has no effect because each FontType appears once,
                // so placing column headers before title changes nothing.
                case FontType.QVTableColumnHeadersFont:
                    value = new QVTableColumnHeadersThemeFont(theme);
                    break;
                case FontType.QVTableTitleFont:
                    value = new QVTableTitleThemeFont(theme);
                    break;
                case FontType.QVTableBodyOddFont:
                    value = new QVTableBodyOddThemeFont(theme);
                    break;

                case FontType.QVTableBodyEvenFont:
                    value = new QVTableBodyEvenThemeFont(theme);
                    break;

                case FontType.QVTableFooterFont:
                    value = new QVTableFooterThemeFont(theme);
                    break;

                case FontType.QVTableDialogFont:
                    value = new QVTableDialogThemeFont(theme);
                    break;

                // Any FontType without its own case gets the base QVThemeFont rather than an
                // error, so a new FontType needs a case here to get its own font class.
                default:
                    value = new QVThemeFont(theme);
                    break;
            }
            return true;
        }

        /// <summary>
        /// Returns null rather than an empty array; the default depends only on the owning theme
        /// and the fixed font type, not on other properties.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
