using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	/// <summary>
	/// Converts the effect shorthand to the effect type its subclass makes (enter or close), bound
	/// to the owning ThemeStyle, and back, as the other composite converters of this folder do.
	/// </summary>
	public abstract class MultipleEffectConverter : StringConverter
	{
		protected abstract MultipleEffectType CreateObject(ThemeStyle style);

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
			MultipleEffectType type = CreateObject(context.Instance as ThemeStyle);
			type.StringValue = value != null ? value.ToString() : null;
			return type;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is string)
			{
				return value;
			}
			else if (destinationType == typeof(string) && value is MultipleEffectType)
			{
				return ((MultipleEffectType)value).Serialize();
			}

			return null;
		}
	}
}
