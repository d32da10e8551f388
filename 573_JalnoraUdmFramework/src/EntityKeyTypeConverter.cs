using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Udm.Framework
{
    /// <summary>
    /// Type converter which allows easy conversion between EntityKey instances and their string values.
    /// </summary>
    public class EntityKeyTypeConverter : TypeConverter
    {
        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type of this converter.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
        /// <param name="sourceType">A <see cref="T:System.Type"></see> that represents the type you want to convert from.</param>
        /// <returns>
        /// trueTrue if this converter can perform the conversion; otherwise, false.
        /// </returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only conversion from and to string is supported, which lets an EntityKey be edited
            // and stored as text in "(type; id)" form.
            return (sourceType == typeof(string));
        }

        /// <summary>
        /// Returns whether this converter can convert the object to the specified type.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
        /// <param name="destinationType">A <see cref="T:System.Type"></see> that represents the type you want to convert to.</param>
        /// <returns>
        /// trueTrue if this converter can perform the conversion; otherwise, false.
        /// </returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof(string));
        }

        /// <summary>
        /// Converts the given object to the specified type, using the specified context and culture information.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
        /// <param name="culture">A <see cref="T:System.Globalization.CultureInfo"></see>. If null is passed, the current culture is assumed.</param>
        /// <param name="value">The <see cref="T:System.Object"></see> to convert.</param>
        /// <param name="destinationType">The <see cref="T:System.Type"></see> to convert the <paramref name="value"/> parameter to.</param>
        /// <returns>
        /// An <see cref="T:System.Object"></see> that represents the converted value.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// The <paramref name="destinationType"/> parameter is null.
        /// </exception>
        /// <exception cref="T:System.NotSupportedException">
        /// The conversion cannot be performed.
        /// </exception>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // A null value becomes an empty string rather than raising an error.
            if (destinationType == typeof(string))
            {
                var oKey = ClassUtils.ValidateClass<EntityKey>(value);
                return oKey != null ? oKey.ToString() : String.Empty;
            }
            throw new NotSupportedException(Error.TypeConverter_InvalidConvertTo(this.GetType().Name, destinationType));
        }

        /// <summary>
        /// Converts the specified object to an <see cref="EntityKey"/>.
        /// </summary>
        /// <param name="context">A <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="culture">A <see cref="CultureInfo"/>. If null is passed, the current culture is assumed.</param>
        /// <param name="value">The <see cref="object"/> to convert.</param>
        /// <returns>The initialized <see cref="EntityKey"/>.</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Any value that is not a string, or that does not parse, gives null instead of an
            // exception.
            return ParseKey(value as string);
        }

        /// <summary>
        /// Parses the specified string into an <see cref="EntityKey"/>.
        /// </summary>
        /// <param name="value">The string to parse.</param>
        /// <returns>The parsed key, or <c>null</c> when the string is not a valid key.</returns>
        private static object ParseKey(string value)
        {
            EntityKey oKey;
            if (value != null && EntityKey.TryParse(value, out oKey))
                return oKey;
            return null;
        }
    }
}
