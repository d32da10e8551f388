/*
 * Converts a dynamic form declaration to and from indented XML text, returned as a plain string,
 * KMString or StringStorage. Both directions share one XmlSerializer for the declaration type,
 * with element mappings registered as an extra type. The serializer is created on first use and
 * then kept.
 */
using System;
using System.Text;
using System.ComponentModel;
using Jalnora.Common.Properties;
using System.IO;
using System.Xml.Serialization;
using Jalnora.Aldanix.Common.CustomTypes;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	public class DynamicFormDeclarationConverter : TypeConverter
	{
		/// <summary>
		/// Kept for reuse, so the serializer for these types is built only once per process.
		/// </summary>
		private static XmlSerializer s_XmlSerializer;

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
			if (value == null)
				return null;

			string val = value.ToString();

			// Deserializes from value.ToString(), so KMString and StringStorage inputs must render
			// their XML text there. Anything that is not a declaration becomes null.
			return val != null ? GetXmlSerializer().Deserialize(new StringReader(val)) as DynamicFormDeclaration : null;
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "There is a null check in the ConvertTo method")]
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			DynamicFormDeclaration decl = value as DynamicFormDeclaration;
			// Anything other than a DynamicFormDeclaration converts to null.
			if (decl == null)
				return null;

			XmlSerializer ser = GetXmlSerializer();

			StringBuilder stb = new StringBuilder();
			// Output is tab-indented with the platform's newline.
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.IndentChars = "\t";
			settings.NewLineChars = Environment.NewLine;
			using (XmlWriter writer = XmlWriter.Create(stb, settings))
			{
				ser.Serialize(writer, decl);
				// The result is wrapped only after serialization into the builder, and the same
				// text is returned for all three destination types.
				if (destinationType == typeof(StringStorage))
				{
					return new StringStorage(stb.ToString());
				}
				else if (destinationType == typeof(KMString))
				{
					return new KMString(stb.ToString());
				}
				else
				{
					return stb.ToString();
				}
			}
		}
		
		/// <summary>
		/// The extra type list lets the serializer handle the ElementMappings items.
		/// </summary>
		private static XmlSerializer GetXmlSerializer()
		{
			return s_XmlSerializer ?? (s_XmlSerializer = new XmlSerializer(typeof(DynamicFormDeclaration), new Type[] { typeof(DynamicFormElementMapping) }));
		}
	}
}
