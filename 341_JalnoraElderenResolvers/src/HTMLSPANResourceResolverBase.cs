/*
 * Gives every resolver in this set one shared ResourceManager for the
 * Jalnora.Elderen.Resolvers.Resources resources. It is created on the first call and reused by all
 * subclasses afterwards.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class HTMLSPANResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager = null;
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
		}
	}
}
