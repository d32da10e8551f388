/*
 * Base for PALETTE resolvers that hands out one ResourceManager for the
 * Jalnora.Elderen.Resolvers.Resources base name.
 */
using System.Resources;
using System.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class PALETTEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager = null;
		
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Built on the first call from the calling instance's assembly and kept in the
				// static field, so all later calls reuse it.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
