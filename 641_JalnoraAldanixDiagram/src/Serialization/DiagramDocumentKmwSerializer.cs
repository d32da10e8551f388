/*
 * Writes diagram parts into KMW output. A value that is not a DiagramPart returns false. Otherwise
 * the diagram document is serialized to XML with KMString storage, and that XML is written raw
 * into the KMW stream.
 */
using System;
using System.IO;
using System.Xml;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;

using KB = Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Diagram.Serialization
{
	public class DiagramDocumentKmwSerializer : KmwElementSerializer
    {
		public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
        {
			DiagramPart diagram = value as DiagramPart;
			if(diagram == null)
				return false;

			DiagramXmlSerializationOptions diagramXmlSerializationOptions = new DiagramXmlSerializationOptions();

			// SkipInternalGuids follows the knowledge manager options when that context entry is
			// present; otherwise the default option values are used.
			KnowledgeManagerContext kmContext = context["KnowledgeManagerContext"] as KnowledgeManagerContext;
			if(kmContext != null)
			{
				diagramXmlSerializationOptions.SkipInternalGuids = kmContext.Options.SkipInternalGuids;
			}

			// A new XML serializer is obtained from the diagram part on every call, so the element
			// serializers come from that part each time.
			string result = diagram.CreateXmlSerializer().Serialize<KMString>(diagram.Document, diagramXmlSerializationOptions);
			using(XmlTextReader reader = new XmlTextReader(new StringReader(result)))
			{
				writer.WriteRaw(reader.ReadInnerXml());
			}
			return true;
		}
	}
}
