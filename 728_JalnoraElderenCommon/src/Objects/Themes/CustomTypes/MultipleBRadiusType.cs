/*
 * Defines a composite theme value that groups the four corner border radius properties of a
 * ThemeStyle, plus an SD variant bound to the sd_ prefixed names. Each type only supplies its list
 * of property names to ThemeCompositeTypeBase, which does the parsing and serializing. The SD
 * converter reuses MultipleBRadiusConverter and overrides only its factory, so converted values
 * become SDMultipleBRadiusType.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
    [TypeConverter(typeof(MultipleBRadiusConverter))]
    public class MultipleBRadiusType : ThemeCompositeTypeBase
    {
        /// <summary>
        /// Listed top-left, top-right, bottom-left, bottom-right, and handed to the base type in
        /// this order.
        /// </summary>
        private static readonly string[] s_BRadiusProps = new string[]
			{
				"border_top_left_radius",
				"border_top_right_radius",
				"border_bottom_left_radius",
				"border_bottom_right_radius"
			};

        public MultipleBRadiusType(ThemeStyle style)
                    : this(style, s_BRadiusProps)
        {
        }

        public MultipleBRadiusType(ThemeStyle style, string[] props)
            : base(style, props)
        {
        }
    }

    [TypeConverter(typeof(SDMultipleBRadiusConverter))]
    public class SDMultipleBRadiusType : MultipleBRadiusType
    {
        private static readonly string[] s_SDBRadiusProps = new string[]
			{
				"sd_border_top_left_radius",
				"sd_border_top_right_radius",
				"sd_border_bottom_left_radius",
				"sd_border_bottom_right_radius"
			};

        public SDMultipleBRadiusType(ThemeStyle style) :
            base(style, s_SDBRadiusProps)
        {
        }
    }

    public class SDMultipleBRadiusConverter : MultipleBRadiusConverter
    {
        /// <summary>
        /// This is the only override, so parsing and text output match the plain border radius
        /// converter.
        /// </summary>
        protected override MultipleBRadiusType CreateObject(ThemeStyle style)
        {
            return new SDMultipleBRadiusType(style);
        }
    }

}
