/*
 * Lazily builds one ResourceManager for the Jalnora.Elderen.Resolvers.Resources base name and
 * caches it for every subclass.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	class TableSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// The field is static and shared, so the runtime type of the first caller decides
			// which assembly is used.
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			return m_ResourceManager;
		}
	}
}
