/*
 * Holds one metadata record: the Guid of the target object, an identifier for the output kind, and
 * the content text. Identifier and ObjectGuid are kept in the property store. Data is a plain
 * field.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using System;
using System.ComponentModel;

namespace Jalnora.Packages.KnowledgeManager.KmwActions
{
	internal class MetadataAction : ExportAction
	{
		public string Identifier
		{
			get { return GetPropertyValue<string>("Identifier"); }
			set { SetPropertyValue("Identifier", value); }
		}

		public Guid ObjectGuid
		{
			get { return GetPropertyValue<Guid>("ObjectGuid"); }
			set { SetPropertyValue("ObjectGuid", value); }
		}

		/// <summary>
		/// Data is not part of the property store. The attribute maps it to the Content element
		/// that KmwMetadataAction reads.
		/// </summary>
		[Jalnora.Common.Helpers.Kmw.KmwElement(Name = "Content")]
		public string Data { get; set; }

		internal MetadataAction(IKmwAction kmwAction) : base(kmwAction)
		{
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			// Hides both definitions from property browsing, as DeleteAction does.
			Attribute[] attributes = new Attribute[] { BrowsableAttribute.No };
			propDefinition.AddDefinition("ObjectGuid", typeof(Guid), Guid.Empty, attributes);
			propDefinition.AddDefinition("Identifier", typeof(string), Guid.Empty, attributes);
		}
	}
}
