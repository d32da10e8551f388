/*
 * Gives every theme-style resolver one lazily created ResourceManager for the resolver resources
 * in the assembly of the resolver's runtime type.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal class ErrorViewerLineClassThemeStyleResourceResolverBase: ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			// Built on the first call only; the field is static, so all derived resolvers reuse
			// the same instance.
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			return m_ResourceManager;
		}

	}
}
