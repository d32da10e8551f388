/*
 * Supplies one ResourceManager to all of the table-cell theme-style resolvers. It is built on the
 * first request and then kept in a static field that every subclass shares.
 */
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class TableCellClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static System.Resources.ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (null == m_ResourceManager)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
