/*
 * Helpers shared by property converters: they map booleans to and from single-letter "T"/"F" text,
 * and they turn stored text into a KBObjectReference by wrapping it in the storage type the caller
 * names before handing it to the given converter.
 */
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.Converters
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using Jalnora.Common.Properties;
	using Jalnora.Architecture.Common.Objects;

	static internal class ConverterUtils
	{
		/// <summary>
		/// Trims and upper-cases first, so " t " gives true, while any other text, including "F" or
		/// "", gives false.
		/// </summary>
		static public bool ConvertToBool(string value)
		{
			return value.Trim().ToUpper() == "T";
		}

		static public string ConvertToString(bool value)
		{
			return (value) ? "T" : "F";
		}

		static public KBObjectReference DeserializeKBObjectReference(TypeConverter converter, ITypeDescriptorContext context, CultureInfo culture, Type type, string value)
		{
			KBObjectReference reference = null;
			if (type == typeof(Jalnora.Common.Properties.KMString))
			{
				reference = converter.ConvertFrom(context, culture, new Jalnora.Common.Properties.KMString(value)) as KBObjectReference;
			}
			if (type == typeof(Jalnora.Common.Properties.StringStorage))
			{
				reference = converter.ConvertFrom(context, culture, new Jalnora.Common.Properties.StringStorage(value)) as KBObjectReference;
			}
			if (type == typeof(string))
			{
				reference = converter.ConvertFrom(context, culture, value) as KBObjectReference;
			}
			return reference;
		}
	}
}
