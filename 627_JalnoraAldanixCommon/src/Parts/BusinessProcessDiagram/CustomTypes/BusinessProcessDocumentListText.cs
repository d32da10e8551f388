/*
 * A text property for business process document lists, converted through TextPropertyConverter. It
 * marks its property with CustomPropertyFeel and adds only pass-through constructors.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.CustomTypes;
using System.ComponentModel;
using Jalnora.Architecture.Common.Converters;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[CustomPropertyFeel]
	[TypeConverter(typeof(TextPropertyConverter))]
	[Serializable]
	public class BusinessProcessDocumentListText : TextProperty
	{
		public BusinessProcessDocumentListText()
		{
		}

		public BusinessProcessDocumentListText(string value) : base(value)
		{
		}
	}
}
