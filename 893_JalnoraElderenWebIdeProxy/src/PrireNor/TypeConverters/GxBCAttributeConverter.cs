/*
 * A string converter that displays an empty value as "(none)" and turns "(none)" back into an
 * empty string. It offers an exclusive list of values that the instance supplies through
 * IStandardValuesProvider for the property's name.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;

namespace Jalnora.Elderen.WebIdeProxy.PrireNor.TypeConverters
{
	public class GxBCAttributeConverter : StringConverter
	{
		private const string NULL_DESCRIPTION = "(none)";

		/// <summary>
		/// Reverses ConvertTo, so the display text round-trips to an empty value.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string && ((string)value) == NULL_DESCRIPTION)
				return string.Empty;

			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
		{
			if (value is string && string.IsNullOrEmpty((string)value))
				return NULL_DESCRIPTION;

			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}
		 
		/// <summary>
		/// Without an IStandardValuesProvider instance and a property descriptor the collection is
		/// empty, and because the list is exclusive, no value is then offered.
		/// </summary>
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			List<string> list = new List<string>();

			if (context.Instance is IStandardValuesProvider && context.PropertyDescriptor != null)
			{
				list = ((IStandardValuesProvider)context.Instance).GetValuesFor(context.PropertyDescriptor.Name);

			}

			return new StandardValuesCollection(list); ;
		}
	}
}
