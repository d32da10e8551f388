/*
 * Supplies every derived style resolver with one ResourceManager for the resource set named
 * Jalnora.Elderen.Resolvers.Resources, built on first request and reused after that.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class TabClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		/// <summary>
		/// Static, so all derived resolvers share one instance; the runtime type of the first
		/// caller picks the assembly it loads from.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
		}
		#endregion
	}
}
