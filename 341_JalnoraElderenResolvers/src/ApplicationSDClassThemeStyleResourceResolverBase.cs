/*
 * Base for these resolvers that hands out one ResourceManager for
 * "Jalnora.Elderen.Resolvers.Resources", created lazily and kept in a static field.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	class ApplicationSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Introduced in V18U4 and already in use by customers developing providers for GX.")]
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Built from the first caller's runtime assembly; later calls reuse it for every
				// derived type.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
