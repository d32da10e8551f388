/*
 * Dimension composite that groups four multi_columns properties of a PropertiesObject, one for
 * each of the suffixes xs, sm, md and lg. DimensionCompositeTypeBase does all the parsing and
 * serializing.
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
    [TypeConverter(typeof(MultipleColumnsConverter))]
    public class MultipleColumnsType : DimensionCompositeTypeBase
    {
        private static readonly string[] s_ColProps = new string[]
            {
                "multi_columns_xs",
                "multi_columns_sm",
				"multi_columns_md",
				"multi_columns_lg"
			};

        public MultipleColumnsType(PropertiesObject propObj) :
            this(propObj, s_ColProps)
        {
        }

        public MultipleColumnsType(PropertiesObject propObj, string[] props) :
            base(propObj, props)
		{
			
		}

        /// <summary>
        /// Factory that binds a new instance to propObj and assigns the value's text to
        /// StringValue; a null value stays null instead of becoming a string.
        /// </summary>
        internal static object Create(PropertiesObject propObj, object value)
        {
            return new MultipleColumnsType(propObj) { StringValue = value != null ? value.ToString() : null };
        }
    }
}
