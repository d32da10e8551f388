/*
 * Lazily creates one ResourceManager over the Resources base name and caches it statically, so
 * every resolver deriving from this base shares it. The assembly of the first caller fixes which
 * assembly is used.
 */
using System.Resources;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class HELPGENSETTINGSResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
