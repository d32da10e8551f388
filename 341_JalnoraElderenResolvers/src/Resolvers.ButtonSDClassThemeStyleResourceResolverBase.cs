/*
 * Serves as the base for the button theme style resolvers, adding one lazily created
 * ResourceManager for the Jalnora.Elderen.Resolvers.Resources base name.
 */
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	internal class ButtonSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static in a non-generic class, so one field is shared by every derived resolver.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		#region IResourceResolver Members
		public ResourceManager GetResourceManager()
		{
			// Built on the first call from the assembly of the calling resolver's runtime type,
			// then reused.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
		#endregion

	}
}
