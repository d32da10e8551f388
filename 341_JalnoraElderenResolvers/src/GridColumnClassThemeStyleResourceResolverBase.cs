/*
 * Hands out one ResourceManager, shared by all subclasses through the static field, and creates it
 * on the first request.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal class GridColumnClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private  static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null){
				// Resources are looked up in the assembly of the runtime type.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
