/*
 * Enum converter that shows each enum member by the text of its DescriptionAttribute and reads
 * such text back. The static helpers map a value or member name to its description, falling back
 * to the member name, and map a description or name back to a value. The overridden ConvertTo and
 * ConvertFrom use these helpers with the EnumType given to the constructor.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace Jalnora.Common.Properties
{
    /// <example>
    /// enum Color
    /// {
    ///    [Description("I am Red.")]
    ///    Red,
    ///    [Description("I am Blue.")]
    ///    Blue,
    ///    [Description("I am White.")]
    ///    White
    /// }
    /// </example>
    public class EnumDescConverter : EnumConverter
    {
        public static string GetEnumDescription(Enum value)
        {
            // The member is found by the value's name, and a member without a DescriptionAttribute
            // is shown by that name.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes.Length == 0)
            {
                return value.ToString();
            }

            return attributes[0].Description;
        }

        public static string GetEnumDescription(Type value, string name)
        {
            DescriptionAttribute[] attributes = (DescriptionAttribute[])value.GetField(name).GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes.Length == 0)
            {
                return name;
            }

            return attributes[0].Description;
        }

        public static object GetEnumValue(Type value, string description)
        {
            FieldInfo[] fis = value.GetFields();

            foreach (FieldInfo fi in fis)
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attributes.Length > 0 && attributes[0].Description == description)
                {
                    // Enum members are static fields, so the object argument is ignored and the
                    // member's value is returned.
                    return fi.GetValue(fi.Name);
                }
                else if (fi.Name == description)
                {
                    return fi.GetValue(fi.Name);
                }
            }

            // Text that matches no member comes back as the same string rather than an enum value,
            // e.g. "Green".
            return description;
        }

        protected Type myVal;

        public EnumDescConverter(Type type)
            : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is Enum && destinationType == typeof(string))
            {
                return GetEnumDescription((Enum)value);
            }

            // A member name given as a string is also turned into its description.
            if (value is string && destinationType == typeof(string))
            {
                return GetEnumDescription(EnumType, (string)value);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                return GetEnumValue(EnumType, (string)value);
            }

            // An enum value passed in comes back as its description string, not as a value.
            if (value is Enum)
            {
                return GetEnumDescription((Enum)value);
            }

            return base.ConvertFrom(context, culture, value);
        }
    } //end class
}
