/*
 * Lazily creates one ResourceManager for the Jalnora.Elderen.Resolvers.Resources base name; the
 * static field makes it shared by every subclass.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class HTMLTBLResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// GetType() returns the runtime subclass, so resources load from that subclass's
				// assembly.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
