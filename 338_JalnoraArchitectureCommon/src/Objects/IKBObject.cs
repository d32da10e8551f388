using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Read-only view of a knowledge-base object, exposed through a property bag.
	/// </summary>
	public interface IKBObject : IPropertyBag
	{
		/// <summary>
		/// Key identifies the object within its model; Guid identifies it across models.
		/// </summary>
		EntityKey Key { get; }
		Guid Guid { get; }
		string Namespace { get; }
		Guid Type { get; }
		int Id { get; }
		string Name { get; }
		QualifiedName QualifiedName { get; }
		string Description { get; }
		KBObjectDescriptor TypeDescriptor { get; }
		KBModel Model { get; }
		DateTime LastUpdate { get; }
		string UserName { get; }
		/// <summary>
		/// Key of the parent object; module placement is given separately by ModuleKey and
		/// ModulePath.
		/// </summary>
		EntityKey ParentKey { get;}

		EntityKey ModuleKey { get;}
		Module Module { get; }
		/// <summary>
		/// Chain of module keys leading to the object.
		/// </summary>
		IList<EntityKey> ModulePath { get; }
		bool IsInterface { get; }
		KBObject Object { get; }
		/// <summary>
		/// True while the object has not been saved, so it has no stored relationships yet.
		/// </summary>
		bool IsNew { get; }
		/// <summary>
		/// The relationships the named property gives the object.
		/// </summary>
		IEnumerable<DetailedEntityRelationship> GetRelationships(string propertyName);
	}
}
