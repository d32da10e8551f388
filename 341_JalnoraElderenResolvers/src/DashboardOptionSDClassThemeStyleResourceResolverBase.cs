/*
 * Base class for the theme-style resolvers. It gives each of them a ResourceManager over the
 * Jalnora.Elderen.Resolvers.Resources base name, in the assembly of the calling type.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Diagnostics;
namespace Jalnora.Elderen.Resolvers
{
	internal class DashboardOptionSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// This field is static, so every subclass of this base shares the one instance.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		#region IResourceManagerResolver Members

		public System.Resources.ResourceManager GetResourceManager()
		{
			// The manager is created on the first call, and later calls return the stored
			// instance.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}
}
