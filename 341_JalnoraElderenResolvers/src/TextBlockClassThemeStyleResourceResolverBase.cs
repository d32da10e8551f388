/*
 * Creates a ResourceManager for the Resources base name on the first call and caches it in a
 * static field, which every derived resolver shares.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal class TextBlockClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
