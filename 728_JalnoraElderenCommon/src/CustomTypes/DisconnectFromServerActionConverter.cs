using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Shows a DisconnectFromServerAction by its fixed text; any string converts back to a new
	/// instance, since the action holds no state.
	/// </summary>
	public class DisconnectFromServerActionConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return new DisconnectFromServerAction();
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return new DisconnectFromServerAction().ToString();
		}
	}
}
