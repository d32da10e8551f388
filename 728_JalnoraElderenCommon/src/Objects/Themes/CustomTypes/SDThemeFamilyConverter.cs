using System.Collections.Generic;
using System.ComponentModel;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
    /// <summary>
    /// Class to add combo values choices in properties
    /// </summary>
    public class SDThemeFamilyConverter : StringConverter
    {
        /// <summary>
        /// Gets the standard values collection containing all font names of the theme.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The property grid can hand in either a theme style or a font type; any other
            // instance leaves style null and yields an empty list.
            ThemeStyle style = null;
            if (context.Instance is ThemeStyle)
                style = context.Instance as ThemeStyle;
            else if (context.Instance is SDFontType)
                style = ((SDFontType)context.Instance).Style;

            // An empty list is still returned so the picker shows no choices rather than failing.
            List<string> names = new List<string>();
            if (style != null)
            {
                // Assumes the style's part belongs to a Theme object; any other owner makes the
                // cast throw.
                foreach (ThemeFont item in ((Theme)style.Part.KBObject).ThemeFonts.Fonts)
                {
                    names.Add(item.Name);
                }
            }

            return new StandardValuesCollection(names);
        }

        /// <summary>
        /// Gets the standard values supported.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Always true, so the grid shows a drop-down even when the list is empty.
            return true;
        }
    }
}
