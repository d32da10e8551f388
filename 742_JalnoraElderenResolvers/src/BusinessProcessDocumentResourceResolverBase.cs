using System.Reflection;
using System.Resources;

using Jalnora.Elderen.Common.Resolvers;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
		/// Represents a resource resolver base for the Business Process Document Part.  
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	internal class BusinessProcessDocumentResourceResolverBase : ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
	{
		#region Protected Methods
		private static ResourceManager m_ResourceManager;

		/// <summary>
		/// 	Gets resource manager.
		/// </summary>
		/// <returns>
		/// 	Resource manager.
		/// </returns>
		/// <remarks>
		/// 	Gets the Resource manager.
		/// </remarks>

		public ResourceManager GetResourceManager()
		{
			// The manager is cached in a static field, so every resolver derived from this base
			// shares one instance once the first call creates it.
			if (m_ResourceManager == null)
			{
				// GetType() yields the derived resolver type, so the base name is looked up in the
				// assembly holding that type.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
		#endregion

	}
}
