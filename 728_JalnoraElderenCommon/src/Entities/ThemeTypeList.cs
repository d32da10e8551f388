/*
 * Stores a string list as one semicolon-separated string through its type converter, which also
 * reads the list back from string, KMString or StringStorage values. Reading trims the text and
 * drops empty segments, so "a;;b;" becomes [a, b], while blank or null input gives null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Entities
{
	[Serializable]
	[TypeConverter(typeof(ThemeTypeListConverter))]
	class ThemeTypeList : List<string>
	{
		public ThemeTypeList()
		{
		}

		public ThemeTypeList(IEnumerable<string> collection)
			: base(collection)
		{
		}
	}

	class ThemeTypeListConverter : TypeConverter
	{
		private const string SEPARATOR = ";";

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string) || sourceType == typeof(KMString) || sourceType == typeof(StringStorage));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			// KMGuidString is accepted as an output but not as an input.
			return (destinationType == typeof(string) || destinationType == typeof(KMString) || destinationType == typeof(StringStorage) || destinationType == typeof(KMGuidString));
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// Only the whole string is trimmed; the items keep their spaces, so "a; b" yields "a"
			// and " b".
			string str = (value != null) ? value.ToString().Trim() : null;
			if (string.IsNullOrEmpty(str))
				return null;

			return new ThemeTypeList(str.Split(new string[] { SEPARATOR }, StringSplitOptions.RemoveEmptyEntries));
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			ThemeTypeList list = value as ThemeTypeList;
			if (list == null)
				return null;

			// Items are joined without escaping, so an item containing a semicolon reads back as
			// two items.
			string str = string.Join(SEPARATOR, list);
			if (destinationType == typeof(StringStorage))
				return new StringStorage(str);

			if (destinationType == typeof(KMString))
				return new KMString(str);
			if (destinationType == typeof(KMGuidString))
				return new KMGuidString(str);

			return str;
		}
	}
}
