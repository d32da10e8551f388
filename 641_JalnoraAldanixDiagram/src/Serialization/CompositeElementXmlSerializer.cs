/*
 * Extends element XML serialization with named compartments. On write, each compartment of a
 * CompositeElement becomes a child XML element named by its Id, holding the serialized output of
 * each of its members. On read, a child node whose name matches a compartment is parsed member by
 * member, using serializers looked up by XML name. Any other child node goes to the base reader.
 */
using System;
using System.Xml;

using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram.Serialization
{
	public class CompositeElementXmlSerializer : DiagramElementXmlSerializer
	{
		public CompositeElementXmlSerializer(string xmlNodeName, Type elementType) : base(xmlNodeName, elementType)
		{
		}

		protected override void ReadChildNode<TStorageKind>(XmlReader reader, DiagramElement element, DiagramXmlSerializationContext context)
		{
			CompositeElement compositeElem = element as CompositeElement;

			// reader.Read moves to the child's first node, and its LocalName selects the
			// compartment. A non-composite element or an unknown name sends a subtree from the
			// current position to the base reader.
			if((compositeElem != null) && reader.Read())
			{
				CompositeElementCompartment compartment = compositeElem.GetCompartment(reader.LocalName);
				if(compartment != null)
				{
					DeserializeCompartment<TStorageKind>(reader, compartment, context);
					return;
				}
			}
			base.ReadChildNode<TStorageKind>(reader.ReadSubtree(), element, context);
		}

		protected virtual void DeserializeCompartment<TStorageKind>(XmlReader reader, CompositeElementCompartment compartment, DiagramXmlSerializationContext context) where TStorageKind: IStringInitialize, new()
		{
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					DiagramElementXmlSerializer serializer = context.GetElementSerializerByName(reader.LocalName);
					if(serializer != null)
					{
						XmlReader subReader = reader.ReadSubtree();
						DiagramElement element = serializer.DeserializeHeader<TStorageKind>(subReader, context);
						// The element is added to the compartment after its header is read and
						// before its body, so it is already placed when its body is parsed.
						compartment.Add(element);
						serializer.DeserializeBody<TStorageKind>(subReader, element, context);
					}
				}
			}
		}

		protected override void WriteBody<TStorageKind>(XmlWriter writer, DiagramElement element, DiagramXmlSerializationContext context)
		{
			base.WriteBody<TStorageKind>(writer, element, context);

			CompositeElement compositeElem = element as CompositeElement;

			if(compositeElem != null)
			{
				foreach(CompositeElementCompartment compartment in compositeElem.Compartments)
				{
					writer.WriteStartElement(compartment.Id);

					foreach(DiagramElement comElement in compartment)
					{
						// Each member is written by the serializer registered for its runtime
						// type. On read, it is matched back by its tag name.
						DiagramElementXmlSerializer comSerializer = context.GetElementSerializerByType(comElement.GetType());
						comSerializer.Serialize<TStorageKind>(writer, comElement, context);
					}
					
					writer.WriteEndElement();
				}
			}
		}
	}
}
