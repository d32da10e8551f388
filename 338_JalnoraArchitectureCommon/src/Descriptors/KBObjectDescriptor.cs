using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Architecture.Common.Descriptors
{
	public class KBObjectDescriptor : KBComposableEntityDescriptor
	{
		public KBObjectDescriptor()
		{
		}

		/// <summary>
		/// A descriptor given in code: its id as a Guid string, its icon as "ResourceClass, ImageName"
		/// read from resourceType's assembly.
		/// </summary>
		public KBObjectDescriptor(string id, string name, string description, string iconResource, ObjectTypeFlags flags, Type resourceType)
		{
			this.id = new Guid(id);
			Name = name;
			Description = description;
			IconResource = iconResource;
			Flags = flags;
			ResourceAssembly = resourceType?.Assembly;
		}

		/// <summary>
		/// A descriptor of a type in a category (its id as a Guid string); its own id is set after.
		/// </summary>
		public KBObjectDescriptor(string category, string name, string description, ObjectTypeFlags flags)
		{
			Categories = new List<Guid> { new Guid(category) };
			Name = name;
			Description = description;
			Flags = flags;
		}

		/// <summary>
		/// Adds a part type to the objects of this type (once).
		/// </summary>
		public void AddPart(Guid partType)
		{
			if (!Parts.Contains(partType))
				Parts.Add(partType);
		}

		public string IconResource { get; set; }

		public System.Reflection.Assembly ResourceAssembly { get; set; }

		public virtual void Initialize(KBObject obj)
		{
		}

		public ICollection<Guid> Categories { get; private set; }

		public string DefaultName { get; set; }

		public string Prefix { get; set; }

		public ModuleAssociation ModuleAssociation { get; set; }

		public ModuleInterfaceType ModuleInterfaceType { get; set; }

		public ObjectTypeFlags Flags { get; set; }

		public bool SupportDefault { get; set; } = true;

		public KBObjectPartDescriptor DefaultPartType { get; set; }

		public KBObjectPartDescriptor SourcePartType { get; set; }

		public ObjectCacheType CacheType { get; set; }

		public ReferenceType ReferenceTypeWithChild { get; set; }

		public List<string> CacheProperties { get; } = new List<string>();

		public string CompatibilityPrefix { get; set; }

		/// <summary>
		/// The text that tells the user what objects of this type are for (shown when creating one).
		/// </summary>
		public string HelpString { get; set; }

		/// <summary>
		/// The object types this type depends on; the common layer reports one dependency for each.
		/// </summary>
		public List<Guid> ReferencedTypes { get; } = new List<Guid>();

		/// <summary>
		/// The type of the objects described: the descriptor's id.
		/// </summary>
		public Guid Type
		{
			get { return Id; }
		}

		/// <summary>
		/// The type an object of this type may have as its parent.
		/// </summary>
		public Guid ParentType { get; set; }

		/// <summary>
		/// The name of the implementing class without its namespace ("Module"), which stays the same
		/// whatever the descriptor is shown as.
		/// </summary>
		public string CoreName
		{
			get { return ClassName == null ? null : ClassName.Substring(ClassName.LastIndexOf('.') + 1); }
		}

		public static KBObjectDescriptor GetFromType(Guid type)
		{
			return Get(type);
		}

		/// <summary>
		/// The first object descriptor, in registry order, that the filter accepts; null when none does.
		/// </summary>
		public static KBObjectDescriptor GetFromFilter(Func<KBObjectDescriptor, bool> filter)
		{
			return ComposableEntityDescriptor.All.Select(pair => pair.Value as KBObjectDescriptor).FirstOrDefault(descriptor => descriptor != null && filter(descriptor));
		}

		/// <summary>
		/// The types of every registered object descriptor.
		/// </summary>
		public static IEnumerable<Guid> GetDescriptors()
		{
			return ComposableEntityDescriptor.All.Where(pair => pair.Value is KBObjectDescriptor).Select(pair => pair.Key);
		}

		public static new KBObjectDescriptor Get(Guid guid)
		{
			return ComposableEntityDescriptor.Get(guid) as KBObjectDescriptor;
		}

		public static KBObjectDescriptor Get(Guid guid, string name)
		{
			// With no registered descriptor for the id, returns a new descriptor with only this id
			// and name set.
			return Get(guid) ?? new KBObjectDescriptor
			{
				Id = guid,
				DefaultName = name
			};
		}

		public static new KBObjectDescriptor Get(string name)
		{
			// Returns the first descriptor in registry order whose name matches exactly, with case
			// counted. Returns null when none matches.
			return ComposableEntityDescriptor.All.Select(pair => pair.Value as KBObjectDescriptor).FirstOrDefault(descriptor => descriptor != null && descriptor.DefaultName == name);
		}

		public static KBObjectDescriptor Get<TKBObject>() where TKBObject : KBObject
		{
			// Matches on the full type name of TKBObject, so a subclass does not match its base
			// class's descriptor.
			return ComposableEntityDescriptor.All.Select(pair => pair.Value as KBObjectDescriptor).FirstOrDefault(descriptor => descriptor != null && descriptor.ClassName == typeof(TKBObject).FullName);
		}

		public IEnumerable<KBObject> GetObjects(KBModel model)
		{
			IEnumerable<IKBObject> found = Find(id, null);
			Func<IKBObject, bool> isObject = IsObject;
			IEnumerable<IKBObject> objects = from o in found
			where isObject(o)
			select o;
			// KBModel.All is checked by reference and turns off the model filter. The query runs
			// lazily, when it is enumerated.
			if (!Object.ReferenceEquals(model, KBModel.All))
			{
				objects = from o in objects
				where o.Object.Model == model
				select o;
			}
			return from o in objects
			select o.Object;
		}

		public virtual bool IsObject(IKBObject obj)
		{
			// Checks the object's type with no property bag.
			return this.IsInstance(obj.Type, null);
		}

		public IObjectTypeProvider Provider
		{
			get;
			private set;
		}

		public virtual KBObject CreateInstance(KBModel model)
		{
			return null;
		}
	}
}
