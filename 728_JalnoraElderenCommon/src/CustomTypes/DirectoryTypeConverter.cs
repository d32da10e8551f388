using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Converts a DirectoryType to and from its location string.
	/// </summary>
	public class DirectoryTypeConverter : TypeConverter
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
			string location = value as string;
			if (location != null)
				return new DirectoryType(location);
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			DirectoryType directory = value as DirectoryType;
			if (destinationType == typeof(string) && directory != null)
				return directory.Location;
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
