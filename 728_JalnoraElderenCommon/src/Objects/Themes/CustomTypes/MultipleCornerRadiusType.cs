/*
 * Dimension composite that groups the four corner radius properties of a PropertiesObject, in
 * top-left, top-right, bottom-left, bottom-right order; all of its behaviour comes from
 * DimensionCompositeTypeBase.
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
    [TypeConverter(typeof(MultipleCornerRadiusTypeConverter))]
    public class MultipleCornerRadiusType : DimensionCompositeTypeBase
    {
        private static readonly string[] s_CornerProps = new string[]
		{
			"RPT_CORNER_RADIUS_TOPLEFT",
			"RPT_CORNER_RADIUS_TOPRIGHT",
			"RPT_CORNER_RADIUS_BOTTOMLEFT",
			"RPT_CORNER_RADIUS_BOTTOMRIGHT"
		};

		public MultipleCornerRadiusType(PropertiesObject style) :
			this(style, s_CornerProps)
		{
		}

		/// <summary>
		/// Lets a caller bind the same composite to a different set of property names.
		/// </summary>
		public MultipleCornerRadiusType(PropertiesObject style, string[] props) :
			base(style, props)
		{
		}
	}
}
