/*
 * Converts a data mapping list to and from semicolon-separated text, returned as a plain string,
 * KMString or StringStorage. Each entry holds two or three comma-separated fields: mapped object
 * name, relevant data name and an optional event name. This is the same entry format
 * ApplicationDeclarationConverter uses for its mapping block.
 */
using System;
using System.Text;
using System.ComponentModel;
using Jalnora.Common.Properties;
using System.Globalization;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	public class DataMappingListConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) ||
				sourceType == typeof(KMString) ||
				sourceType == typeof(StringStorage);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) ||
				destinationType == typeof(KMString) ||
				destinationType == typeof(StringStorage);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null) return null;

			// Empty entries are dropped, so a trailing ";" or ";;" adds nothing. Empty or blank
			// input yields an empty list, not null.
			string[] mappings = value.ToString().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			string[] parts;

			DataMappingList list = new DataMappingList();
			foreach (string mappingLine in mappings)
			{
				parts = mappingLine.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				// After empty fields are removed, only two- or three-field entries become
				// mappings. For example "a,b;c,d,E;x" yields two mappings, and "x" is dropped.
				if (parts.Length == 2)
				{
					list.Add(new DataMapping(parts[0], parts[1]));
				}
				if (parts.Length == 3)
				{
					list.Add(new DataMapping(parts[0], parts[1], parts[2]));
				}
			}
			return list;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			DataMappingList mappingsList = value as DataMappingList;
			// Anything other than a DataMappingList converts to null.
			if (mappingsList == null) return null;

			StringBuilder builder = new StringBuilder();
			foreach (DataMapping dataMapping in mappingsList)
			{
				builder.Append(dataMapping.MappedObjectName);
				builder.Append(",");
				builder.Append(dataMapping.RelevantDataName);
				// The event field is written only when it is not blank, so ("a","b","") becomes
				// "a,b;" and reads back as a two-field mapping.
				if (dataMapping.EventName != null && dataMapping.EventName.Trim() != string.Empty)
				{
					builder.Append(",");
					builder.Append(dataMapping.EventName);
				}
				builder.Append(";");
			}

			if (destinationType == typeof(KMString))
				return new KMString(builder.ToString());

			if (destinationType == typeof(StringStorage))
				return new StringStorage(builder.ToString());

			return builder.ToString();
		}
	}
}
