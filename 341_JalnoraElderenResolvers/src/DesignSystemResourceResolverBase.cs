/*
 * Base for the design system resolvers, adding to ResolverBase a ResourceManager for the
 * Jalnora.Elderen.Resolvers.Resources resources.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class DesignSystemResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		/// <summary>
		/// Static, so all subclasses share one cached ResourceManager. It is built on the first
		/// GetResourceManager call from the assembly of that caller's runtime type.
		/// </summary>
		private static ResourceManager m_ResourceManager = null;
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}
}
