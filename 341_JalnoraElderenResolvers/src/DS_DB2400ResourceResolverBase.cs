/*
 * Serves as the base for these resolvers, adding a resource manager to ResolverBase. The static
 * field is shared by every subclass, so one ResourceManager over
 * "Jalnora.Elderen.Resolvers.Resources" is built on the first call. It is built from the calling
 * resolver's assembly and reused afterwards.
 */
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class DS_DB2400ResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// GetType() returns the runtime subclass, so the assembly is that of whichever
				// resolver calls first.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
