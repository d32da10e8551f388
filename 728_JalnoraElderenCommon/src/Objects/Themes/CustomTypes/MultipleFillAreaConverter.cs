using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	/// <summary>
	/// Converts the fill area shorthand to a MultipleFillAreaType bound to the owning PropertiesObject and back, as the other
	/// composite converters of this folder do.
	/// </summary>
	public class MultipleFillAreaConverter : StringConverter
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
			MultipleFillAreaType type = new MultipleFillAreaType(context.Instance as PropertiesObject);
			type.StringValue = value != null ? value.ToString() : null;
			return type;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is string)
			{
				return value;
			}
			else if (destinationType == typeof(string) && value is MultipleFillAreaType)
			{
				return ((MultipleFillAreaType)value).Serialize();
			}

			return null;
		}
	}
}
