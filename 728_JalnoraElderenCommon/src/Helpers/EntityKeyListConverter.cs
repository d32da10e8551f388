/*
 * Serializes a sequence of EntityKey values to an XML string and back. Each key is wrapped in a
 * KBObjectReference and turned into text by the TypeConverter registered for that type via
 * StringStorage; reading reverses the same path. The document has an Entities root carrying a
 * Version attribute and one Entity element per key, and WriteKeys and ReadKeys are public so other
 * XML writers and readers can embed the same element list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Helpers
{
	public class EntityKeyListConverter
	{
		static class PropNames
		{
            public const string Entities = "Entities";
			public const string Entity = "Entity";
			public const string Version = "Version";
		}

		/// <summary>
		/// Written as the Version attribute of the root.
		/// </summary>
		private const int version = 0;
		
		#region Public methods

		public static string ConvertToString(IEnumerable<EntityKey> keys, ITypeDescriptorContext context)
		{
			// A null sequence gives an empty string rather than an XML document.
			if (keys == null)
				return "";
            
			using (StringWriter stringWriter = new StringWriter())
			{
				using (XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter))
				{
					XmlWriterHelper writer = new XmlWriterHelper(xmlWriter);

					xmlWriter.WriteStartDocument();

					WriteKeyList(writer, context, keys);

					xmlWriter.WriteEndDocument();
				}
				// Read after the XML writer is disposed, so all output has been flushed into the
				// string.
				return stringWriter.ToString();
			}
		}

        private static void WriteKeyList(XmlWriterHelper writer, ITypeDescriptorContext context, IEnumerable<EntityKey> keys)
        {
            writer.BeginNode(PropNames.Entities);
			writer.WriteAttribute(PropNames.Version, version.ToString());
            WriteKeys(writer, context, keys, "", PropNames.Entity);
            writer.EndNode();
        }

        /// <summary>
        /// If no converter can produce StringStorage, nothing is written, not even the outer node.
        /// Keys whose conversion gives no StringStorage are skipped, and an empty outerNode writes
        /// the elements directly under the current node.
        /// </summary>
        public static void WriteKeys(XmlWriterHelper writer, ITypeDescriptorContext context, IEnumerable<EntityKey> keys, string outerNode, string elementName)
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
            if (converter == null || !converter.CanConvertTo(context, typeof(StringStorage)))
            {
                return;
            }

            if (!string.IsNullOrEmpty(outerNode))
            {
                writer.BeginNode(outerNode);
            }

            foreach (EntityKey key in keys)
            {
                KBObjectReference reference = new KBObjectReference(key);
                StringStorage storage = converter.ConvertTo(context, CultureInfo.InvariantCulture, reference, typeof(StringStorage)) as StringStorage;
                if (storage != null)
                {
                    writer.WriteElement(elementName, storage.ToString());
                }
            }
            
            if (!string.IsNullOrEmpty(outerNode))
            {
                writer.EndNode();
            }            
        }

		/// <summary>
		/// Null or empty input yields an empty array; malformed XML throws from LoadXml.
		/// </summary>
		public static IEnumerable<EntityKey> ConvertFromString(string entityKeyListXml, ITypeDescriptorContext context)
		{
			if (!string.IsNullOrEmpty(entityKeyListXml))
			{
				XPathNavigator nav = GetPathNavigator(entityKeyListXml);
				if (nav != null)
				{
					return ReadKeys(nav, context, PropNames.Entity);
				}
			}
			return new EntityKey[0];
		}

		private static XPathNavigator GetPathNavigator(string entityKeyListXml)
		{
			XmlDocument doc = new XmlDocument();
			// Clearing the resolver keeps the parser from fetching external resources named by the
			// XML.
			doc.XmlResolver = null;
			doc.LoadXml(entityKeyListXml);
			XPathNavigator nav = doc.CreateNavigator();
			// The result is ignored: without an Entities root the navigator stays at the document
			// root and the relative path is evaluated from there.
			nav.MoveToChild(PropNames.Entities, "");

			return nav;
		}

		/// <summary>
		/// Lazy iterator: the converter checks run only when enumeration starts. Empty element
		/// values and values the converter cannot turn into a KBObjectReference are skipped.
		/// </summary>
		public static IEnumerable<EntityKey> ReadKeys(XPathNavigator navigator, ITypeDescriptorContext context, string xPath)
		{
			if (navigator == null)
				yield break;

			TypeConverter converter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
			if (converter == null)
				yield break;

			if (!converter.CanConvertTo(context, typeof(StringStorage)))
				yield break;

			foreach (XPathNavigator findNav in navigator.Select(xPath))
			{
				string value = findNav.Value;
				if (!string.IsNullOrEmpty(value))
				{
					StringStorage storage = new StringStorage(value);
					KBObjectReference reference = converter.ConvertFrom(context, CultureInfo.InvariantCulture, storage) as KBObjectReference;
					if (reference != null)
					{
						yield return reference.EntityKey;
					}							
				}
			}
		}
		#endregion	
	}
}
