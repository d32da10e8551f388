/*
 * Type converter that shows a help-items property as an empty string and turns it into an IViewed
 * value. Conversion to IViewed passes an existing HelpItemsPropertyValue through. When the value
 * is null and the edited instance is a Variable, it builds one from that variable's model and help
 * items.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;

#endregion

namespace Jalnora.Elderen.Common.Parts.Help
{
	public class HelpItemsPropertyValueConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(IViewed) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// The input is ignored, so converting from any value gives a new value with a null
			// model and an empty HelpItemsCollection.
			return new HelpItemsPropertyValue(null, new HelpItemsCollection());
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
				return string.Empty;

			if (destinationType == typeof(IViewed))
			{
				if (value is HelpItemsPropertyValue)
					return value;

				if (value == null && context != null && context.Instance is Variable)
				{
					Variable var = (Variable)context.Instance;
					return new HelpItemsPropertyValue(var.Model, var.HelpItems);
				}
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
