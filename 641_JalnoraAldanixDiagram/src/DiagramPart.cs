// Written from its callers: 627's BusinessProcessDiagramPart derives from it (the part's type guid and object;
// CreateDocument, CreateXmlSerializer, SerializeData/DeserializeData with the base doing the document's XML,
// Document); DiagramDocumentKmwSerializer and DiagramPartKmwSerializer write a part's document through
// CreateXmlSerializer().
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Diagram.Serialization;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram
{
	/// <summary>
	/// A KB object part that holds a diagram document, stored as the document's XML.
	/// </summary>
	[Serializable]
	public abstract class DiagramPart : KBObjectPart
	{
		private DiagramDocument m_Document;

		protected DiagramPart(Guid partType, KBObject kbObject)
			: base(partType, kbObject)
		{
		}

		/// <summary>
		/// The part's diagram document, made by CreateDocument when first asked for.
		/// </summary>
		public DiagramDocument Document
		{
			get
			{
				if (m_Document == null)
					m_Document = CreateDocument();
				return m_Document;
			}
		}

		protected virtual DiagramDocument CreateDocument()
		{
			return new DiagramDocument();
		}

		public virtual DiagramDocumentXmlSerializer CreateXmlSerializer()
		{
			return new DiagramDocumentXmlSerializer();
		}

		protected override byte[] SerializeData()
		{
			string xml = CreateXmlSerializer().Serialize<StringStorage>(Document, new DiagramXmlSerializationOptions());
			return Jalnora.Common.Helpers.Convert.ToByteArray(xml, this);
		}

		/// <summary>
		/// Reads the document again from its XML (no data leaves the new, empty document).
		/// </summary>
		protected override void DeserializeData(byte[] data)
		{
			m_Document = CreateDocument();
			string xml = Jalnora.Common.Helpers.Convert.ToString(data, this);
			if (!string.IsNullOrEmpty(xml))
				CreateXmlSerializer().Deserialize<StringStorage>(xml, m_Document);
		}
	}
}
