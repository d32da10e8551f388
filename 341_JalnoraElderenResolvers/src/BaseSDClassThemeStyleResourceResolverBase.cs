/*
 * Gives resolvers a ResourceManager for Jalnora.Elderen.Resolvers.Resources, built lazily from the
 * runtime type's assembly and then kept in a static field.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal class BaseSDClassThemeStyleResourceResolverBase : Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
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
