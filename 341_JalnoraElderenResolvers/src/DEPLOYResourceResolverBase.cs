/*
 * Base for the DEPLOY resolvers, adding to ResolverBase a ResourceManager for the
 * Jalnora.Elderen.Resolvers.Resources resources.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class DEPLOYResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		/// <summary>
		/// Static, so one cached ResourceManager serves every subclass. It is created on the first
		/// GetResourceManager call, using the assembly of that caller's runtime type.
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
