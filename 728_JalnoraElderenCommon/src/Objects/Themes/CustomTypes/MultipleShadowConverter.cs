using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	/// <summary>
	/// Converts the shadow shorthand to a MultipleShadowType bound to the owning ThemeStyle and back, as the other
	/// composite converters of this folder do.
	/// </summary>
	public class MultipleShadowConverter : StringConverter
	{
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes)
		{
			return TypeDescriptor.GetProperties(value, false);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			MultipleShadowType type = new MultipleShadowType(context.Instance as ThemeStyle);
			type.StringValue = value != null ? value.ToString() : null;
			return type;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is string)
			{
				return value;
			}
			else if (destinationType == typeof(string) && value is MultipleShadowType)
			{
				return ((MultipleShadowType)value).Serialize();
			}

			return null;
		}
	}
}
