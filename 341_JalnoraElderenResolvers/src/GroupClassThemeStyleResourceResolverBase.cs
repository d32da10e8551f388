/*
 * Base class for the theme style resolvers. GetResourceManager creates a ResourceManager for the
 * Jalnora.Elderen.Resolvers.Resources base name in the runtime type's assembly on its first call
 * and reuses it after that.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	internal class GroupClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
		}
		/// <summary>
		/// Static, so every derived resolver shares one manager.
		/// </summary>
		private static ResourceManager m_ResourceManager;
	}	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
