/*
 * Writes one diagram element to XML and reads it back in stages. Serialize emits a start tag named
 * XmlNodeName, then WriteAttributes (id and an optional guid), then WriteBody (model properties, a
 * GraphicalProperties block and an optional Label block). Reading is split so that callers can
 * create every element first: DeserializeHeader builds the element and reads its attributes, and
 * DeserializeBody hands each child element to ReadChildNode. ProcessDelayedReferences is a hook
 * that runs once the other elements exist. Subclasses extend the virtual steps rather than the
 * outer methods.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;

using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram.Serialization
{
	public class DiagramElementXmlSerializer
	{
		#region Nested Structures

		/// <summary>
		/// These element and attribute names are shared with subclasses, and the readers match them
		/// exactly, so renaming one makes XML that was written earlier unreadable.
		/// </summary>
		public const string TAG_ELEMENT = "Element";
		public const string TAG_PROPERTIES = "Properties";
		public const string TAG_GRAPHICAL_PROPERTIES = "GraphicalProperties";
		public const string TAG_PROPERTY = "Property";
		public const string TAG_NAME = "Name";
		public const string TAG_VALUE = "Value";
		public const string TAG_LABEL = "Label";
		public const string ATTR_ID = "id";
		public const string ATTR_GUID = "guid";
		public const string ATTR_TYPE = "type";

		#endregion
		#region Constructors

		/// <summary>
		/// Both values can be replaced later through the properties; the XmlNodeName setter rejects
		/// a null name with ArgumentException.
		/// </summary>
		public DiagramElementXmlSerializer(string xmlNodeName, Type elementType)
		{
			XmlNodeName = xmlNodeName;
			ElmentType = elementType;
		}

		#endregion
		#region Properties

		public string XmlNodeName
		{
			get { return m_XmlNodeName; }
			set
			{
				if (value == null)
					throw new ArgumentException("XML node name cannot be null.");
				m_XmlNodeName = value;
			}
		}
		private string m_XmlNodeName;

		/// <summary>
		/// CreateElement passes this type to Activator.CreateInstance. Unless that method is
		/// overridden, the type must derive from DiagramElement and have a public parameterless
		/// constructor.
		/// </summary>
		public Type ElmentType { get; set; }

		#endregion
		#region Serialization

		public virtual void Serialize<TStorageKind>(XmlWriter writer, DiagramElement element, DiagramXmlSerializationContext context)
			where TStorageKind : IStringInitialize
		{
			writer.WriteStartElement(XmlNodeName);

			// Attributes must come before WriteBody opens any child element, because XmlWriter
			// accepts attributes only straight after a start tag.
			WriteAttributes<TStorageKind>(writer, element, context);
			WriteBody<TStorageKind>(writer, element, context);

			writer.WriteEndElement();
		}

		protected virtual void WriteAttributes<TStorageKind>(XmlWriter writer, DiagramElement element, DiagramXmlSerializationContext context)
			where TStorageKind : IStringInitialize
		{
			writer.WriteAttributeString(ATTR_ID, element.Id.ToString());
			// When SkipInternalGuids is set the guid is left out, and ReadAttributes then keeps
			// whatever Guid the new element got from CreateElement.
			if (!context.Options.SkipInternalGuids)
				writer.WriteAttributeString(ATTR_GUID, element.Guid.ToString());
		}

		protected virtual void WriteBody<TStorageKind>(XmlWriter writer, DiagramElement element, DiagramXmlSerializationContext context)
			where TStorageKind : IStringInitialize
		{
			// The options are stored in the element's indexer under the key
			// "DiagramXmlSerializationOptions" while its properties are written. The finally block
			// clears the entry even if writing throws.
			element[typeof(DiagramXmlSerializationOptions).Name] = context.Options;
			try
			{
				// Serialize the model properties.
				element.SerializeToXml<TStorageKind>(writer);

				// Serialize the graphical properties.
				writer.WriteStartElement(TAG_GRAPHICAL_PROPERTIES);
				foreach (StringProperty property in element.GraphicalProperties.SerializedProperties<TStorageKind>(null))
				{
					// Each property is written verbatim as
					// <Property><Name>n</Name><Value>v</Value></Property> with no whitespace
					// between the nodes, which is the exact layout ReadElementGraphicalProperties
					// steps through.
					writer.WriteRaw(string.Format("<{0}><{1}>{2}</{1}><{3}>{4}</{3}></{0}>", TAG_PROPERTY, TAG_NAME, property.Name, TAG_VALUE, property.Value));
				}
				writer.WriteEndElement();

				DiagramElementLabel label = element.Label;
				// The Label block is written only for a non-null label; when it is missing,
				// DeserializeBody resets the label location on reading.
				if (label != null)
				{
					writer.WriteStartElement(TAG_LABEL);

					label.SerializeToXml<TStorageKind>(writer);

					writer.WriteStartElement(TAG_GRAPHICAL_PROPERTIES);
					foreach (StringProperty property in label.GraphicalProperties.SerializedProperties<TStorageKind>(null))
					{
						writer.WriteRaw(string.Format("<{0}><{1}>{2}</{1}><{3}>{4}</{3}></{0}>", TAG_PROPERTY, TAG_NAME, property.Name, TAG_VALUE, property.Value));
					}
					writer.WriteEndElement();

					writer.WriteEndElement();
				}
			}
			finally
			{
				element[typeof(DiagramXmlSerializationOptions).Name] = null;
			}
		}

		#endregion
		
		#region Deserialization

		/// <summary>
		/// Expects a reader whose next node is the element's start tag, such as a fresh subtree
		/// reader; the Read moves onto that tag so its attributes can be read. Pass the returned
		/// element to DeserializeBody next.
		/// </summary>
		public virtual DiagramElement DeserializeHeader<TStorageKind>(XmlReader reader, DiagramXmlSerializationContext context)
			where TStorageKind : IStringInitialize, new()
		{
			reader.Read();

			// Create the new diagram element and read its attributes.
			DiagramElement element = CreateElement(context);

			ReadAttributes<TStorageKind>(reader, element, context);

			return element;
		}

		/// <summary>
		/// Each child element is passed on as its own subtree reader, so a ReadChildNode
		/// implementation cannot read past that child. m_ProcessedLabel is reset here and set by
		/// ReadLabel.
		/// </summary>
		public virtual DiagramElement DeserializeBody<TStorageKind>(XmlReader reader, DiagramElement element, DiagramXmlSerializationContext context)
			where TStorageKind : IStringInitialize, new()
		{
			m_ProcessedLabel = false;
			while (reader.Read())
			{
				// We are in the position where we need post-process the label. In some cases the label is not serialized.
				if (reader.NodeType == XmlNodeType.Element)
					ReadChildNode<TStorageKind>(reader.ReadSubtree(), element, context);
			}
			if (!m_ProcessedLabel)
			{
				// No Label child was found, so the label location is set to negative infinity on
				// both axes.
				element.Label.GraphicalProperties.Location = new PointF(float.NegativeInfinity, float.NegativeInfinity);
			}
			return element;
		}

		/// <summary>
		/// Empty here; DiagramLinkXmlSerializer overrides it to resolve the node and port ids it
		/// stored.
		/// </summary>
		public virtual void ProcessDelayedReferences(DiagramElement element, DiagramXmlSerializationContext context)
		{ }

		/// <summary>
		/// The id attribute is required and throws XmlException when missing; it must parse as an
		/// Int32 or XmlConvert throws FormatException. The guid attribute is optional.
		/// </summary>
		protected virtual void ReadAttributes<TStorageKind>(XmlReader reader, DiagramElement element, DiagramXmlSerializationContext context)
			where TStorageKind : IStringInitialize, new()
		{
			string val = reader.GetAttribute(ATTR_ID);
			if (val == null)
				throw new XmlException("Missing diagram element's id attribute");
			element.Id = XmlConvert.ToInt32(val);

			val = reader.GetAttribute(ATTR_GUID);
			if (val != null)
				element.Guid = XmlConvert.ToGuid(val);
		}

		/// <summary>
		/// The first Read moves the subtree reader onto the child element. Properties and
		/// GraphicalProperties are matched on Name, which includes any prefix, while Label is
		/// matched on LocalName; any other child is ignored.
		/// </summary>
		protected virtual void ReadChildNode<TStorageKind>(XmlReader reader, DiagramElement element, DiagramXmlSerializationContext context)
			where TStorageKind : IStringInitialize, new()
		{
			reader.Read();

			// Read model and graphical properties.
			if (reader.Name == TAG_PROPERTIES)
				ReadElementProperties<TStorageKind>(element, reader.ReadSubtree());
			else if (reader.Name == TAG_GRAPHICAL_PROPERTIES)
				ReadElementGraphicalProperties<TStorageKind>(element, reader.ReadSubtree());
			else if (reader.LocalName == TAG_LABEL)
				ReadLabel<TStorageKind>(element, reader.ReadSubtree());
		}

		/// <summary>
		/// Override point for element construction; the cast throws InvalidCastException if
		/// ElmentType is not a DiagramElement.
		/// </summary>
		protected virtual DiagramElement CreateElement(DiagramXmlSerializationContext context)
		{
			return (DiagramElement)Activator.CreateInstance(ElmentType);
		}

		#endregion 

		#region Helper Serialization Methods

		/// <summary>
		/// Moves onto the Properties element and passes its whole markup, tags included, to
		/// DeserializeFromXml.
		/// </summary>
		private static void ReadElementProperties<TStorageKind>(GraphicalElement element, XmlReader reader)
			where TStorageKind : IStringInitialize, new()
		{
			// get model properties section
			reader.Read();

			// Read element model properties.
			element.DeserializeFromXml<TStorageKind>(reader.ReadOuterXml());
		}

		/// <summary>
		/// Collects every Property element in the subtree and applies them all in a single
		/// DeserializeFromXml call; an empty GraphicalProperties element passes an empty list.
		/// </summary>
		private static void ReadElementGraphicalProperties<TStorageKind>(GraphicalElement element, XmlReader reader)
			where TStorageKind : IStringInitialize, new()
		{
			List<StringProperty> propertyList = new List<StringProperty>();
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element &&
					reader.LocalName == TAG_PROPERTY)
				{
					StringProperty property = new StringProperty();

					// The fixed Read calls assume Name is directly followed by Value with no
					// whitespace nodes between them, as WriteBody writes them; any other layout
					// makes the reader take the wrong text.
					reader.Read();
					property.Name = reader.ReadString();

					reader.Read();
					reader.Read();
					property.Value = reader.ReadString();

					propertyList.Add(property);
				}
			}
			element.GraphicalProperties.DeserializeFromXml<TStorageKind>(propertyList);
		}
		#endregion



		/// <summary>
		/// Reads the label's model and graphical properties when the element has a label and
		/// otherwise just skips the subtree. In both cases it marks the label as processed, so
		/// DeserializeBody leaves the label location alone.
		/// </summary>
		private void ReadLabel<TStorageKind>(DiagramElement element, XmlReader reader) where TStorageKind: IStringInitialize, new()
		{
			DiagramElementLabel label = element.Label;
			if (label != null)
			{
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						if (reader.LocalName == TAG_PROPERTIES)
							ReadElementProperties<TStorageKind>(label, reader.ReadSubtree());
						else if (reader.LocalName == TAG_GRAPHICAL_PROPERTIES)
							ReadElementGraphicalProperties<TStorageKind>(label, reader.ReadSubtree());
					}
				}
			}

			m_ProcessedLabel = true;
		}

		
		/// <summary>
		/// This per-instance flag connects ReadLabel to DeserializeBody, so one serializer instance
		/// can handle only one body at a time.
		/// </summary>
		private bool m_ProcessedLabel;
	}
}
