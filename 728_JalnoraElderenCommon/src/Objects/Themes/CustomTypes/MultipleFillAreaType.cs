/*
 * Dimension composite that groups the four FillArea properties of a PropertiesObject, in top,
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
    [TypeConverter(typeof(MultipleFillAreaConverter))]
    public class MultipleFillAreaType : DimensionCompositeTypeBase
    {
        private static readonly string[] s_FillAreaProps = new string[]
        {
            "FillAreaTop",
            "FillAreaRight",
            "FillAreaBottom",
            "FillAreaLeft"
        };

        public MultipleFillAreaType(PropertiesObject propObj) :
            this(propObj, s_FillAreaProps)
        {
        }

        public MultipleFillAreaType(PropertiesObject propObj, string[] props) :
            base(propObj, props)
        {

        }

        /// <summary>
        /// Factory that binds a new instance to propObj and sets StringValue from the value's text;
        /// a null value is kept as null.
        /// </summary>
        internal static object Create(PropertiesObject propObj, object value)
        {
            return new MultipleFillAreaType(propObj) { StringValue = value != null ? value.ToString() : null };
        }
    }
}
