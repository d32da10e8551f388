/*
 * Gives every resolver derived from this base one shared ResourceManager, built on the first
 * request and kept in a static field so that later calls reuse the same instance.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using System.Resources;
namespace Jalnora.Elderen.Resolvers
{
	internal class GridRowClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static System.Resources.ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			if(m_ResourceManager == null)
			{
				// The assembly comes from the runtime type of whichever resolver asks first.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
