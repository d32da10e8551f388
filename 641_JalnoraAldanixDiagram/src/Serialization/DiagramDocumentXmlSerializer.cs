/*
 * Converts a DiagramDocument to and from an indented XML string. The root element carries a
 * version attribute, then an optional Header, then a Layers element that lists each layer with its
 * elements. Element serializers are registered per runtime type and passed to each pass in a
 * DiagramXmlSerializationContext, which also lets a serializer find another by XML name while
 * reading. Deserialize clears the document and turns automatic naming off. It rebuilds the layers
 * and elements, then resolves the references that elements postponed, and only after that turns
 * naming back on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram.Serialization
{
	public class DiagramDocumentXmlSerializer
	{
		public const string TAG_DIAGRAM_DOCUMENT	= "DiagramDocument";
		public const string TAG_HEADER				= "Header";
		public const string TAG_LAYERS				= "Layers";
		public const string TAG_LAYER				= "Layer";
		public const string TAG_ELEMENTS			= "Elements";

		public const string ATTR_DOCUMENT_VERSION	= "version";
		public const string ATTR_LAYER_ID			= "id";
		public const string ATTR_DEFAULT_LAYER_ID	= "defaultLayerId";

		/// <summary>
		/// Keyed by the element's runtime type. Registering a second serializer for the same type
		/// replaces the first.
		/// </summary>
		private readonly Dictionary<Type, DiagramElementXmlSerializer> m_ElementSerializers;

		public DiagramDocumentXmlSerializer()
		{
			m_ElementSerializers = new Dictionary<Type, DiagramElementXmlSerializer>();
		}

		public void RegisterElementSerializer(DiagramElementXmlSerializer serializer)
		{
			if (serializer == null)
			{
				throw new ArgumentNullException("Diagram element serializer cannot be null.");
			}

			m_ElementSerializers[serializer.ElmentType] = serializer;
		}

		public virtual string Serialize<TStorageKind>(DiagramDocument document, DiagramXmlSerializationOptions options) where TStorageKind: IStringInitialize
		{
			DiagramXmlSerializationContext context = new DiagramXmlSerializationContext(document, m_ElementSerializers, options);

			StringBuilder sb = new StringBuilder();
			using (XmlTextWriter writer = new XmlTextWriter (new StringWriter(sb)))
			{
				writer.Indentation = 3;
				writer.Formatting = System.Xml.Formatting.Indented;

				writer.WriteStartElement (TAG_DIAGRAM_DOCUMENT);
					writer.WriteAttributeString(ATTR_DOCUMENT_VERSION, document.Version.ToString());

					SerializeHeader<TStorageKind>(writer, context);

					writer.WriteStartElement(TAG_LAYERS);
						if (document.Layers.DefaultLayer != null)
						{
							// The default layer is stored by id on the Layers element and looked
							// up by that id once all layers have been read.
							writer.WriteAttributeString(ATTR_DEFAULT_LAYER_ID, document.Layers.DefaultLayer.Id.ToString());
						}

						foreach (DiagramLayer layer in document.Layers)
						{
							writer.WriteStartElement(TAG_LAYER);
								writer.WriteAttributeString(ATTR_LAYER_ID, layer.Id.ToString());
							
								writer.WriteStartElement(TAG_ELEMENTS);
									foreach (DiagramElement element in layer)
									{
										// The lookup uses the exact runtime type, so each subclass
										// needs its own registration.
										DiagramElementXmlSerializer serializer = m_ElementSerializers[element.GetType()];
										if (serializer != null)
										{
											serializer.Serialize<TStorageKind>(writer, element, context);
										}
									}
								writer.WriteEndElement();
							writer.WriteEndElement();

						}
					writer.WriteEndElement();
				writer.WriteEndElement();


			}
			return sb.ToString();
		}

		public virtual void Deserialize<TStorageKind>(string xml, DiagramDocument document) where TStorageKind : IStringInitialize, new()
		{
			document.Clear();

			// Reading always uses new default options, whatever options were used when writing.
			DiagramXmlSerializationContext context = new DiagramXmlSerializationContext(document, m_ElementSerializers, new DiagramXmlSerializationOptions());

			// AutoAssignNames stays false for the whole load, including delayed reference
			// processing, and is set back to true only when the method returns normally.
			document.AutoAssignNames = false;
			using (XmlTextReader reader = new XmlTextReader(new StringReader(xml)))
			{
				reader.WhitespaceHandling = WhitespaceHandling.None;

				// The first node read must be the DiagramDocument element itself; otherwise an
				// XmlException is thrown.
				reader.Read();
				if (reader.LocalName != TAG_DIAGRAM_DOCUMENT)
				{
					throw new XmlException(GetInvalidNodeErrorMsg(TAG_DIAGRAM_DOCUMENT, reader.LocalName));
				}

				string version = reader.GetAttribute(ATTR_DOCUMENT_VERSION);
				if (version != null)
				{
					document.Version = XmlConvert.ToInt32(version);
				}

				// Header and Layers are each handed a subtree reader. Other nodes are passed over.
				while (reader.Read())
				{
					if (reader.LocalName == TAG_HEADER)
					{
						DeserializeHeader<TStorageKind>(reader.ReadSubtree(), context);
						continue;
					}
					if (reader.LocalName == TAG_LAYERS)
					{
						DeserializeLayers<TStorageKind>(reader.ReadSubtree(), context);
						continue;
					}
				}
			}

			// Delayed references are resolved only after every layer has been loaded, so targets
			// anywhere in the document exist by then.
			foreach (DiagramElement element in context.GetElementsWithDelayedReferences())
			{
				DiagramElementXmlSerializer serializer = context.GetElementSerializerByType(element.GetType());
				serializer.ProcessDelayedReferences(element, context);
			}
			document.AutoAssignNames = true;
		}

		protected virtual void DeserializeHeader<TStorageKind>(XmlReader reader, DiagramXmlSerializationContext context) where TStorageKind : IStringInitialize, new()
		{
		}

		protected virtual void DeserializeLayers<TStorageKind>(XmlReader reader, DiagramXmlSerializationContext context) where TStorageKind : IStringInitialize, new()
		{
			if (reader.Read())
			{
				if (reader.LocalName != TAG_LAYERS)
				{
					throw new XmlException(GetInvalidNodeErrorMsg(TAG_LAYERS, reader.LocalName));
				}

				// Existing layers are removed before the stored ones are added, so the document
				// ends up with exactly the layers found in the XML.
				context.Document.Layers.Clear();

				string defaultLayerId = reader.GetAttribute(ATTR_DEFAULT_LAYER_ID);

				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						// Only Layer elements may appear directly under Layers; anything else
						// stops the load with an XmlException.
						if (reader.Name != TAG_LAYER)
						{
							throw new XmlException(GetInvalidNodeErrorMsg(TAG_LAYER, reader.Name));
						}

						DeserializeLayer<TStorageKind>(reader.ReadSubtree(), context);
					}
				}

				if (defaultLayerId != null)
				{
					context.Document.Layers.DefaultLayer = context.Document.Layers.GetLayerById(XmlConvert.ToInt32(defaultLayerId));
				}
			}
		}

		protected virtual void DeserializeLayer<TStorageKind>(XmlReader reader, DiagramXmlSerializationContext context) where TStorageKind : IStringInitialize, new()
		{
			if(reader.Read())
			{
				// The id attribute is required: XmlConvert.ToInt32 throws on a missing or
				// non-numeric value.
				DiagramLayer layer = new DiagramLayer(context.Document) { Id = XmlConvert.ToInt32(reader.GetAttribute(ATTR_LAYER_ID)) };
				context.Document.Layers.Add(layer);

				// The second Read moves to the layer's first child. If that child is an element,
				// it must be Elements.
				reader.Read();
				if ((reader.NodeType == XmlNodeType.Element) && (reader.Name != TAG_ELEMENTS))
				{
					throw new XmlException(GetInvalidNodeErrorMsg(TAG_ELEMENTS, reader.LocalName));
				}

				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						// Element tags with no registered serializer are passed over.
						DiagramElementXmlSerializer serializer = context.GetElementSerializerByName(reader.LocalName);
						if (serializer != null)
						{
							XmlReader subReader = reader.ReadSubtree();
							// The header builds the element, which is added to the layer before
							// its body is read.
							DiagramElement element = serializer.DeserializeHeader<TStorageKind>(subReader, context);
							layer.Add(element);
							serializer.DeserializeBody<TStorageKind>(subReader, element, context);
						}
					}
				}
			}
		}

		protected virtual void SerializeHeader<TStorageKind>(XmlWriter writer, DiagramXmlSerializationContext context)
		{
		}

		protected static string GetInvalidNodeErrorMsg(string expected, string found)
		{
			return string.Format("Diagram XML deserialization error: unexpected node, expecting '{0}', found '{1}'", expected, found);
		}
	}
}
