/*
 * Presents an export item as an IKBObject and also as a property bag. The constructor reads the
 * identity, type, name, module, folder, user, update time and description from the item's
 * properties once. It also resolves the type descriptor from the type guid. Members tied to a
 * stored object, such as Key, Model, Module, Object and the qualified names, return null. Property
 * bag calls go straight through to the item's properties.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Kmw = Jalnora.Architecture.Common.Services.Kmw;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Objects
{
	internal class KBObjectFromExportItem : IKBObject, IPropertyBag
	{
		private readonly IExportItem item;

		public KBObjectFromExportItem(IExportItem item)
		{
			this.Id = item.Id;
			// These are unboxing casts, so a null guid, type, module guid, interface flag, folder
			// guid or update time throws here.
			this.Guid = (Guid)item.Properties.GetPropertyValue(Kmw.ExportFormat.PropertyGuid);
			this.Type = (Guid)item.Properties.GetPropertyValue(Kmw.ExportFormat.PropertyType);
			this.TypeDescriptor = KBObjectDescriptor.Get(this.Type);
			// Name uses as, so a null or non-string value gives a null Name. UserName and
			// Description use a direct cast, which also allows null but throws for any other type.
			this.Name = item.Properties.GetPropertyValue(Kmw.ExportFormat.PropertyName) as string;
			// Each key pairs a type guid with the stored guid: the module type for the module, and
			// the Folder type's GUID for the parent.
			this.ModuleKey = new EntityKey(Module.ModuleType, (Guid)item.Properties.GetPropertyValue(Kmw.ExportFormat.PropertyModuleGuid));
			this.IsInterface = (bool)item.Properties.GetPropertyValue(Kmw.ExportFormat.PropertyIsInterface);
			this.ParentKey = new EntityKey(typeof(Folder).GUID, (Guid)item.Properties.GetPropertyValue(Kmw.ExportFormat.PropertyFolderGuid));
			this.UserName = (string)item.Properties.GetPropertyValue(Kmw.ExportFormat.PropertyUser);
			this.LastUpdate = (DateTime)item.Properties.GetPropertyValue(Kmw.ExportFormat.PropertyLastUpdate);
			this.Description = (string)item.Properties.GetPropertyValue(Kmw.ExportFormat.PropertyDescription);
			this.item = item;
		}
		
		public string Description { get; }
		public Guid Guid { get; }
		public int Id { get; }
		public bool IsInterface { get; }
		/// <summary>
		/// An exported item is not an object of the knowledge base yet, so it has no stored
		/// relationships either.
		/// </summary>
		public bool IsNew => true;
		/// <summary>
		/// Returns a new empty array on every call, whatever the property name.
		/// </summary>
		public IEnumerable<DetailedEntityRelationship> GetRelationships(string propertyName) => new DetailedEntityRelationship[0];
		public EntityKey Key => null;
		public DateTime LastUpdate { get; }
		public KBModel Model => null;

		public Module Module => null;

		public EntityKey ModuleKey { get; }

		public IList<EntityKey> ModulePath => null;

		public string Name { get; }
		public string Namespace => null;

		public KBObject Object => null;

		public EntityKey ParentKey { get; }

		public QualifiedName QualifiedName => null;

		public Guid Type { get; }
		public KBObjectDescriptor TypeDescriptor { get; }

		public string UserName { get; }

		#region IPropertyBag Members

		public object GetPropertyValue(string propName)
		{
			// Writes through these members change the wrapped item, but values captured in the
			// constructor, such as Name, stay as first read.
			return this.item.Properties.GetPropertyValue(propName);
		}

		public T GetPropertyValue<T>(string propName)
		{
			return this.item.Properties.GetPropertyValue<T>(propName);
		}

		public bool IsPropertyDefault(string propName)
		{
			return this.item.Properties.IsPropertyDefault(propName);
		}

		public void Reset()
		{
			this.item.Properties.Reset();
		}

		public void ResetProperty(string propName)
		{
			this.item.Properties.ResetProperty(propName);
		}

		public void SetPropertyValue(string propName, object value)
		{
			this.item.Properties.SetPropertyValue(propName, value);
		}

		#endregion
	}
}
