/*
 * Edits a TextColor through the standard Color converter and offers a closed list of sixteen basic
 * colours. The checks and conversions are forwarded to the Color converter; parsed colours are
 * wrapped in TextColor, and TextColor values are unwrapped to their Color before formatting.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;

using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Converters
{
	public class TextColorConverter : TypeConverter
	{
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// A new collection is built on every call and keeps the listed order.
			return new StandardValuesCollection(new ArrayList()
			{
                new TextColor(Color.Black),
                new TextColor(Color.Maroon), 
                new TextColor(Color.Green),
                new TextColor(Color.Olive), 
                new TextColor(Color.Navy), 
                new TextColor(Color.Purple), 
                new TextColor(Color.Teal), 
                new TextColor(Color.Gray), 
                new TextColor(Color.Silver), 
                new TextColor(Color.Red), 
                new TextColor(Color.Lime), 
                new TextColor(Color.Yellow), 
                new TextColor(Color.Blue), 
                new TextColor(Color.Fuchsia), 
                new TextColor(Color.Aqua), 
                new TextColor(Color.White)
            });
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Exclusive standard values make these colours the only valid choices, so a property grid
		/// shows them as a fixed drop-down.
		/// </summary>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return TypeDescriptor.GetConverter(typeof(Color)).CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return TypeDescriptor.GetConverter(typeof(Color)).CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			object propSpec = TypeDescriptor.GetConverter(typeof(Color)).ConvertFrom(context, culture, value);
			// A result that is not a Color, such as null from the Color converter, gives null.
			if (propSpec is Color)
				return new TextColor((Color)propSpec);
			else
				return null;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			TextColor txtColor = value as TextColor;
			// Any value that is not a TextColor, including null, converts to null for every
			// destination type.
			if (txtColor == null)
				return null;

			return TypeDescriptor.GetConverter(typeof(Color)).ConvertTo(context, culture, txtColor.Color, destinationType);
		}
	}
}
