/*
 * Base for PRC resolvers that hands out one ResourceManager for the
 * Jalnora.Elderen.Resolvers.Resources base name.
 */
using System.Resources;
using System.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class PRCResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager = null;
		
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Built on the first call from the caller's assembly and cached in this class's
				// own static field, which is separate from the one in the PALETTE base.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
