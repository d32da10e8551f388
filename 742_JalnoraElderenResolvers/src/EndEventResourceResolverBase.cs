/*
 * Base for end event resolvers. It lazily creates and caches a ResourceManager over
 * "Jalnora.Elderen.Resolvers.Resources" in a static field of its own, separate from the one that
 * document resolvers share.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class EndEventResourceResolverBase : ResolverBase,  IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion IResourceManagerResolver Members

		#region Private

		static private ResourceManager m_ResourceManager;

        #endregion Private
    }
}
