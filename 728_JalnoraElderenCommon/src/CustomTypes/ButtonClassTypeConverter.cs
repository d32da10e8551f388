/*
 * Reuses the text-block class-type converter for buttons. It fixes the base class to "Button" and
 * rewraps each converted ClassType as a ButtonClassType, so the property keeps its button type.
 */
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
    public class ButtonClassTypeConverter : TextBlockClassTypeConverter
    {
        protected override string GetBaseClass(PropertiesObject propObj)
        {
            return "Button";
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            value = base.ConvertFrom(context, culture, value);
            if (value is ClassType)
            {
                // The result is rebuilt from the base result's string form. Results that are not a
                // ClassType, such as null, pass through unchanged.
                value = new ButtonClassType(((ClassType)value).ToString());
            }

            return value;
        }
    }
}
