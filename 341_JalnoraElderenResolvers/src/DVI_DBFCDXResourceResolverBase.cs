/*
 * Base for DVI_DBFCDX resolvers: GetResourceManager creates a ResourceManager for the shared
 * Resources base name on first call and keeps it in a static field that every subclass instance
 * reuses.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resolvers;

//Appended DVI_DBFCDXResourceResolverBase
namespace Jalnora.Elderen.Resolvers
{
	internal class DVI_DBFCDXResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
//End of DVI_DBFCDXResourceResolverBase
