/*
 * Gives the grid class theme style resolvers one ResourceManager, created on first request.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class GridClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so every derived resolver type shares this single field.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			
			return m_ResourceManager;
		}
	}
}
