using System.Reflection;
using System.Resources;

using Jalnora.Elderen.Common.Resolvers;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Represents a resource resolver base for the Choice Part.
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	internal class ChoiceResourceResolverBase : ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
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
			// The first caller creates the manager and later callers reuse it; this field is
			// separate from the other parts' bases.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
		#endregion

	}
}
