/*
 * Keeps a part's help texts keyed by the entity key string of each text's language, and converts
 * them to and from UTF-8 XML: a Help root with one Item per text, holding the text as CDATA in
 * Content and the language key in LanguageReference. Loading turns each LanguageReference into a
 * KBObjectReference through the type converter, using a descriptor context that carries the part's
 * model, and keeps only items whose language resolves in that model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.IPC;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	public class HelpItemsCollection : BaseDictionary<string, HelpItem>
	{
		private readonly TypeConverter m_converter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
		/// <summary>
		/// No byte order mark, and invalid byte sequences throw instead of being replaced with
		/// substitute characters.
		/// </summary>
		private static Encoding m_Encoding = new UTF8Encoding(false, true);

		public HelpItemsCollection() : base() { }
		public HelpItemsCollection(IDictionary<string, HelpItem> items) : base(items) { }

		public void OnContentChanged(EventArgs e)
		{
			base.OnDataChanged(this, e);
		}

		internal TypeConverter Converter { get { return m_converter; } }

		private static string GetText(XmlNode node, string name)
		{
			return node.SelectSingleNode(name).InnerText;
		}

		private static string GetCDataValue(XmlNode node, string query)
		{
			XmlNode n = node.SelectSingleNode(query);

			// Only a CDATA first child counts; plain text content or a missing element reads as an
			// empty string.
			if (n != null && n.ChildNodes.Count > 0 && n.ChildNodes[0] is XmlCDataSection)
			{
				return ((XmlCDataSection)n.ChildNodes[0]).Value;
			}
			return string.Empty;
		}

		internal void FromByteArray(HelpPart part, byte[] data)
		{
			if (data == null || data.Length == 0)
				return;

			try
			{
				XmlDocument document = new XmlDocument();
				document.LoadXml(m_Encoding.GetString(data));

				ITypeDescriptorContext context = new TypeDescriptorContext(null, part.Model);

				foreach (XmlNode itemNode in document.SelectNodes("Help/Item"))
				{
					KBObjectReference @ref = m_converter.ConvertFrom(context, CultureInfo.InvariantCulture,
						new StringStorage(GetText(itemNode, "LanguageReference"))) as KBObjectReference;

					if (@ref != null && @ref.GetKBObject(part.Model) != null)
					{
						HelpItem item = new HelpItem(part, @ref);
						item.Content = GetCDataValue(itemNode, "Content");
						base.Add(@ref.EntityKey.ToString(), item);
					}
				}
			}
			catch (XmlException) { }
		}

		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "Exception is never displayed")]
		internal byte[] ToByteArray()
		{
			// Reporting this encoding makes XmlWriter declare UTF-8 in the XML header, matching
			// the bytes produced below.
			using (StringWriter writer = new Utf8StringWriter(m_Encoding))
			{
				using (XmlWriter xtw = XmlWriter.Create(writer))
				{
					xtw.WriteStartDocument();
					xtw.WriteStartElement("Help");

					foreach (HelpItem item in this.Values)
					{
						xtw.WriteStartElement("Item");
						{
							xtw.WriteStartElement("Content");
							xtw.WriteCData(item.Content);
							xtw.WriteEndElement();

							xtw.WriteElementString("LanguageReference",
								(item.Language != null && item.Language.EntityKey != null) ?
								item.Language.EntityKey.ToString() : string.Empty
							);
						}
						xtw.WriteEndElement();
					}
					
					xtw.WriteEndElement();
					xtw.WriteEndDocument();
				}

				return m_Encoding.GetBytes(writer.ToString());
			}
		}

		private class Utf8StringWriter : StringWriter
		{
			private Encoding m_Encoding;

			public Utf8StringWriter(Encoding encoding)
			{
				m_Encoding = encoding;
			}

			public override Encoding Encoding { get { return m_Encoding; } }
		}
	}
}
