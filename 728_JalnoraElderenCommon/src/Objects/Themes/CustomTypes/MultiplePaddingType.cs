/*
 * Padding composite bound to the four padding properties of a ThemeStyle, listed top, left,
 * bottom, right, plus an SD variant over the sd_padding names. The SD converter inherits
 * MultiplePaddingConverter and only swaps the factory, so conversions yield SDMultiplePaddingType.
 */
using System.ComponentModel;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	[TypeConverter(typeof(MultiplePaddingConverter))]
	public class MultiplePaddingType : ThemeCompositeTypeBase
	{
		private static readonly string[] s_PaddingProps = new string[]
			{
				"padding_top",
				"padding_left",
				"padding_bottom",
				"padding_right"
			};

    public MultiplePaddingType(ThemeStyle style)
            : this(style, s_PaddingProps)
        {
        }

        /// <summary>
        /// The SD subclass uses this constructor to reuse the padding behaviour over its own
        /// property names.
        /// </summary>
        public MultiplePaddingType(ThemeStyle style, string[] props) :
            base(style, props)
		{
		}


	}

    [TypeConverter(typeof(SDMultiplePaddingConverter))]
    public class SDMultiplePaddingType : MultiplePaddingType
    {
        private static readonly string[] s_SDPaddingProps = new string[]
		{
			"sd_padding_top",
			"sd_padding_left",
			"sd_padding_bottom",
			"sd_padding_right"
		};

        public SDMultiplePaddingType(ThemeStyle style) :
            base(style, s_SDPaddingProps)
        {
        }


    }

    public class SDMultiplePaddingConverter : MultiplePaddingConverter
    {
        /// <summary>
        /// Overriding only this factory keeps parsing and text output identical to the plain
        /// padding converter.
        /// </summary>
        protected override MultiplePaddingType CreateObject(ThemeStyle style)
        {
            return new SDMultiplePaddingType(style);
        }
    }
}
