using System.Reflection;
using System.Resources;

using Jalnora.Elderen.Common.Resolvers;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Represents a resource resolver base for the Connector Part.
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	internal class ConnectorResourceResolverBase : ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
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
			if (m_ResourceManager == null)
			{
				// All connector resolvers share this one manager after the first call.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
		#endregion

	}
}
