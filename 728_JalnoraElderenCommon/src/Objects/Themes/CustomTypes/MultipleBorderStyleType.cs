/*
 * Binds the top, right, bottom and left border-style properties of a PropertiesObject into one
 * composite value. Its converter also shows those properties as expandable sub-properties. Values
 * pass through the object's own string conversion, inherited from
 * StringDimensionCompositeTypeBase. Converting text creates a composite bound to the edited
 * instance and stores the text in StringValue without applying it. Converting back to a string
 * serializes the current property values.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
    [TypeConverter(typeof(MultipleBorderStyleTypeConverter))]
    public class MultipleBorderStyleType : StringDimensionCompositeTypeBase
    {
        /// <summary>
        /// Default property names in top, right, bottom, left order; with repeat on, one value
        /// covers all four.
        /// </summary>
        private static readonly string[] s_BorderStyleProps = new string[] {
                "RPT_STYLE_TOP",
                "RPT_STYLE_RIGHT",
                "RPT_STYLE_BOTTOM",
                "RPT_STYLE_LEFT"};
        

        /// <summary>
        /// Creates a MultipleBorderStyleType object, with the default border style properties.
        /// </summary>
        /// <param name="style"></param>
        public MultipleBorderStyleType(PropertiesObject style)
            : this(style, s_BorderStyleProps)
        {
        }

        /// <summary>
        /// Create a MultipleBorderStyleType object, receiving the border style properties list on the parameters.
        /// </summary>
        /// <param name="style"></param>
        /// <param name="props"></param>
        public MultipleBorderStyleType(PropertiesObject style, string[] props)
            : base(style, props)
        {
        }
    }

    public class MultipleBorderStyleTypeConverter : StringConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// The sub-properties come from the composite's own ICustomTypeDescriptor implementation.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes)
        {
            return TypeDescriptor.GetProperties(value, false);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The composite is bound to the PropertiesObject behind context.Instance, so a context
            // is required.
            return new MultipleBorderStyleType(PropertiesObject.GetFrom(context.Instance)) 
            { 
                StringValue = value != null ? value.ToString() : null
            };
        }

        /// <summary>
        /// String input is returned as is, the composite is serialized, and every other value or
        /// destination type gives null.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && (value is string))
            {
                return value;
            }

            if (destinationType == typeof(string) && (value is MultipleBorderStyleType))
            {
                MultipleBorderStyleType multiBorderStyle = (MultipleBorderStyleType)value;
                return multiBorderStyle.Serialize();
            }

            return null;
        }
    }
}
