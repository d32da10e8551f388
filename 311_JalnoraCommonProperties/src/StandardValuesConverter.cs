/*
 * Sends a property grid's standard-values and string conversion requests to the
 * PropertyManager.PropertySpecDescriptor behind the edited property. When no such descriptor is
 * found, it falls back to the base TypeConverter behavior. Converting to or from string is offered
 * only when the property supports standard values. StringRepresentation conversion is always
 * available.
 */
using System;
using System.ComponentModel;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Component that converts the standard values received by a <see cref="PropertyDescriptorCategoryFilter"/> to be displayed in the properties 
	/// grid.
	/// </summary>
	public class StandardValuesConverter : TypeConverter
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public StandardValuesConverter()
		{ }

		/// <summary>
		/// Tries three sources in order. First the context's descriptor itself, if it is a spec
		/// descriptor. Then the Property wrapped by a category filter descriptor. Last, a lookup by
		/// the descriptor's name in the PropertiesObject taken from context.Instance. A null
		/// context or no match yields null.
		/// </summary>
		protected PropertyManager.PropertySpecDescriptor GetSpecDescriptor(ITypeDescriptorContext context)
		{
			if (context != null)
			{
				var pd = context.PropertyDescriptor as PropertyManager.PropertySpecDescriptor;
				if (pd != null)
					return pd;
				else
				{
					PropertyDescriptorCategoryFilter.CustomPropertyDescriptorCategoryFilter catFilter = context.PropertyDescriptor as PropertyDescriptorCategoryFilter.CustomPropertyDescriptorCategoryFilter;
					if (catFilter != null)
						return catFilter.Property;
					else
					{
						PropertiesObject propObj = PropertiesObject.GetFrom(context.Instance);
						if (propObj != null)
							return propObj.GetPropertyDescriptor(context.PropertyDescriptor.Name);
					}
				}
			}
			return null;
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			PropertyManager.PropertySpecDescriptor descriptor = GetSpecDescriptor(context);

			return descriptor != null ? descriptor.GetStandardValuesSupported(context) : base.GetStandardValuesSupported(context);
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			PropertyManager.PropertySpecDescriptor descriptor = GetSpecDescriptor(context);
			return descriptor != null ? descriptor.GetStandardValues(context) : base.GetStandardValues(context);
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			PropertyManager.PropertySpecDescriptor descriptor = GetSpecDescriptor(context);
			// When no spec descriptor is found, the list counts as exclusive exactly when
			// GetStandardValuesSupported reports support.
			return descriptor != null ? descriptor.GetStandardValuesExclusive(context) : GetStandardValuesSupported(context);
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// String input is accepted only when standard values are supported, not by asking the
			// base converter.
			return (sourceType == typeof(string)) ? GetStandardValuesSupported(context) : base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(StringRepresentation))
				return true;

			return (destinationType == typeof(string)) ? GetStandardValuesSupported(context) : base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			PropertyManager.PropertySpecDescriptor descriptor = GetSpecDescriptor(context);
			// Only string input with a found descriptor is parsed by the descriptor. Every other
			// case goes to TypeConverter.ConvertFrom, including a descriptor given non-string
			// input.
			if (descriptor != null && value.GetType() == typeof(string))
			{
				return descriptor.ConvertFromString(context, culture, (string)value);
			}

			return base.ConvertFrom(context, culture, value);

		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			// This is checked before the descriptor lookup and wraps value.ToString(), in line
			// with CanConvertTo always accepting StringRepresentation.
			if (destinationType == typeof(StringRepresentation))
			{
				return new StringRepresentation(value.ToString());
			}

			PropertyManager.PropertySpecDescriptor descriptor = GetSpecDescriptor(context);
			if (descriptor != null && destinationType == typeof(string))
			{
				return descriptor.ConvertToString(context, culture, value);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

	}
}
