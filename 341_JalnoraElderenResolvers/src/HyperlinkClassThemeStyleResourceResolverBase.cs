/*
 * Base for the hyperlink theme style resolvers, giving each of them a resource manager.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal class HyperlinkClassThemeStyleResourceResolverBase: ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			// Built on the first call and kept in a static field, so all subclasses share one
			// manager made from the first caller's assembly.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	#pragma warning restore
}
