/*
 * Base for the HTMLCONTHOLDER resolvers, adding lazy access to one resource set named
 * Jalnora.Elderen.Resolvers.Resources.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Elderen;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	class HTMLCONTHOLDERResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so every subclass shares one ResourceManager; the first call builds it from the
		/// assembly of the caller's runtime type, and later calls reuse that instance.
		/// </summary>
		private static ResourceManager m_ResourceManager = null;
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
