/*
 * Subclasses the framework DateTimeConverter and overrides both capability checks and both
 * conversion methods, so every DateTime conversion through this type runs through these overrides
 * rather than the base behaviour.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Jalnora.Architecture.Common.Converters
{
    /// <summary>
    /// Has no access modifier, so it is internal and only this assembly can use it directly.
    /// </summary>
    class DateTimeCustomConverter : DateTimeConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return true;
        }

        /// <summary>
        /// The culture argument comes from the caller of the TypeConverter; this override decides
        /// how to use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTimeCustomConverter()
        {
        }
    }
}
