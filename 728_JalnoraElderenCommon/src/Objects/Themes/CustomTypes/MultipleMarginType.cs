/*
 * Margin composite bound to the four margin properties of a ThemeStyle, listed top, left, bottom,
 * right, plus an SD variant over the sd_margin names. The SD converter inherits
 * MultipleMarginConverter and only swaps the factory, so conversions yield SDMultipleMarginType.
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
	[TypeConverter(typeof(MultipleMarginConverter))]
	public class MultipleMarginType : ThemeCompositeTypeBase
	{
		private static readonly string[] s_MarginProps = new string[]
			{
				"margin_top",
				"margin_left",
				"margin_bottom",
				"margin_right"
			};

        public MultipleMarginType(ThemeStyle style)
            : this(style, s_MarginProps)
        {
        }

        /// <summary>
        /// The SD subclass uses this constructor to reuse the margin behaviour over its own
        /// property names.
        /// </summary>
        public MultipleMarginType(ThemeStyle style, string[] props) :
            base(style, props)
		{
		}



	}

    [TypeConverter(typeof(SDMultipleMarginConverter))]
    public class SDMultipleMarginType : MultipleMarginType
    {
        private static readonly string[] s_SDMarginProps = new string[]
		{
			"sd_margin_top",
			"sd_margin_left",
			"sd_margin_bottom",
			"sd_margin_right"
		};

        public SDMultipleMarginType(ThemeStyle style) :
            base(style, s_SDMarginProps)
        {
        }

    }

    public class SDMultipleMarginConverter : MultipleMarginConverter
    {
        /// <summary>
        /// Overriding only this factory keeps parsing and text output identical to the plain margin
        /// converter.
        /// </summary>
        protected override MultipleMarginType CreateObject(ThemeStyle style)
        {
            return new SDMultipleMarginType(style);
        }
    }
}
