// Written from its callers: the text-valued property types (KBObjectReferenceListText, ActivityDocumentListText,
// BusinessProcessDocumentListText) name it as their converter; each has a constructor taking its text.
using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Aldanix.Common.CustomTypes
{
	/// <summary>
	/// Converts a text-valued property type to and from its text (ToString, and its string constructor).
	/// </summary>
	public class TextPropertyConverter : TypeConverter
	{
		private readonly Type m_Type;

		public TextPropertyConverter()
		{
		}

		public TextPropertyConverter(Type type)
		{
			m_Type = type;
		}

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
			string text = value as string;
			if (text != null)
			{
				Type type = m_Type ?? (context != null && context.PropertyDescriptor != null ? context.PropertyDescriptor.PropertyType : null);
				if (type != null && type != typeof(string))
					return Activator.CreateInstance(type, text);
				return text;
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
				return value == null ? string.Empty : value.ToString();
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
