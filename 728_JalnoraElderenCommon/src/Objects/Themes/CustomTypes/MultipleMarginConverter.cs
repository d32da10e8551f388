using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	/// <summary>
	/// Converts the shorthand of the four margins to a MultipleMarginType bound to the owning style and back,
	/// as MultipleBoxShadowConverter does for shadows; the SD converter overrides CreateObject.
	/// </summary>
	public class MultipleMarginConverter : StringConverter
	{
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes)
		{
			return TypeDescriptor.GetProperties(value, false);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) ||
				   destinationType == typeof(CssString) ||
				   destinationType == typeof(CssStringDesigner);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			var obj = CreateObject(context.Instance as ThemeStyle);
			obj.StringValue = value != null ? value.ToString() : null;
			return obj;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is string)
			{
				return value;
			}
			else if (value is MultipleMarginType)
			{
				return ((MultipleMarginType)value).Serialize(destinationType);
			}

			return null;
		}

		protected virtual MultipleMarginType CreateObject(ThemeStyle style)
		{
			return new MultipleMarginType(style);
		}
	}
}
