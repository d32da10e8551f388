using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// Marks a KBObject class with its type id, name, default name and icon ("resource class, icon
	/// name"); an empty id leaves the class's own Guid attribute to give it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class KBObjectDescriptorAttribute : Attribute
	{
		public KBObjectDescriptorAttribute(string id, string name, string defaultName, string icon)
		{
			Id = id;
			Name = name;
			DefaultName = defaultName;
			Icon = icon;
		}

		/// <summary>
		/// A type known by more than one id: the first is its id, all of them are in Ids.
		/// </summary>
		public KBObjectDescriptorAttribute(string[] ids, string name, string defaultName, string icon) : this(ids[0], name, defaultName, icon)
		{
			Ids = ids;
		}

		public KBObjectDescriptorAttribute(string id, string name, string defaultName, string icon, ObjectTypeFlags flags) : this(id, name, defaultName, icon)
		{
			Flags = flags;
		}

		public string Id { get; private set; }

		public string[] Ids { get; private set; }

		public string Name { get; private set; }

		public string DefaultName { get; set; }

		public string Icon { get; private set; }

		public ObjectTypeFlags Flags { get; set; }

		public string Namespace { get; set; }

		public string Description { get; set; }

		public ModuleAssociation ModuleAssociation { get; set; }

		public ModuleInterfaceType ModuleInterfaceType { get; set; }

		public ObjectCacheType CacheType { get; set; }

		public string CompatibilityPrefix { get; set; }

		/// <summary>
		/// The text shown for Namespace where object types are grouped by it.
		/// </summary>
		public string NamespaceDescription { get; set; }

		/// <summary>
		/// As KBObjectDescriptor.SupportDefault: true unless the type says otherwise.
		/// </summary>
		public bool SupportDefault { get; set; } = true;
	}
}
