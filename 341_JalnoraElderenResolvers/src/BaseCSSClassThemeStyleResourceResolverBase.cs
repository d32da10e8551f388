using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	///It implements the IResourceManagerResolver for this object and is the base for this object's resolvers.
	internal class BaseCSSClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver {
		
		/// <summary>
		/// It returns the ResourceManager that contains the strings
		/// that should be used by resolvers derived from this.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		/// <summary>
		/// The manager is cached in a static field, so every derived resolver shares one instance.
		/// The check is not locked, so two threads arriving together may each create one; the one
		/// kept is whichever assignment runs last.
		/// </summary>
		public ResourceManager GetResourceManager() {
			if (m_ResourceManager == null) {
				// The base name is looked up in the assembly of the runtime type, which is the
				// assembly that declares the derived resolver.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
