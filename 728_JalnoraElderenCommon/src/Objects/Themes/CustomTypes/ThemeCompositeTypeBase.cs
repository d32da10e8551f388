/*
 * Dimension composite bound to a ThemeStyle that also exposes the model its style belongs to,
 * through the IModelable interface.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
    public class ThemeCompositeTypeBase : DimensionCompositeTypeBase, IModelable
    {
        protected ThemeCompositeTypeBase(PropertiesObject style, string[] props) : base(style, props, true)
        {
        }

        protected ThemeCompositeTypeBase(PropertiesObject style, string[] props, bool repeat) : base(style, props, repeat)
        {
        }

        /// <summary>
        /// Null when the bound object is not a ThemeStyle.
        /// </summary>
        public ThemeStyle Style { get { return m_PropertyObject as ThemeStyle; } }

        /// <summary>
        /// Reached through the style's part, so a style is required.
        /// </summary>
        public KBModel Model { get { return Style.Part.Model; } }
    }
}
