/*
 * Base class for DATASELECTOR resolvers. Like the DASHBOARD base, it builds one ResourceManager
 * for the same resource base name on first use.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal class DATASELECTORResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
	{
		/// <summary>
		/// Separate from the DASHBOARD base's static field, so each base class holds its own
		/// manager instance.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);

			return m_ResourceManager;
		}
	}
}
