/*
 * Base class for the EMBPAGE resolvers here, giving each a ResourceManager for the
 * "Jalnora.Elderen.Resolvers.Resources" resources.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Elderen.Common.Resolvers;

	internal class HTMLEMBPAGEResourceResolverBase : ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one manager is created on the first GetResourceManager call and shared by
		/// every subclass; its assembly comes from the first caller's runtime type.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
		}
	}
}
