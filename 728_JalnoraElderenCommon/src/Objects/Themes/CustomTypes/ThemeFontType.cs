/*
 * Parses a CSS-like font shorthand into separate font properties of a ThemeStyle, and defines
 * prefixed variants for title, lines and SD fonts. Set splits the text into tokens and asks the
 * virtual GetPropName which property each token belongs to. It writes most tokens at once but
 * collects family tokens into one comma-joined value that is written last. Subclasses prefix or
 * replace GetPropName, and the converters build the matching subtype from text.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
    #region ThemeFontType
    [TypeConverter(typeof(ThemeFontTypeConverter))]
    public class ThemeFontType : ThemeCompositeTypeBase
    {
        private static readonly string[] s_FontProps = new string[]
			{
				"font_style",
				"font_variant",
				"font_weight",
				"font_size",
				"text_decoration",
				"font_family"

			};

        public ThemeFontType(ThemeStyle style) :
            base(style, s_FontProps, false)
        {
        }

        public ThemeFontType(ThemeStyle style, string[] props, bool repeat) :
            base(style, props, repeat)
        {
        }

        internal override void Set(string sValue)
        {
            // Commas become spaces so that family lists split into tokens. For "bold 12px Arial,
            // Verdana", bold goes to font_weight, 12px to font_size, and font_family receives
            // "Arial,Verdana".
            sValue = sValue.Replace(",", " ");
            string[] sValues = sValue.Split(new char[] { ' ' });
            string sLastProp = "";
            string fonts = "";
            string fontsProp = "";
            foreach (string value in sValues)
            {
                // Skips the empty tokens left by consecutive separators, and the single "_" token.
                if (value.Trim().Length == 0 || value == "_")
                    continue;
                // The lowercased token is used for matching, but the original casing is what gets
                // stored; the previous property lets repeated keywords such as normal move on to
                // the next slot.
                string prop = GetPropName(value.ToLower(), sLastProp);
                // Matches on the ending so that prefixed names such as title_font_family or
                // sd_font_family are collected too.
                if (prop.EndsWith("font_family"))
                {
                    fonts = (fonts != "") ? fonts + "," + value : value;
                    fontsProp = prop;
                }
                else
                {
                    m_PropertyObject.SetPropertyValue(prop, value);
                }
                sLastProp = prop;
            }
            // Written once, after all tokens are read; if no family token was seen, the family
            // property is left untouched.
            if (fonts != "")
                m_PropertyObject.SetPropertyValue(fontsProp, fonts);
        }

        /// <summary>
        /// Keywords are checked first, then a leading digit means a size, and anything else is
        /// taken as a family. Needs a non-empty value, which Set guarantees.
        /// </summary>
        protected virtual string GetPropName(string value, string last)
        {
            switch (value)
            {
                // These keywords fill style, variant and weight in turn: in "normal normal bold"
                // the first normal goes to font_style, the second to font_variant, and bold goes
                // to font_weight.
                case "normal":
                case "italic":
                case "oblique":
                    if (last == "font_style")
                        return "font_variant";
                    if (last == "font_variant")
                        return "font_weight";
                    return "font_style";
                case "small-caps":
                    return "font_variant";
                case "bolder":
                case "lighter":

                    return "font_weight";
                case "bold":
                // Numeric weights are matched here, before the digit check below, so "700" becomes
                // a weight and not a size.
                case "100":
                case "200":
                case "300":
                case "400":
                case "500":
                case "600":
                case "700":
                case "800":
                case "900":
                    return "font_weight";
                case "none":
                case "underline":
                case "overline":
                case "line-though":
                case "blink":
                    return "text_decoration";
            }
            // Any other token that starts with a digit, such as "12px", is treated as a size.
            if (char.IsDigit(value[0]))
            {
                return "font_size";
            }
            return "font_family";
        }
    }
    #endregion

    #region ThemeTitleFontType
    [TypeConverter(typeof(ThemeTitleFontTypeConverter))]
    public class ThemeTitleFontType : ThemeFontType
    {
        private static readonly string[] s_TitleFontProps = new string[]
			{
				"title_font_style",
				"title_font_variant",
				"title_font_weight",
				"title_font_size",
				"title_text_decoration",
				"title_font_family"
			};

        public ThemeTitleFontType(ThemeStyle style) :
            base(style, s_TitleFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // Prefixes the base result, so "bold" maps to title_font_weight and family tokens map
            // to title_font_family.
            return "title_" + base.GetPropName(value, last);
        }
    }
    #endregion

    #region ThemeLinesFontType
    [TypeConverter(typeof(ThemeLinesFontTypeConverter))]
    public class ThemeLinesFontType : ThemeFontType
    {
        private static readonly string[] s_LinesFontProps = new string[]
			{
				"lines_font_style",
				"lines_font_variant",
				"lines_font_weight",
				"lines_font_size",
				"lines_text_decoration",
				"lines_font_family"
			};

        public ThemeLinesFontType(ThemeStyle style) :
            base(style, s_LinesFontProps, false)
        {
        }

        protected override string GetPropName(string value, string last)
        {
            // Same prefixing as the title type, giving lines_ property names.
            return "lines_" + base.GetPropName(value, last);
        }

    }

    [TypeConverter(typeof(SDThemeFontTypeConverter))]
    public class SDFontType : ThemeFontType
    {
        private static readonly string[] s_SDFontProps = new string[]
            {
                "sd_font_weight",
                "sd_font_style",
                "sd_font_size",
                "sd_text_decoration",
                "sd_font_family",
                "sd_font_category"
            };

        public SDFontType(ThemeStyle style) :
            base(style, s_SDFontProps, false)
        {
        }


        /// <summary>
        /// Uses its own keyword table instead of a prefix: the first normal goes to sd_font_weight
        /// and a normal that follows a weight goes to sd_font_style, while category words such as
        /// body go to sd_font_category.
        /// </summary>
        protected override string GetPropName(string value, string last)
        {
            switch(value)
            {
                case "normal":
                    if (last == "sd_font_weight")
                        return "sd_font_style";
                    return "sd_font_weight";
                case "bold":
                    return "sd_font_weight";
                case "italic":
                    return "sd_font_style";
                case "body":
                case "headline":
                case "footnote":
                case "caption1":
                case "caption2":
                case "subheadline":
                    return "sd_font_category";
                case "none":
                case "line-through":
                    return "sd_text_decoration";
            }
            if (char.IsDigit(value[0]))
            {
                return "sd_font_size";
            }
            return "sd_font_family";
        }
    }
    #endregion

    #region ThemeTitleFontTypeConverter
    public class ThemeTitleFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Builds a title font bound to the ThemeStyle being edited and stores the text; a null
            // value leaves StringValue null.
            return new ThemeTitleFontType(context.Instance as ThemeStyle) { StringValue = value != null ? value.ToString() : null };
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is ThemeTitleFontType)
            {
                return ((ThemeTitleFontType)value).Serialize();
            }

            return null;
        }
    }
    #endregion

    #region ThemeLinesFontTypeConverter
    public class ThemeLinesFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return new ThemeLinesFontType(context.Instance as ThemeStyle) { StringValue = value != null ? value.ToString() : null };
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (destinationType == typeof(string) && value is ThemeLinesFontType)
            {
                return ((ThemeLinesFontType)value).Serialize();
            }

            return null;
        }
    }

    /// <summary>
    /// Overrides only ConvertFrom, so converting back to text uses the ConvertTo it inherits from
    /// ThemeFontTypeConverter.
    /// </summary>
    public class SDThemeFontTypeConverter : ThemeFontTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return new SDFontType(context.Instance as ThemeStyle) { StringValue = value != null ? value.ToString() : null };
        }
    }
    #endregion

}
