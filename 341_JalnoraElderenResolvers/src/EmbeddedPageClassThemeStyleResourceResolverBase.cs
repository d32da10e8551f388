/*
 * Base for the embedded-page theme style resolvers, giving them one lazily created ResourceManager
 * held in a static field for the "Jalnora.Elderen.Resolvers.Resources" base name.
 */
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal class EmbeddedPageClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Built on the first call from the assembly of the runtime type; later calls
				// return the same instance.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
