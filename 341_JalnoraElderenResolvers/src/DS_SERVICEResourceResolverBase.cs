/*
 * Gives every resolver in this group access to one lazily created ResourceManager for the
 * Jalnora.Elderen.Resolvers.Resources resources.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class DS_SERVICEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so all subclasses share the single instance that the first call creates, loaded
		/// from the assembly of the runtime type.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);

			return m_ResourceManager;
		}
	}
}
