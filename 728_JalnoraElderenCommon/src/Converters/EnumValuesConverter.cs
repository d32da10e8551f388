/*
 * Converts enumeration value lists (EnumValues) between objects and three stored forms: plain text
 * for string, text with a different field order for KMString, and XML wrapped in StringStorage.
 * ConvertFrom uses Split to cut the text at unescaped separators, reads each entry as three
 * comma-separated fields, unescapes them and validates the name. ConvertTo builds the same text
 * with Escape. Description and image share one field, joined by an unescaped pipe. The XML form is
 * handled by EnumValuesXmlConverter, which stores the image as an entity id rather than a name.
 */
using System;
using System.ComponentModel;
using System.Text;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Common;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Converters
{
	public class EnumValuesConverter : TypeConverter
	{
		#region TypeConverter implementation
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || sourceType == typeof(StringStorage) || sourceType == typeof(KMString);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(StringStorage) || destinationType == typeof(KMString);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (value == null)
				return null;

			KBModel model = PropertyContextHelper.GetModel(context);
			EnumValues enumValues = null;
			if (value.GetType() == typeof(string) || value.GetType() == typeof(KMString))
			{
				if (value.ToString().Trim().Length == 0)
					return null;

				bool kmString = value.GetType() == typeof(KMString);

				// Split leaves escape sequences in place, so an escaped separator such as "\;"
				// stays inside its field until UnEscape removes the backslash.
				string[] parts = Split(value.ToString(), ';');
				string[] values = new string[parts.Length * 3];
				int index = 0;
				foreach (string part in parts)
				{
					string[] valueparts = Split(part, ',');
					// Each entry must have exactly three fields, so a missing field or an extra
					// unescaped comma rejects the whole input.
					if (valueparts.Length != 3)
						throw new GxException(Messages.MEInvalidValue);
					values[index++] = valueparts[0];
					values[index++] = valueparts[1];
					values[index++] = valueparts[2];
				}

				int remainder = values.Length % 3;//585147 - InputSelectionOption incluye una celda extra.
				if (values == null || (remainder != 0 && remainder != 1))
					throw new GxException(Messages.MEInvalidValue);
				enumValues = new EnumValues();
				index = 0;
				while (index < values.Length - remainder)
				{
					EnumValue evalue = new EnumValue();

					if (kmString)
					{
						string enumValue = UnEscape(values[index++]);
						// ConvertTo joins entries with "; ", so every entry after the first starts
						// with a space. With KMString that space lands on the value, which is not
						// trimmed. Example: "A, x, d; B, y, e" gives value "A" for the first
						// entry, and " B" becomes "B" for the second.
						if (index > 1)//patch for solving issue: 78420, by reading the whole value after the first value
							enumValue = enumValue.Substring(1);
						evalue.Value = enumValue;
						evalue.Name = UnEscape(values[index++]).Trim();

						DecodeDescriptionAndImage(model, values[index++], evalue);
					}
					else
					{
						evalue.Name = UnEscape(values[index++]).Trim();
						DecodeDescriptionAndImage(model, values[index++], evalue);

						// In the string form the value is the third field and always follows ", ",
						// so its leading space is dropped; unlike the name, it is not otherwise
						// trimmed.
						evalue.Value = (UnEscape(values[index++])).Substring(1);

					}

					if (string.IsNullOrWhiteSpace(evalue.Name))
						throw new GxException(Messages.MENameOfAnEnumValueCannotBeEmpty);

					if (!EnumValues.IsValidName(evalue.Name))
						throw new GxException(Messages.FormatMEInvalidNameForEnumValue(evalue.Name));

					if (evalue.Value == null)
						throw new GxException(Messages.FormatME_HasNoValueDefined(evalue.Name));

					enumValues.Values.Add(evalue);
				}
			}
			else if (value.GetType() == typeof(StringStorage))
			{
				enumValues = EnumValuesXmlConverter.FromXml(model, (StringStorage)value);
			}
			else
				throw new GxException(Messages.FormatCannotConvertEnumValueTo_Type(value.GetType().Name));

			return enumValues;
		}

		/// <summary>
		/// Splits a trimmed field at its last pipe into description and image name. The pipe counts
		/// only when it has a character on each side and no backslash before it; otherwise the
		/// whole field becomes the description. Example: "Red|carIcon" gives description "Red" and
		/// looks up image "carIcon", while "Red\|x" gives "Red|x". An image name that Image.GetKey
		/// cannot resolve leaves Image unset without error.
		/// </summary>
		private void DecodeDescriptionAndImage(KBModel model, string str, EnumValue evalue)
		{
			if (string.IsNullOrWhiteSpace(str))
				return;

			str = str.Trim();

			if (str.Contains("|"))
			{
				int pipep = str.LastIndexOf("|");

				if (pipep >= 1 && pipep <= str.Length - 2 && str[pipep - 1] != '\\')
				{
					string descr = str.Substring(0, pipep);
					string img = str.Substring(pipep + 1);
					EntityKey key = Image.GetKey(model, img);

					evalue.Description = UnEscape(descr);

					if (key != null)
						evalue.Image = new KBObjectReference(key);
					return;
				}
			}

			evalue.Description = UnEscape(str);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (value == null)
				return null;

			KBModel model = PropertyContextHelper.GetModel(context);
			EnumValues evs = value as EnumValues;
			if (destinationType == typeof(string) || destinationType == typeof(KMString))
			{
				StringBuilder sb = new StringBuilder();

				bool kmString = destinationType == typeof(KMString);
				foreach (EnumValue evalue in evs.Values)
				{
					if (sb.Length > 0) sb.Append("; ");

					string descriptionAndImg = EncodeDescriptionAndImage(model, evalue);

					if (kmString)
					{
						sb.Append(string.Format("{0}, {1}, {2}", Escape(evalue.Value), Escape(evalue.Name), descriptionAndImg));
					}
					else
					{
						sb.Append(string.Format("{0}, {1}, {2}", Escape(evalue.Name), descriptionAndImg, Escape(evalue.Value)));
					}
				}
				// An empty list yields null, or a KMString wrapping null, instead of an empty
				// string.
				if (kmString)
					return new KMString(sb.Length > 0 ? sb.ToString() : null);
				else
					return (sb.Length > 0) ? sb.ToString() : null;
			}
			else if (destinationType == typeof(StringStorage))
			{
				return EnumValuesXmlConverter.ToXml(model, evs);
			}
			else
				throw new GxException(Messages.MEUnknownTypeToConvert);
		}

		private string EncodeDescriptionAndImage(KBModel model, EnumValue evalue)
		{
			if (evalue.HasImage())
				return Escape(evalue.Description) + "|" + evalue.Image.GetName(model);

			return Escape(evalue.Description);
		}
		#endregion

		/// <summary>
		/// Cuts text at each unescaped separator and keeps both a backslash and the character after
		/// it, so UnEscape can still read them. No final empty piece is added: "a,b," gives two
		/// pieces, while "a,,b" gives three, the middle one empty.
		/// </summary>
		private string[] Split(string text, char separator)
		{
			List<string> v = new List<string>();
			bool nextChar = false;
			StringBuilder sb = new StringBuilder();
			foreach (char c in text)
			{
				if (nextChar)
				{
					sb.Append(c);
					nextChar = false;
					continue;
				}
				if (c == separator)
				{
					v.Add(sb.ToString());
					sb = new StringBuilder();
					continue;
				}
				sb.Append(c);
				if (c == '\\')
					nextChar = true;
			}
			if (sb.Length > 0)
				v.Add(sb.ToString());
			return v.ToArray();
		}
		/// <summary>
		/// A backslash followed by \, ;, , or | keeps that character; followed by anything else,
		/// both are dropped. This is how the "\0" written for empty text reads back as "".
		/// </summary>
		private string UnEscape(string text)
		{
			if (text == null) return null;
			bool nextChar = false;
			StringBuilder sb = new StringBuilder();
			foreach (char c in text)
			{
				if (nextChar)
				{
					if(c == '\\' || c == ';' || c == ',' || c=='|')
						sb.Append(c);
					nextChar = false;
					continue;
				}
				if (c == '\\')
				{
					nextChar = true;
					continue;
				}
				sb.Append(c);
			}
			return sb.ToString();
		}
		/// <summary>
		/// Null and empty both become "\0", so after a round trip they read back as "" rather than
		/// null. Backslashes are doubled first so the backslashes added for the other characters
		/// are not escaped again.
		/// </summary>
		private string Escape(string text)
		{
			if (text == null || text.Length == 0) return "\\0";
			return text.Replace("\\", "\\\\").Replace(",", "\\,").Replace(";", "\\;").Replace("|", "\\|");
		}
	}

	/// <summary>
	/// Uses an EnumValues root with a Values element holding one EnumValue element per entry, each
	/// with Name, Description, Value and Image children.
	/// </summary>
	internal static class EnumValuesXmlConverter
	{
		private const string FIELD_NAME = "Name";
		private const string FIELD_DESCRIPTION = "Description";
		private const string FIELD_IMAGE = "Image";
		private const string FIELD_VALUE = "Value";

		public static StringStorage ToXml(KBModel model, EnumValues values)
		{
			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.AppendChild(xmlDoc.CreateElement("EnumValues"));
			System.Xml.XmlNode enumNodes = xmlDoc.DocumentElement.AppendChild(xmlDoc.CreateElement("Values"));

			foreach (EnumValue evalue in values.Values)
			{
				System.Xml.XmlNode eNode = enumNodes.AppendChild(xmlDoc.CreateElement("EnumValue"));

				FieldToXml(eNode, FIELD_NAME, evalue.Name);
				FieldToXml(eNode, FIELD_DESCRIPTION, evalue.Description);
				FieldToXml(eNode, FIELD_VALUE, evalue.Value);

				if (evalue.HasImage())
					FieldToXml(eNode, FIELD_IMAGE, evalue.Image.EntityKey.Id.ToString());
			}

			StringBuilder sb = new StringBuilder();
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.Indent = false;
			settings.OmitXmlDeclaration = true;
			using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb, settings))
			{
				xmlDoc.WriteTo(writer);
			}

			return new StringStorage(sb.ToString());
		}

		/// <summary>
		/// Null or empty fields get no element, and the return value tells whether one was written.
		/// </summary>
		private static bool FieldToXml(System.Xml.XmlNode evNode, string fieldName, string fieldValue)
		{
			if (!string.IsNullOrEmpty(fieldValue))
			{
				System.Xml.XmlNode fieldNode = evNode.OwnerDocument.CreateElement(fieldName);
				evNode.AppendChild(fieldNode);
				fieldNode.InnerText = fieldValue;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Absent fields read back as "", not null, and whitespace inside elements is kept. An
		/// image id that does not parse, or that names no existing Image in the model, is ignored.
		/// Entries are not validated here, unlike on the text path.
		/// </summary>
		public static EnumValues FromXml(KBModel model, StringStorage str)
		{
			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.PreserveWhitespace = true;
			xmlDoc.LoadXml(str.ToString());

			EnumValues values = new EnumValues();

			foreach (System.Xml.XmlNode eNode in xmlDoc.SelectNodes("EnumValues/Values/EnumValue"))
			{
				EnumValue evalue = new EnumValue();
				evalue.Name = FieldFromXml(eNode, FIELD_NAME);
				evalue.Description = FieldFromXml(eNode, FIELD_DESCRIPTION);
				evalue.Value = FieldFromXml(eNode, FIELD_VALUE);
				int id;
				string imgId = FieldFromXml(eNode, FIELD_IMAGE);
				if (!String.IsNullOrEmpty(imgId) && Int32.TryParse(imgId, out id))
				{
					EntityKey imgKey = new EntityKey(ObjClass.Image, id);
					if (model.Objects.Exists(imgKey.Type, imgKey.Id))
					{
						evalue.Image = new KBObjectReference(imgKey);
					}
				}

				values.Values.Add(evalue);
			}

			return values;
		}

		private static string FieldFromXml(System.Xml.XmlNode evNode, string fieldName)
		{
			System.Xml.XmlNode fieldNode = evNode.SelectSingleNode(fieldName);
			if (fieldNode != null)
				return fieldNode.InnerText;
			return "";
		}
	}
}
