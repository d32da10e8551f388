// Written from its callers: 627's BusinessProcessDiagramPart names it as the knowledge-manager serializer of its
// document property; it writes the document of the part that holds the property, as DiagramDocumentKmwSerializer
// does for a part value.
using System;
using System.IO;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram.Serialization
{
	public class DiagramPartKmwSerializer : KmwElementSerializer
	{
		/// <summary>
		/// Returns false when the container is not a DiagramPart, leaving the value to other serializers.
		/// </summary>
		public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			DiagramPart part = container as DiagramPart;
			if (part == null)
				return false;

			DiagramXmlSerializationOptions serializationOptions = new DiagramXmlSerializationOptions();
			KnowledgeManagerContext kmContext = context["KnowledgeManagerContext"] as KnowledgeManagerContext;
			if (kmContext != null)
				serializationOptions.SkipInternalGuids = kmContext.Options.SkipInternalGuids;

			DiagramDocument document = value as DiagramDocument ?? part.Document;
			string result = part.CreateXmlSerializer().Serialize<KMString>(document, serializationOptions);
			using (XmlTextReader reader = new XmlTextReader(new StringReader(result)))
			{
				writer.WriteRaw(reader.ReadInnerXml());
			}
			return true;
		}
	}
}
