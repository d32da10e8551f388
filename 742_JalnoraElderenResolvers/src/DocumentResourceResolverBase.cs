/*
 * Base for document resolvers. It gives them a ResourceManager over the
 * "Jalnora.Elderen.Resolvers.Resources" resources in the assembly of the concrete resolver type,
 * created on the first call and then cached in a static field that all subclasses share.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class DocumentResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion IResourceManagerResolver Members

		#region Private

		static private ResourceManager m_ResourceManager;

		#endregion Private
	}
}
