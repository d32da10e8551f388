/*
 * Shadow composite that groups the h_shadow, v_shadow, blur and shadow_color properties of a
 * ThemeStyle under one value, with ThemeCompositeTypeBase doing the work.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
    [TypeConverter(typeof(MultipleShadowConverter))]
    public class MultipleShadowType : ThemeCompositeTypeBase
    {
        private static readonly string[] s_ShadowProps = new string[]
			{
                "h_shadow",
                "v_shadow",
                "blur",
                "shadow_color"
			};

        public MultipleShadowType(ThemeStyle style) :
            this(style, s_ShadowProps)
        {
        }

        /// <summary>
        /// Lets a caller bind the same composite to another list of property names.
        /// </summary>
        public MultipleShadowType(ThemeStyle style, string[] props) :
            base(style, props)
        {
        }
    }
}
