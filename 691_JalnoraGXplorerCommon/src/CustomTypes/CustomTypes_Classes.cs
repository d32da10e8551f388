/*
 * Defines, for each chart, map and pivot-table element, a theme font type paired with a
 * TypeConverter that turns a string into that font and back. Every font type derives from
 * ThemeFontType and differs from its siblings only in a string prefix. The prefix goes in front of
 * the six font property names passed to the base constructor, and in front of each name the base
 * GetPropName produces. The [TypeConverter] attribute on each font class links it to its
 * converter, so code that goes through TypeDescriptor parses with ConvertFrom, using the owning
 * ThemeStyle as context.Instance, and writes back with ConvertTo.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;


namespace Jalnora.GXplorer.Common.CustomTypes
{
    /// <summary>
    /// Converts between a string and a QVChartTitleThemeFont, following the same two-way pattern as
    /// every converter in this file.
    /// </summary>
    public class QVChartTitleThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The as-cast yields null when context.Instance is not a ThemeStyle, and that null is
            // then handed to the font constructor. The context itself must be non-null, since it
            // is dereferenced here.
            QVChartTitleThemeFont qvChartTitleThemeFont = new QVChartTitleThemeFont(context.Instance as ThemeStyle);
            // Parsing is left to the StringValue setter of the font. The value must be non-null
            // because ToString is called on it, and a value that is not a string is first turned
            // into text through its own ToString.
            qvChartTitleThemeFont.StringValue = value.ToString();
            // A fresh font object is built on every call, so no two conversions return the same
            // instance.
            return qvChartTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // A value that is already a string is returned as it is, so converting serialized text
            // to string changes nothing.
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVChartTitleThemeFont)
            {
                // Serialize yields the text form of the font, the counterpart of the StringValue
                // text that ConvertFrom parses.
                return ((QVChartTitleThemeFont)value).Serialize();
            }
            // Any destination other than string, or a value of any other type, ends here with null
            // rather than falling through to the base ConvertTo.
            return null;
        }
    }

    /// <summary>
    /// This attribute makes TypeDescriptor.GetConverter return
    /// QVChartAxesTitleThemeFontTypeConverter for this type.
    /// </summary>
    [TypeConverter(typeof(QVChartAxesTitleThemeFontTypeConverter))]
    public class QVChartAxesTitleThemeFont : ThemeFontType
    {
        /// <summary>
        /// Static initializers run in textual order, so m_prefix must stay above s_ThemeFontProps.
        /// If it were moved below, the prefix would still be null when the array is built, and
        /// concatenating null adds nothing, so every entry would lose it.
        /// </summary>
        private static readonly string m_prefix = "QVChartAxesTitle";
        /// <summary>
        /// Holds six names, one per font aspect, each formed as the prefix plus a fixed suffix:
        /// QVChartAxesTitleFontFamily, QVChartAxesTitleFontSize and so on through
        /// QVChartAxesTitleTextDecoration. The array is static, so all instances share it.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        /// <summary>
        /// The style is passed on unchanged together with the prefixed name list. The third
        /// argument is the same false in every font type in this file.
        /// </summary>
        public QVChartAxesTitleThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // Whatever name the base computes from value and last gets the prefix in front. For
            // example, a base result of FontWeight becomes QVChartAxesTitleFontWeight, which
            // matches an entry in s_ThemeFontProps.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    /// <summary>
    /// Turns strings into QVChartAxesTitleThemeFont objects and serializes them back, and is
    /// selected through the attribute on that class.
    /// </summary>
    public class QVChartAxesTitleThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // When the owning object is not a ThemeStyle, the font is built with a null style.
            QVChartAxesTitleThemeFont qvTitleThemeFont = new QVChartAxesTitleThemeFont(context.Instance as ThemeStyle);
            // Assigning StringValue is the only parsing step, so whatever rules apply to font text
            // are enforced by that setter.
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Both branches require string as the target, so a request for any other type skips
            // them.
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVChartAxesTitleThemeFont)
            {
                return ((QVChartAxesTitleThemeFont)value).Serialize();
            }
            // Null signals that the conversion was not handled; there is no fallback to the base
            // implementation.
            return null;
        }
    }

    /// <summary>
    /// The attribute links this font to QVChartAxesLabelsThemeFontTypeConverter for designer and
    /// TypeDescriptor conversions.
    /// </summary>
    [TypeConverter(typeof(QVChartAxesLabelsThemeFontTypeConverter))]
    public class QVChartAxesLabelsThemeFont : ThemeFontType
    {
        /// <summary>
        /// Must be declared before s_ThemeFontProps, because that array reads it during static
        /// initialization.
        /// </summary>
        private static readonly string m_prefix = "QVChartAxesLabels";
        /// <summary>
        /// Expands to six names, from QVChartAxesLabelsFontFamily through
        /// QVChartAxesLabelsTextDecoration, in the same order as in every other font type here.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        /// <summary>
        /// Only the name list separates this font from its siblings; all state is kept by
        /// ThemeFontType.
        /// </summary>
        public QVChartAxesLabelsThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // Keeps computed names in the same QVChartAxesLabels namespace as the list given to
            // the base. A base name of FontStyle comes out as QVChartAxesLabelsFontStyle.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVChartAxesLabelsThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The variable is named for a title font, but it holds an axes-labels font.
            QVChartAxesLabelsThemeFont qvTitleThemeFont = new QVChartAxesLabelsThemeFont(context.Instance as ThemeStyle);
            // The setter receives the ToString result, so passing a font object here goes through
            // whatever text that object's ToString returns.
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVChartAxesLabelsThemeFont)
            {
                // Serialization is done by the font object itself; the converter only checks the
                // type and casts.
                return ((QVChartAxesLabelsThemeFont)value).Serialize();
            }
            return null;
        }
    }

    /// <summary>
    /// Binds QVChartSeriesLabelsThemeFont to QVChartSeriesLabelsThemeFontTypeConverter.
    /// </summary>
    [TypeConverter(typeof(QVChartSeriesLabelsThemeFontTypeConverter))]
    public class QVChartSeriesLabelsThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVChartSeriesLabels";
        /// <summary>
        /// Six prefixed names, for example QVChartSeriesLabelsFontSize and
        /// QVChartSeriesLabelsFontVariant.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVChartSeriesLabelsThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // Prefixing here keeps lookups from reaching the unprefixed names the base would
            // otherwise return.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVChartSeriesLabelsThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The new font is tied to the ThemeStyle that owns the edited property, or to null
            // when the owner is not one.
            QVChartSeriesLabelsThemeFont qvTitleThemeFont = new QVChartSeriesLabelsThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVChartSeriesLabelsThemeFont)
            {
                // The type check above guarantees that this cast succeeds.
                return ((QVChartSeriesLabelsThemeFont)value).Serialize();
            }
            return null;
        }
    }

    /// <summary>
    /// Makes QVChartTooltipThemeFontTypeConverter the converter found for this type.
    /// </summary>
    [TypeConverter(typeof(QVChartTooltipThemeFontTypeConverter))]
    public class QVChartTooltipThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVChartTooltip";
        /// <summary>
        /// The tooltip prefix yields names such as QVChartTooltipFontFamily and
        /// QVChartTooltipTextDecoration.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVChartTooltipThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // A base name of FontVariant comes out as QVChartTooltipFontVariant.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVChartTooltipThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Each call creates an independent tooltip font attached to the current style
            // instance.
            QVChartTooltipThemeFont qvTitleThemeFont = new QVChartTooltipThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVChartTooltipThemeFont)
            {
                // Calls the font's own Serialize method to produce the stored string.
                return ((QVChartTooltipThemeFont)value).Serialize();
            }
            // Every unmatched combination of value type and destination type returns null.
            return null;
        }
    }

    /// <summary>
    /// Links the legend font to QVChartLegendThemeFontTypeConverter.
    /// </summary>
    [TypeConverter(typeof(QVChartLegendThemeFontTypeConverter))]
    public class QVChartLegendThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVChartLegend";
        /// <summary>
        /// Built once, when the class is first used, from the QVChartLegend prefix: for example,
        /// QVChartLegendFontWeight.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVChartLegendThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // Adds the QVChartLegend prefix to every computed property name.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVChartLegendThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Reads the owning style from context.Instance, so a converter call made without
            // context fails here.
            QVChartLegendThemeFont qvTitleThemeFont = new QVChartLegendThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVChartLegendThemeFont)
            {
                // Returns the legend font's serialized text.
                return ((QVChartLegendThemeFont)value).Serialize();
            }
            return null;
        }
    }

    /// <summary>
    /// The first of the map font types; these follow exactly the same pattern as the chart fonts
    /// above, with a QVMap prefix.
    /// </summary>
    [TypeConverter(typeof(QVMapTitleThemeFontTypeConverter))]
    public class QVMapTitleThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVMapTitle";
        /// <summary>
        /// Expands to QVMapTitleFontFamily, QVMapTitleFontSize, QVMapTitleFontStyle,
        /// QVMapTitleFontWeight, QVMapTitleFontVariant and QVMapTitleTextDecoration.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVMapTitleThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // Keeps map title names apart from chart title names that share the same suffixes.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVMapTitleThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // A map title font is built around whatever ThemeStyle owns the property, or null when
            // the owner is not one.
            QVMapTitleThemeFont qvTitleThemeFont = new QVMapTitleThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVMapTitleThemeFont)
            {
                // The cast succeeds because the preceding is-check matched.
                return ((QVMapTitleThemeFont)value).Serialize();
            }
            return null;
        }
    }

    /// <summary>
    /// Associates the map series-labels font with its converter.
    /// </summary>
    [TypeConverter(typeof(QVMapSeriesLabelsThemeFontTypeConverter))]
    public class QVMapSeriesLabelsThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVMapSeriesLabels";
        /// <summary>
        /// The prefix QVMapSeriesLabels is the only thing that differs from QVChartSeriesLabels.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVMapSeriesLabelsThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // A base name of FontFamily comes out as QVMapSeriesLabelsFontFamily.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVMapSeriesLabelsThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The context supplies the style; the value supplies the text.
            QVMapSeriesLabelsThemeFont qvTitleThemeFont = new QVMapSeriesLabelsThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVMapSeriesLabelsThemeFont)
            {
                // Serializes the map series-labels font.
                return ((QVMapSeriesLabelsThemeFont)value).Serialize();
            }
            return null;
        }
    }

    /// <summary>
    /// The converter for map tooltips is attached through this attribute.
    /// </summary>
    [TypeConverter(typeof(QVMapTooltipThemeFontTypeConverter))]
    public class QVMapTooltipThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVMapTooltip";
        /// <summary>
        /// Names run from QVMapTooltipFontFamily to QVMapTooltipTextDecoration.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVMapTooltipThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // Prepends QVMapTooltip to the base result.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVMapTooltipThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Creates the map tooltip font and then fills it from text in the next step.
            QVMapTooltipThemeFont qvTitleThemeFont = new QVMapTooltipThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVMapTooltipThemeFont)
            {
                // Hands back the font's serialized string.
                return ((QVMapTooltipThemeFont)value).Serialize();
            }
            return null;
        }
    }

    /// <summary>
    /// Binds the map legend font to QVMapLegendThemeFontTypeConverter.
    /// </summary>
    [TypeConverter(typeof(QVMapLegendThemeFontTypeConverter))]
    public class QVMapLegendThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVMapLegend";
        /// <summary>
        /// For example, QVMapLegendFontSize is one of the six generated names.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVMapLegendThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // The QVMapLegend prefix keeps this legend distinct from QVChartLegend.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVMapLegendThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Builds a legend font for the owning style, which is null when context.Instance is
            // not a ThemeStyle.
            QVMapLegendThemeFont qvTitleThemeFont = new QVMapLegendThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVMapLegendThemeFont)
            {
                // Serializes the map legend font to text.
                return ((QVMapLegendThemeFont)value).Serialize();
            }
            return null;
        }
    }

    /// <summary>
    /// The first of the pivot-table font types, using the QVPivotTable prefix family.
    /// </summary>
    [TypeConverter(typeof(QVPivotTableTitleThemeFontTypeConverter))]
    public class QVPivotTableTitleThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVPivotTableTitle";
        /// <summary>
        /// Expands to six names, such as QVPivotTableTitleFontStyle.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVPivotTableTitleThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // A base name of TextDecoration comes out as QVPivotTableTitleTextDecoration.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVPivotTableTitleThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Parses into a new pivot-table title font on each call.
            QVPivotTableTitleThemeFont qvTitleThemeFont = new QVPivotTableTitleThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVPivotTableTitleThemeFont)
            {
                // Serializes the pivot-table title font.
                return ((QVPivotTableTitleThemeFont)value).Serialize();
            }
            return null;
        }
    }

    /// <summary>
    /// Links the pivot-table header font to its converter.
    /// </summary>
    [TypeConverter(typeof(QVPivotTableHeaderThemeFontTypeConverter))]
    public class QVPivotTableHeaderThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVPivotTableHeader";
        /// <summary>
        /// Produces QVPivotTableHeaderFontFamily and its five siblings.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVPivotTableHeaderThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // Uses the header prefix so that header names never collide with title names.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVPivotTableHeaderThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Gets the owning style through the as-cast, then sets the text in the next step.
            QVPivotTableHeaderThemeFont qvTitleThemeFont = new QVPivotTableHeaderThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVPivotTableHeaderThemeFont)
            {
                // Returns the header font's string form.
                return ((QVPivotTableHeaderThemeFont)value).Serialize();
            }
            return null;
        }
    }

    /// <summary>
    /// Binds the pivot-table axes-title font to its converter.
    /// </summary>
    [TypeConverter(typeof(QVPivotTableAxesTitleThemeFontTypeConverter))]
    public class QVPivotTableAxesTitleThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVPivotTableAxesTitle";
        /// <summary>
        /// For example, the list includes QVPivotTableAxesTitleFontWeight.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVPivotTableAxesTitleThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // Prefixing mirrors the names listed in s_ThemeFontProps for this class.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVPivotTableAxesTitleThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Creates a pivot-table axes-title font for the current style.
            QVPivotTableAxesTitleThemeFont qvTitleThemeFont = new QVPivotTableAxesTitleThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVPivotTableAxesTitleThemeFont)
            {
                // Serializes the axes-title font.
                return ((QVPivotTableAxesTitleThemeFont)value).Serialize();
            }
            return null;
        }
    }

    /// <summary>
    /// Connects the axes-values font to QVPivotTableAxesValuesThemeFontTypeConverter.
    /// </summary>
    [TypeConverter(typeof(QVPivotTableAxesValuesThemeFontTypeConverter))]
    public class QVPivotTableAxesValuesThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVPivotTableAxesValues";
        /// <summary>
        /// Expands to names such as QVPivotTableAxesValuesFontSize.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVPivotTableAxesValuesThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // A base name of FontSize comes out as QVPivotTableAxesValuesFontSize.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVPivotTableAxesValuesThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Each conversion yields a new axes-values font bound to the owning style.
            QVPivotTableAxesValuesThemeFont qvTitleThemeFont = new QVPivotTableAxesValuesThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVPivotTableAxesValuesThemeFont)
            {
                // Returns the axes-values font in serialized form.
                return ((QVPivotTableAxesValuesThemeFont)value).Serialize();
            }
            return null;
        }
    }

    /// <summary>
    /// The last font type in this file; it covers pivot-table axis totals.
    /// </summary>
    [TypeConverter(typeof(QVPivotTableAxesTotalThemeFontTypeConverter))]
    public class QVPivotTableAxesTotalThemeFont : ThemeFontType
    {
        private static readonly string m_prefix = "QVPivotTableAxesTotal";
        /// <summary>
        /// Six names, from QVPivotTableAxesTotalFontFamily through
        /// QVPivotTableAxesTotalTextDecoration.
        /// </summary>
        private static readonly string[] s_ThemeFontProps = new string[] {m_prefix + "FontFamily", m_prefix + "FontSize", m_prefix + "FontStyle",
                                                                                                   m_prefix + "FontWeight", m_prefix + "FontVariant", m_prefix + "TextDecoration"};
        public QVPivotTableAxesTotalThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // Prepends QVPivotTableAxesTotal, so a base name of FontStyle becomes
            // QVPivotTableAxesTotalFontStyle.
            return m_prefix + base.GetPropName(value, last);
        }
    }

    public class QVPivotTableAxesTotalThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Builds the totals font from the owning style, or from null when the owner is not a
            // ThemeStyle.
            QVPivotTableAxesTotalThemeFont qvTitleThemeFont = new QVPivotTableAxesTotalThemeFont(context.Instance as ThemeStyle);
            qvTitleThemeFont.StringValue = value.ToString();
            return qvTitleThemeFont;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is QVPivotTableAxesTotalThemeFont)
            {
                // Serializes the totals font; any other value or target falls through to the null
                // below.
                return ((QVPivotTableAxesTotalThemeFont)value).Serialize();
            }
            return null;
        }
    }
}
