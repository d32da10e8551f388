/*
 * Base class for the HTMLTBLRCELL resolvers that supplies one ResourceManager, created on first
 * use and then reused.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System.Resources;

	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

    internal class HTMLTBLRCELLResourceResolverBase :
        ResolverBase,
        IResourceManagerResolver
	{
		/// <summary>
		/// Static, so a single manager serves every instance of every subclass.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		#region IResourceManagerResolver Members

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Looks up the base name "Jalnora.Elderen.Resolvers.Resources" in the assembly of
				// the runtime type.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
        #endregion
	}
}
