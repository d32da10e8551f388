/*
 * Dimension composite that groups the four ScalableArea properties of a PropertiesObject, in top,
 * right, bottom, left order. DimensionCompositeTypeBase does all the parsing and serializing.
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
    [TypeConverter(typeof(MultipleScalableAreaConverter))]
    public class MultipleScalableAreaType : DimensionCompositeTypeBase
    {
        private static readonly string[] s_ScalableAreaProps = new string[]
        {
            "ScalableAreaTop",
            "ScalableAreaRight",
            "ScalableAreaBottom",
            "ScalableAreaLeft"
        };

        public MultipleScalableAreaType(PropertiesObject propObj) :
            this(propObj, s_ScalableAreaProps)
        {
        }

        public MultipleScalableAreaType(PropertiesObject propObj, string[] props) :
            base(propObj, props)
        {

        }

        /// <summary>
        /// Factory that binds a new instance to propObj and sets StringValue from the value's text;
        /// a null value stays null rather than becoming a string.
        /// </summary>
        internal static object Create(PropertiesObject propObj, object value)
        {
            return new MultipleScalableAreaType(propObj) { StringValue = value != null ? value.ToString() : null };
        }
    }
}
