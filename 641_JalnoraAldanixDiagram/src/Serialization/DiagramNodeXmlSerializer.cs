/*
 * Adds port handling to the composite element serializer for diagram nodes. WriteBody appends a
 * Ports element after the base body. It lists each port that MustSerializePort accepts with its
 * id, plus graphical properties for ports that are GraphicalElements. ReadChildNode intercepts the
 * Ports child: for each Port it makes a new port attached to the node through CreatePort, then
 * reads its id and graphical properties. Every other child goes to the base class. CreatePort and
 * MustSerializePort are the override points for the port type and for filtering.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram.Serialization
{
	public class DiagramNodeXmlSerializer : CompositeElementXmlSerializer
	{
		public DiagramNodeXmlSerializer(string xmlNodeName, Type elementType)
			: base(xmlNodeName, elementType)
		{ }

		#region Ports logic

		#region Private data
		const string TAG_PORTS = "Ports";
		const string TAG_PORT = "Port";
		#endregion
		#region Deserialization logic
		protected override void ReadChildNode<TStorageKind>(XmlReader reader, DiagramElement element, DiagramXmlSerializationContext context)
		{
			// Moves onto the child element so that its name can be tested.
			reader.Read();
			if (reader.Name == TAG_PORTS)
			{
				IDiagramNode node = (IDiagramNode)element;
				while (reader.Read())
				{	
					if (reader.NodeType == XmlNodeType.Element &&
						reader.LocalName == TAG_PORT)
					{
						// The port is created and added to the node before its id is read, so a
						// Port element without an id throws only after the node already holds the
						// new port.
						IDiagramPort port = CreatePort(node, context);
						XmlReader portSubtreeReader = reader.ReadSubtree();
						portSubtreeReader.Read();
						ReadPortAttributes<TStorageKind>(portSubtreeReader, port, context);
						while (portSubtreeReader.Read())
						{
							if (portSubtreeReader.NodeType == XmlNodeType.Element)
							{
								ReadPortChildNode<TStorageKind>(portSubtreeReader.ReadSubtree(), port, context);
							}
						}
					}
				}
			}
			else
			{
				// The base class makes its own first Read, so it gets a new subtree reader that
				// starts before this same child element.
				base.ReadChildNode<TStorageKind>(reader.ReadSubtree(), element, context);
			}
		}

		protected virtual void ReadPortAttributes<TStorageKind>
			(XmlReader reader, IDiagramPort port, DiagramXmlSerializationContext context) 
			where TStorageKind : IStringInitialize, new()
		{
			string val = reader.GetAttribute(ATTR_ID);
			if (val == null)
				throw new XmlException("Missing port id attribute");
			port.Id = XmlConvert.ToInt32(val);
		}

		/// <summary>
		/// Only GraphicalProperties inside the port is used, and only for ports that are
		/// GraphicalElements; other content is skipped. Properties are parsed with the same fixed
		/// Name-then-Value layout as in the base serializer.
		/// </summary>
		protected virtual void ReadPortChildNode<TStorageKind>
			(XmlReader reader, IDiagramPort port, DiagramXmlSerializationContext context)
			where TStorageKind : IStringInitialize, new()
		{
			while (reader.Read())
			{
				// Read graphical properties.
				if(reader.NodeType == XmlNodeType.Element &&
					reader.LocalName == TAG_GRAPHICAL_PROPERTIES &&
					port is GraphicalElement)
				{
					GraphicalElement elementPort = (GraphicalElement)port;
					List<StringProperty> propertyList = new List<StringProperty>();
					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.Element &&
							reader.LocalName == TAG_PROPERTY)
						{
							StringProperty property = new StringProperty();

							reader.Read();
							property.Name = reader.ReadString();

							reader.Read();
							reader.Read();
							property.Value = reader.ReadString();

							propertyList.Add(property);
						}
					}
					elementPort.GraphicalProperties.DeserializeFromXml<TStorageKind>(propertyList);
				}
			}
		}
		#endregion
		#region Serialization logic
		protected override void WriteBody<TStorageKind>(XmlWriter writer, DiagramElement element, DiagramXmlSerializationContext context)
		{
			base.WriteBody<TStorageKind>(writer, element, context);

			IDiagramNode node = element as IDiagramNode;
			if (node != null)
			{	
				// A Ports element is always written for an IDiagramNode, and it is empty when no
				// port passes MustSerializePort.
				writer.WriteStartElement(TAG_PORTS);

				foreach (IDiagramPort port in node.Ports)
				{
					if(MustSerializePort(port))
					{
						writer.WriteStartElement(TAG_PORT);
						writer.WriteAttributeString(ATTR_ID, port.Id.ToString());

						if (port is GraphicalElement)
						{
							writer.WriteStartElement(TAG_GRAPHICAL_PROPERTIES);

							foreach (StringProperty property in ((GraphicalElement)port).GraphicalProperties.SerializedProperties<TStorageKind>(null))
							{
								writer.WriteRaw(string.Format("<{0}><{1}>{2}</{1}><{3}>{4}</{3}></{0}>", TAG_PROPERTY, TAG_NAME, property.Name, TAG_VALUE, property.Value));
							}

							writer.WriteEndElement();
						}

						writer.WriteEndElement();
					}
				}

				writer.WriteEndElement();
			}
		}
		#endregion
		
		/// <summary>
		/// The default port type is DiagramPort, and it is attached to the node here rather than by
		/// the caller.
		/// </summary>
		protected virtual IDiagramPort CreatePort(IDiagramNode node, DiagramXmlSerializationContext context)
		{
			DiagramPort port = new DiagramPort();
			node.AddPort(port);
			return port;
		}

		/// <summary>
		/// The default keeps every port.
		/// </summary>
		protected virtual bool MustSerializePort(IDiagramPort port)
		{
			return true;
		}
		
		#endregion
	}
}
