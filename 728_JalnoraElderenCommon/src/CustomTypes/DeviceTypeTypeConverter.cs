using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Converts a DeviceType to and from its identifier string.
	/// </summary>
	public class DeviceTypeTypeConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string id = value as string;
			if (id != null)
				return new DeviceType(id);
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			DeviceType device = value as DeviceType;
			if (destinationType == typeof(string) && device != null)
				return device.Identifier;
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
