using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Elderen.Architecture.Resolvers
{
	//ResourceResolverGenerator - Do not delete this comment for update to work !!

	#region Resource resolvers IResourceManagerResolver implementation

	/// <summary>
	/// Base class for the implementation of IResourceManagerResolver interface.
	/// </summary>
	class MODULE_OBJResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so every resolver derived from this base shares one resource manager.
		/// </summary>
		static System.Resources.ResourceManager m_ResourceManager;

		#region IResourceManagerResolver Members

		public System.Resources.ResourceManager GetResourceManager()
		{
			// Created lazily on first use. Two threads calling this together may each build one,
			// and the last one assigned is kept.
			if (m_ResourceManager == null)
			{
				// The resources are looked up in the assembly of the runtime type, which is this
				// assembly for every derived resolver shown here.
				m_ResourceManager = new ResourceManager("Genexus.Architecture.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion // IResourceManagerResolver Members
	}

	#endregion // Resource resolvers IResourceManagerResolver implementation
}
