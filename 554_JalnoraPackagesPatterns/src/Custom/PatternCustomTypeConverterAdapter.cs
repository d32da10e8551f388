/*
 * Adapts a standard TypeConverter to the pattern custom-type conversion interface, choosing the
 * intermediate type and culture by the purpose of the conversion. Both directions build a
 * descriptor context from the element's attribute collection and the named attribute's property
 * descriptor. Import/export goes through KMString, and database storage goes through
 * StringStorage, when the converter supports them. Otherwise plain strings are used: reading uses
 * the current culture, user-interface output uses the current culture, and all other output uses
 * the invariant culture.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Custom
{
	public class PatternCustomTypeConverterAdapter : IPatternCustomTypeConverter
	{
		private TypeConverter m_TypeConverter;

		public PatternCustomTypeConverterAdapter(TypeConverter typeConverter)
		{
			m_TypeConverter = typeConverter;
		}

		public object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue)
		{
			// Null or empty text converts to null without consulting the converter.
			if (string.IsNullOrEmpty(strValue))
				return null;

			ITypeDescriptorContext context = new TypeDescriptorContext(element.Attributes.GetPropertyDescriptor(attribute.Name), element.Attributes);
			if (source == CustomTypeConversion.ImportExport && m_TypeConverter.CanConvertFrom(typeof(KMString)))
				return m_TypeConverter.ConvertFrom(context, CultureInfo.InvariantCulture, new KMString(strValue));

			if (source == CustomTypeConversion.Database && m_TypeConverter.CanConvertFrom(typeof(StringStorage)))
				return m_TypeConverter.ConvertFrom(context, CultureInfo.InvariantCulture, new StringStorage(strValue));

			// Fallback path: any other source, or a converter that lacks the wrapper type, parses
			// the text with the current culture.
			return m_TypeConverter.ConvertFromString(context, CultureInfo.CurrentCulture, strValue);
		}

		public string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value)
		{
			// A null value, or a value whose ToString is empty, becomes an empty string.
			if (value == null || string.IsNullOrEmpty(value.ToString()))
				return string.Empty;

			CultureInfo culture = CultureInfo.InvariantCulture;
			ITypeDescriptorContext context = new TypeDescriptorContext(element.Attributes.GetPropertyDescriptor(attribute.Name), element.Attributes);
			Type stringType = typeof(string);
			if (target == CustomTypeConversion.ImportExport && m_TypeConverter.CanConvertTo(typeof(KMString)))
			{
				stringType = typeof(KMString);
			}
			else if (target == CustomTypeConversion.Database && m_TypeConverter.CanConvertFrom(typeof(StringStorage)))
			{
				stringType = typeof(StringStorage);
			}
			else if (target == CustomTypeConversion.UserInterface)
			{
				// Only user-interface output is culture-sensitive. Import/export and database
				// output stay invariant even when they fall back to a plain string.
				culture = CultureInfo.CurrentCulture;
			}
			
			object strValue = m_TypeConverter.ConvertTo(context, culture, value, stringType);
			// A null conversion result is returned as an empty string.
			return strValue == null ? string.Empty : strValue.ToString();
		}
	}
}
