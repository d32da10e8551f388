/*
 * Base for the TBD resolvers. It creates a ResourceManager for
 * "Jalnora.Elderen.Resolvers.Resources" lazily on the first call, from the calling type's
 * assembly, and shares it through a static field.
 */
#region Using directives
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
#endregion

namespace Jalnora.Elderen.Resolvers
{
	internal class TBDResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager = null;
		#region IResourceManagerResolver Members

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			
			return m_ResourceManager;
		}

		#endregion
	}
}
