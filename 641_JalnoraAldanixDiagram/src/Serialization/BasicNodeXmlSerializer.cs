/*
 * Node serializer that writes a port only when the port is linked and its id is outside a fixed
 * set.
 */
using System;

using Jalnora.Common.Properties;

using KB = Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Diagram.Serialization
{
	public class BasicNodeXmlSerializer : DiagramNodeXmlSerializer
	{
		public BasicNodeXmlSerializer(string xmlNodeName, Type elementType) : base(xmlNodeName, elementType)
		{
		}

		protected override bool MustSerializePort(IDiagramPort port)
		{
			int id = port.Id;

			// Ports with Id 1, 2, 3 or 4 are never written, even when they have links.
			return id != 2 && id != 3 && id != 4 && id != 1 && port.LinksCount > 0;
		}
	}
}
