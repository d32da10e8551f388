using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	/// <summary>
	/// Converts a font shorthand string to a ThemeFontType bound to the owning style and back;
	/// the title, lines and SD converters derive from it.
	/// </summary>
	public class ThemeFontTypeConverter : StringConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return new ThemeFontType(context.Instance as ThemeStyle) { StringValue = value != null ? value.ToString() : null };
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is string)
			{
				return value;
			}
			else if (destinationType == typeof(string) && value is ThemeFontType)
			{
				return ((ThemeFontType)value).Serialize();
			}

			return null;
		}
	}
}
