/*
 * Gives MYSQL dataview index resolvers derived from this class one shared ResourceManager over the
 * Jalnora.Elderen.Resolvers.Resources resources, created on the first GetResourceManager call and
 * reused afterwards.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal class DVI_MYSQLResourceResolverBase : ResolverBase, IResourceManagerResolver 
	{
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
