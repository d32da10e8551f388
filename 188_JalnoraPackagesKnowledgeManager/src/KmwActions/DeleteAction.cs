/*
 * Describes one deletion as a set of named properties: type, Guid, deletion date, server checksum,
 * object name and fully qualified name. Each accessor reads and writes a value in the base class's
 * property store under a string key. That key must match a definition added in
 * ExtendObjectPropertyDefinition.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using System;
using System.ComponentModel;

namespace Jalnora.Packages.KnowledgeManager.KmwActions
{
	internal class DeleteAction : ExportAction
	{
		public Guid Type
		{
			get { return GetPropertyValue<Guid>("Type"); }
			set { SetPropertyValue("Type", value); }
		}

		public Guid Guid
		{
			get { return GetPropertyValue<Guid>("Guid"); }
			set { SetPropertyValue("Guid", value); }
		}

		public DateTime DeletionDate
		{
			get { return GetPropertyValue<DateTime>("DeletionDate"); }
			set { SetPropertyValue("DeletionDate", value); }
		}

		public string ServerChecksum
		{
			get { return GetPropertyValue<string>("ServerChecksum"); }
			set { SetPropertyValue("ServerChecksum", value); }
		}

		public string ObjectName
		{
			get { return GetPropertyValue<string>("ObjectName"); }
			set { SetPropertyValue("ObjectName", value); }
		}
		
		public string FullyQualifiedName
		{
			get { return GetPropertyValue<string>("FullyQualifiedName"); }
			set { SetPropertyValue("FullyQualifiedName", value); }
		}

		/// <summary>
		/// Binds the action to the handler that created it, through the base class.
		/// </summary>
		internal DeleteAction(IKmwAction kmwAction) : base(kmwAction)
		{
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			// Adds these definitions after the base class has added its own, so inherited
			// properties stay defined.
			base.ExtendObjectPropertyDefinition(propDefinition);

			// All six definitions share this array, which hides them from property browsing.
			Attribute[] attributes = new Attribute[] { BrowsableAttribute.No };
			propDefinition.AddDefinition("Type", typeof(Guid), Guid.Empty, attributes);
			propDefinition.AddDefinition("Guid", typeof(Guid), Guid.Empty, attributes);
			// An unset deletion date reads back as DateTime.MinValue. The Guids default to
			// Guid.Empty and the strings to empty.
			propDefinition.AddDefinition("DeletionDate", typeof(DateTime), DateTime.MinValue, attributes);
			propDefinition.AddDefinition("ServerChecksum", typeof(string), String.Empty, attributes);
			propDefinition.AddDefinition("ObjectName", typeof(string), String.Empty, attributes);
			propDefinition.AddDefinition("FullyQualifiedName", typeof(string), String.Empty, attributes);
		}
	}
}
