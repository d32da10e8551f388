/*
 * Extends the element serializer for links, which refer to the nodes and ports at their ends. On
 * writing it adds fromId, fromPortId, toId and toPortId attributes taken from the link's ports. On
 * reading, those ids cannot be resolved yet, so ReadAttributes stores them in the context as
 * delayed references. ProcessDelayedReferences later turns them into ports once the nodes are in
 * the document, and removes any link whose end nodes cannot be found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram.Serialization
{
	public class DiagramLinkXmlSerializer : DiagramElementXmlSerializer
	{
		public DiagramLinkXmlSerializer(string xmlNodeName, Type elementType)
			: base(xmlNodeName, elementType)
		{ }
	
		
		#region Deserialization
		
		#region Overridden logic
		public override void ProcessDelayedReferences(DiagramElement element, DiagramXmlSerializationContext context)
		{
			base.ProcessDelayedReferences(element, context);
			IDiagramLink diagramLink = element as IDiagramLink;
			if (diagramLink != null)
			{
				IDiagramNode fromNode = null;
				IDiagramNode toNode = null;
				int portIdFrom = 0;
				int portIdTo = 0;
				// Each reference value has the form "nodeId,portId", and any key other than FROM
				// is treated as TO. For example, ("TO", "7,3") looks up element 7 and port id 3.
				foreach (KeyValuePair<string, string> reference in context.GetElementDelayedReferences(element))
				{
					string[] ids = reference.Value.Split(new char[] { ',' });
					if (reference.Key == REF_FROM)
					{
						// A found element is kept only if it is an IDiagramNode; anything else
						// becomes null at this point.
						fromNode = context.Document.GetElementById(XmlConvert.ToInt32(ids[0])) as IDiagramNode;
						portIdFrom = XmlConvert.ToInt32(ids[1]);
					}
					else
					{
						toNode = context.Document.GetElementById(XmlConvert.ToInt32(ids[0])) as IDiagramNode;
						portIdTo = XmlConvert.ToInt32(ids[1]);
					}
				}
				// Ports are assigned only when both end nodes were resolved; otherwise the link
				// element calls Remove().
				if (fromNode != null && toNode != null)
				{	
					diagramLink.FromPort = fromNode.GetPortById(portIdFrom);
					diagramLink.ToPort = toNode.GetPortById(portIdTo);
				}
				else
				{
					element.Remove();
				}
			}
		}
		#endregion
		
		#region Logic for deserialization and helper methods
		private const string REF_FROM = "FROM";
		private const string REF_TO = "TO";
		private const string TAG_POINTS = "Points";
		private const string TAG_POINT = "Point";
		private const string TAG_X = "X";
		private const string TAG_Y = "Y";
		private const string ATTR_FROM_ID = "fromId";
		private const string ATTR_FROM_PORT_ID = "fromPortId";
		private const string ATTR_TO_ID = "toId";
		private const string ATTR_TO_PORT_ID = "toPortId";

		protected override void ReadAttributes<TStorageKind>(XmlReader reader, DiagramElement element, DiagramXmlSerializationContext context)
		{
			base.ReadAttributes<TStorageKind>(reader, element, context);

			// Builds "nodeId,portId" strings; for example, fromId="5" and fromPortId="2" give
			// ("FROM", "5,2"). All four attributes are required, and a missing one throws
			// XmlException. The numbers are not parsed here, so bad values only show up in
			// ProcessDelayedReferences.
			string key = "";
			string val = reader.GetAttribute(ATTR_FROM_ID);
			if (val == null)
				throw new XmlException("Missing from node id");
			key += val + ",";
			val = reader.GetAttribute(ATTR_FROM_PORT_ID);
			if (val == null)
				throw new XmlException("Missing from port id");
			key += val;
			context.AddDelayedReference(element, new KeyValuePair<string, string>(REF_FROM, key));

			key = "";
			val = reader.GetAttribute(ATTR_TO_ID);
			if (val == null)
				throw new XmlException("Missing to node id");
			key += val + ",";
			val = reader.GetAttribute(ATTR_TO_PORT_ID);
			if (val == null)
				throw new XmlException("Missing to port id");
			key += val;
			context.AddDelayedReference(element, new KeyValuePair<string, string>(REF_TO, key));

		}
		#endregion
		#endregion

		#region Logic for serialization and helper methods
		protected override void WriteAttributes<TStorageKind>(XmlWriter writer, DiagramElement element, DiagramXmlSerializationContext context)
		{
			base.WriteAttributes<TStorageKind>(writer, element, context);

			IDiagramLink link = element as IDiagramLink;
			// The endpoint attributes are written only when From and To are both set, and their
			// ids come from FromPort, ToPort and the ports' nodes. A link written without them
			// throws XmlException when ReadAttributes reads it back.
			if (link != null && link.From != null && link.To != null)
			{
				writer.WriteAttributeString(ATTR_FROM_ID, link.FromPort.Node.Id.ToString());
				writer.WriteAttributeString(ATTR_FROM_PORT_ID, link.FromPort.Id.ToString());
				writer.WriteAttributeString(ATTR_TO_ID, link.ToPort.Node.Id.ToString());
				writer.WriteAttributeString(ATTR_TO_PORT_ID, link.ToPort.Id.ToString());
			}
		}
		#endregion
	}
}
