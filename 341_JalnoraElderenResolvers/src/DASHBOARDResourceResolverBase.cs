/*
 * Base class for DASHBOARD resolvers that creates one ResourceManager for the
 * "Jalnora.Elderen.Resolvers.Resources" base name on first use and keeps it in a static field
 * shared by all subclasses.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal class DASHBOARDResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Built on the first call from the assembly of the runtime subclass; later calls reuse
			// the stored manager.
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);

			return m_ResourceManager;
		}
	}
}
