using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    /// <summary>
    /// Reads the lines_font_* properties and combines them into the LinesFont default.
    /// </summary>
    public class LinesFontDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        /// <summary>
        /// Gets the default value from the "registry" resolver
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            return FontDefaultResolver.GetFontDefaultValue(properties, 
                "LinesFont", "lines_font_size", "lines_font_family",
                "lines_font_style", "lines_font_weight", "lines_text_decoration",
                out value);
        }

        /// <summary>
        /// All the properties that are needed to calculate the default
        /// </summary>
        /// <returns>The dependecies of the resolver</returns>
        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }

        #endregion
    }
}
