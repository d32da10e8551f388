/*
 * A document reference list specialised to business process documents. Its converter attribute
 * makes the list convert to and from the XML text built by BusinessProcessDocumentListConverter.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Converters;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[TypeConverter(typeof(BusinessProcessDocumentListConverter))]
	public class BusinessProcessDocumentList : DocumentReferenceList<BusinessProcessDocument>
	{
		public BusinessProcessDocumentList()
		{
		}

		/// <summary>
		/// Items go through the base class's Add, so documents equal to one already added are
		/// skipped.
		/// </summary>
		public BusinessProcessDocumentList(IEnumerable<BusinessProcessDocument> collection) : base(collection)
		{
		}
	}
}
