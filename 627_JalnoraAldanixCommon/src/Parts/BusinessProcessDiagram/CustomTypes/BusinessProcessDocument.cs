/*
 * A business process document reference that adds a Shared flag, stored under the property
 * "PWFPrcDocPropagate". The second constructor sets the inherited Document reference directly from
 * the given object reference.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[ObjectPropertyDefinition("BusinessProcessDocument", DefinitionLoader = "Jalnora.Elderen.Resolvers.BusinessProcessDocumentDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	public class BusinessProcessDocument : DocumentReference
	{
		public BusinessProcessDocument()
		{
		}

		public BusinessProcessDocument(KBObjectReference docReference)
		{
			Document = docReference;
		}
   
		/// <summary>
		/// Read and written through the property bag, so its value travels with the object's other
		/// stored properties.
		/// </summary>
		public bool Shared
		{
			get { return GetPropertyValue<bool>("PWFPrcDocPropagate"); }
			set { SetPropertyValue("PWFPrcDocPropagate", value); }
		}
	}
}
