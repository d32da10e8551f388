/*
 * Base for the CONTEXT resolvers. It lazily creates one ResourceManager for the
 * "Jalnora.Elderen.Resolvers.Resources" base name from the assembly of the runtime type, kept in a
 * static field shared by all instances and subclasses.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class CONTEXTResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		private static ResourceManager m_ResourceManager = null;

		public ResourceManager GetResourceManager()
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
