/*
 * Holds name/value metadata for an activity and converts it to and from a flat text of
 * "name,value;" pairs. Names are case-insensitive, so adding a name twice in any casing keeps only
 * the last value. When writing, backslash, comma and semicolon are escaped and an empty string is
 * written as \0. When reading, the whole text is unescaped first, then split on ';' into pairs and
 * on ',' into name and value.
 */
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[CustomPropertyFeel]
	[Serializable]
	[TypeConverter(typeof(ActivityMetadataConverter))]
	public class ActivityMetadata
	{
		/// <summary>
		/// The dictionary uses ordinal case-insensitive keys, so "Name" and "name" are the same
		/// entry. Clear builds a new dictionary with the same comparer.
		/// </summary>
		private Dictionary<string, string> m_MetadataIndex;

		public ActivityMetadata()
		{
			m_MetadataIndex = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		}

		public int Count
		{
			get { return m_MetadataIndex.Count; }
		}

		public IEnumerable<KeyValuePair<string, string>> GetMetadataList()
		{
			// This returns the live dictionary. Because Clear swaps in a new dictionary, a
			// sequence obtained before Clear still holds the old entries.
			return m_MetadataIndex;
		}

		public void Clear()
		{
			m_MetadataIndex = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		}

		public void Add(string name, string value)
		{
			m_MetadataIndex[name] = value;
		}

		public string GetValue(string name)
		{
			// An absent name throws KeyNotFoundException and does not return null.
			return m_MetadataIndex[name];
		}
	}

	public class ActivityMetadataConverter : TypeConverter
	{
		private const char SEPARATOR = ';';

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || sourceType == typeof(Jalnora.Common.Properties.KMString) || sourceType == typeof(Jalnora.Common.Properties.StringStorage);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(Jalnora.Common.Properties.KMString) || destinationType == typeof(Jalnora.Common.Properties.StringStorage);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null)
			{
				return null;
			}
			ActivityMetadata metadataList = new ActivityMetadata();
			// Empty entries are dropped, so a trailing ';' or ";;" adds nothing.
			var metadada = UnEscape(value.ToString().Trim()).Split(new char[] { SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string element in metadada)
			{
				// A pair is kept only when it splits into exactly two non-empty parts. For
				// example, "a,1" adds a→1, while "a" or "a,1,2" is skipped.
				string[] pair = element.Trim().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				if (pair.Length == 2)
				{
					metadataList.Add(pair[0], pair[1]);
				}
			}
			return metadataList;
		}

		/// <summary>
		/// A null value, or one that is not ActivityMetadata, gives StringStorage.Null for
		/// StringStorage and null for any other destination.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			ActivityMetadata metadataList = value as ActivityMetadata;

			if (metadataList == null)
			{
				if (destinationType == typeof(Jalnora.Common.Properties.StringStorage)) return Jalnora.Common.Properties.StringStorage.Null;
				return null;
			}
			StringBuilder strBuilder = new StringBuilder();

			foreach (KeyValuePair<string, string> metadadata in metadataList.GetMetadataList())
			{
				// Every pair is followed by the separator. For example, {a:"1", b:""} is written
				// as "a,1;b,\0;".
				strBuilder.AppendFormat("{0},{1}", Escape(metadadata.Key), Escape(metadadata.Value));
				strBuilder.Append(SEPARATOR);
			}

			if (destinationType == typeof(Jalnora.Common.Properties.StringStorage))
			{
				return new Jalnora.Common.Properties.StringStorage(strBuilder.ToString());
			}
			else if(destinationType == typeof(Jalnora.Common.Properties.KMString))
			{
				return new Jalnora.Common.Properties.KMString(strBuilder.ToString());
			}
			else
			{
				return strBuilder.ToString();
			}

		}

		private static string UnEscape(string text)
		{
			// The doubled backslash is replaced first, then \; and \0 and \, in that order.
			return text.Replace("\\\\", "\\").Replace("\\;", ";").Replace("\\0", "").Replace("\\,", ",");
		}

		private static string Escape(string text)
		{
			// An empty string becomes \0 so it still yields a non-empty piece, and UnEscape
			// removes the \0 again.
			if (text.Length == 0) return "\\0";
			return text.Replace("\\", "\\\\").Replace(",", "\\,").Replace(";", "\\;");
		}
	}
}
