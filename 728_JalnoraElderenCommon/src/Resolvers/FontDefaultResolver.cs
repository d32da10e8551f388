/*
 * Builds a System.Drawing Font default from CSS-style theme values. ControlThemeParentResolver
 * finds the theme object that holds the font properties. The size must parse as a CSS length, the
 * family is stripped of quotes, style flags come from the style, weight and decoration values, and
 * the size unit maps to a GraphicsUnit. GetFontDefaultValue takes every property name as an
 * argument, so the same logic works for any set of names.
 */
using System.Drawing;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class FontDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            // The style, weight and decoration lookups use the title_* property names, while size
            // and family use the plain names.
            return GetFontDefaultValue(properties, "Font", "font_size", "font_family", "title_font_style", "title_font_weight", "title_text_decoration", out value);
		}

        internal static bool GetFontDefaultValue(IPropertyBag properties, string parentPropName, string sizePropName, string familyPropName, string stylePropName, string weightPropName, string decorationPropName, out object value)
        {
            object parent = ControlThemeParentResolver.Instance.GetParent(properties, parentPropName);
            if (parent != null)
            {
                decimal sizenumber;
                string sizeunit;
                // If the size is not a valid CSS length, no font is built and no default is
                // reported, even when a theme parent exists.
                if (LengthPropertyValidator.IsCssValid(PropertyAccessor.GetValueString(parent, sizePropName), out sizenumber, out sizeunit))
                {
                    string family = PropertyAccessor.GetValueString(parent, familyPropName);
                    family = family.Replace("\"", "");      // Si la fuente tiene espacios puede venir con comillas y FontHelper.GetFontFamily no lo soporta.
                    FontStyle style = GetFontStyle(parent, stylePropName, weightPropName, decorationPropName);
                    GraphicsUnit unit = GetGraphicsUnit(sizeunit);

                    value = FontHelper.Get(family, (float)sizenumber, style, unit);
                    return true;
                }
            }
            value = null;
            return false;
        }

        /// <summary>
        /// Unit strings other than px, pt, in and mm fall back to points; this includes a null or
        /// empty unit.
        /// </summary>
        private static GraphicsUnit GetGraphicsUnit(string sizeUnit)
        {
            switch (sizeUnit)
            {
                case "px":
                    return GraphicsUnit.Pixel;
                case "pt":
                    return GraphicsUnit.Point;
                case "in":
                    return GraphicsUnit.Inch;
                case "mm":
                    return GraphicsUnit.Millimeter;
                default:
                    return GraphicsUnit.Point;
            }
        }

        private static FontStyle GetFontStyle(object parent, string stylePropName, string weightPropName, string decorationPropName)
        {
            string stylePropValue = PropertyAccessor.GetValueString(parent, stylePropName);
            string weightPropValue = PropertyAccessor.GetValueString(parent, weightPropName);
            string decorationPropValue = PropertyAccessor.GetValueString(parent, decorationPropName);
            // Flags start at Regular and are OR-ed in, so italic with weight "700" gives Italic |
            // Bold.
            FontStyle style = FontStyle.Regular;
            if (stylePropValue == "italic" || stylePropValue == "oblique")
                style |= FontStyle.Italic;
            // Bold needs one of these exact strings. Values such as "normal", "lighter" or "500"
            // leave the weight regular.
            if (weightPropValue == "bold" || weightPropValue == "bolder" || weightPropValue == "600" || weightPropValue == "700" || weightPropValue == "800" || weightPropValue == "900")
                style |= FontStyle.Bold;
            if (decorationPropValue == "underline")
                style |= FontStyle.Underline;
            if (decorationPropValue == "line-though")
                style |= FontStyle.Strikeout;
            return style;
        }

        public string[] GetDependencies()
		{
            return System.Array.Empty<string>();
		}
	}
}
