/*
 * Is the common base of these button resolvers and gives them one resource manager, created on
 * first use from the running type's assembly and cached in a static field.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class FORMBTNResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// The field is static, so the first call from any derived resolver creates the manager
			// and later calls from any subclass reuse it.
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", GetType().Assembly);
			return m_ResourceManager;
		}
	}
}
