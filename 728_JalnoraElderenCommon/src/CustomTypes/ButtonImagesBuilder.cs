/*
 * A property-grid marker type shown as a plus-button entry labelled "Create Images". It carries no
 * data, so its converter turns any string into a new instance and any instance back into the same
 * label, and it offers no pick list.
 */
using System;
using Jalnora.Common.Properties;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(ButtonImagesBuilderConverter))]
	[CustomPropertyFeel(PropertyFeel = CustomPropertyFeelAttribute.Feel.PlusButton)]
	public class ButtonImagesBuilder
	{
		public override string ToString()
		{
			return "Create Images";
		}
	}

	/// <summary>
	/// ConvertFrom ignores its input value, and ConvertTo ignores both the value and the
	/// destination type.
	/// </summary>
	class ButtonImagesBuilderConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			return new ButtonImagesBuilder();
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			return "Create Images";
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return false;
		}
	}


}
