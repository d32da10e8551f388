/*
 * Gives the MODULE_OBJ resolvers a ResourceManager over the Jalnora.Elderen.Resolvers.Resources
 * base name, created on the first request and reused after that.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Common.Diagnostics;
namespace Jalnora.Elderen.Resolvers
{
	internal class MODULE_OBJResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// This static field is separate from the theme-style base's field, so each base holds its
		/// own instance.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		#region IResourceManagerResolver Members

		public System.Resources.ResourceManager GetResourceManager()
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
