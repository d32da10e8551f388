/*
 * Creates one ResourceManager on first request and reuses it. The field is static on this base
 * class, so every derived resolver shares it, loaded from the first caller's assembly.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class FormClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager ("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
		}
	}
}
