using System;
using System.Collections;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Wraps another converter and forwards every call, except that the display string for a
	/// property's current value is computed once and kept in that property's descriptor data.
	/// </summary>
	internal class CachingTypeConverter : TypeConverter
	{
		private readonly TypeConverter m_BaseConverter;

		/// <summary>
		/// Initializes a new instance of the <see cref="CachingTypeConverter" /> class.
		/// </summary>
		/// <param name="baseConverter">The base converter.</param>
		/// <exception cref="System.ArgumentNullException">baseConverter</exception>
		public CachingTypeConverter(TypeConverter baseConverter)
		{
			if (baseConverter == null)
			{
				throw new ArgumentNullException("baseConverter");
			}

			m_BaseConverter = baseConverter;
		}

		public TypeConverter BaseConverter
		{
			get 
			{
				return m_BaseConverter;
			}
		}

		/// <summary>
		/// Converts the given value object to the specified type, using the arguments.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.</param>
		/// <param name="culture">A <see cref="T:System.Globalization.CultureInfo" />. If null is passed, the current culture is assumed.</param>
		/// <param name="value">The <see cref="T:System.Object" /> to convert.</param>
		/// <param name="destinationType">The <see cref="T:System.Type" /> to convert the <paramref name="value" /> parameter to.</param>
		/// <returns></returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (context != null)
			{
                // Only descriptors of this specific type carry the cache slot, and any other
                // descriptor falls through to the plain conversion at the end.
                var propertyDescriptor = context.PropertyDescriptor as PropertyManager.PropertySpecDescriptor;

				// Caching applies only when converting to string and only for the very object the
				// descriptor holds; reference equality means a different but equal boxed value is
				// not served from the cache.
				if (propertyDescriptor != null &&
					destinationType == typeof(string) &&
					value == propertyDescriptor.Value)
				{
					// Invariant-culture text is always computed fresh and never stored, so the
					// cached slot holds only the culture-specific display form.
					if (ReferenceEquals(culture, CultureInfo.InvariantCulture))
					{
						return m_BaseConverter.ConvertTo(context, culture, value, destinationType);
					}
					else
					{
                        // The cache slot holds one string with no culture key, so the first
                        // non-invariant culture to fill it is the one reused for later cultures.
                        PropertyManager.PropertyDescriptorData data;

                        // The data is read under the handle returned by GetData and written back
                        // before that handle is disposed, keeping the read-check-fill sequence
                        // together.
                        using (var dataLock = propertyDescriptor.GetData(out data))
						{
							if (data.CachedStringValue == null)
							{
								// A base converter that returns null leaves the slot empty, so the
								// conversion is repeated on every call.
								data.CachedStringValue = (string)m_BaseConverter.ConvertTo(context, culture, value, destinationType);

                                // The data is a copy and must be written back through the handle
                                // for the cached value to persist; when the handle is null the
                                // string is still returned but not stored.
                                dataLock?.Set(ref data);
                            }

                            return data.CachedStringValue;
						}
					}
				}
			}
             
            // Every case that does not qualify for caching converts directly through the wrapped
            // converter.
            return m_BaseConverter.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// Determines whether this instance [can convert from] the specified context.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="sourceType">Type of the source.</param>
		/// <returns>
		/// 	<c>true</c> if this instance [can convert from] the specified context; otherwise, <c>false</c>.
		/// </returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return m_BaseConverter.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Determines whether this instance [can convert to] the specified context.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="destinationType">Type of the destination.</param>
		/// <returns>
		/// 	<c>true</c> if this instance [can convert to] the specified context; otherwise, <c>false</c>.
		/// </returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return m_BaseConverter.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts from.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="culture">The culture.</param>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return m_BaseConverter.ConvertFrom(context, culture, value);
		}

		/// <summary>
		/// Creates the instance.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="propertyValues">The property values.</param>
		/// <returns></returns>
		public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			return m_BaseConverter.CreateInstance(context, propertyValues);
		}

		/// <summary>
		/// Gets the create instance supported.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return m_BaseConverter.GetCreateInstanceSupported(context);
		}

		/// <summary>
		/// Gets the properties.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="value">The value.</param>
		/// <param name="attributes">The attributes.</param>
		/// <returns></returns>
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			return m_BaseConverter.GetProperties(context, value, attributes);
		}

		/// <summary>
		/// Gets the properties supported.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return m_BaseConverter.GetPropertiesSupported(context);
		}

		/// <summary>
		/// Gets the standard values.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return m_BaseConverter.GetStandardValues(context);
		}

		/// <summary>
		/// Gets the standard values exclusive.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return m_BaseConverter.GetStandardValuesExclusive(context);
		}

		/// <summary>
		/// Gets the standard values supported.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return m_BaseConverter.GetStandardValuesSupported(context);
		}

		/// <summary>
		/// Determines whether [is valid] [the specified context].
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="value">The value.</param>
		/// <returns>
		/// 	<c>true</c> if [is valid] [the specified context]; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsValid(ITypeDescriptorContext context, object value)
		{
			return m_BaseConverter.IsValid(context, value);
		}
	}
}
