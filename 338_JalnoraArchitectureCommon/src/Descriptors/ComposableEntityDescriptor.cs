using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// A descriptor of an entity made of parts. The loaded packages' descriptors are reached
	/// through the package manager.
	/// </summary>
	public class ComposableEntityDescriptor : BaseDescriptor
	{
		private readonly List<Guid> m_Parts = new List<Guid>();

		public virtual ICollection<Guid> Parts
		{
			get { return m_Parts; }
		}

		public string Namespace { get; set; }

		public string NamespaceDescription { get; set; }

		/// <summary>
		/// The properties are not read here: a type is an instance of its own descriptor only.
		/// </summary>
		public virtual bool IsInstance(Guid type, IPropertyBag properties)
		{
			return type == Id;
		}

		public static IEnumerable<KeyValuePair<Guid, ComposableEntityDescriptor>> All
		{
			get { return PackageManager.Manager.GetComposableEntitiesDescriptors().Select(d => new KeyValuePair<Guid, ComposableEntityDescriptor>(d.Id, d)); }
		}

		public static ComposableEntityDescriptor Get(Guid guid)
		{
			return PackageManager.Manager.GetKBComposableEntityDescriptor(guid);
		}

		public static ComposableEntityDescriptor Get(string name)
		{
			return PackageManager.Manager.GetKBComposableEntityDescriptor(name);
		}
	}
}
