/*
 * Base for the DPRV resolvers that adds resource access. GetResourceManager builds one
 * ResourceManager on first call from the calling resolver's assembly and keeps it in a static
 * field, so every subclass instance then shares it.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Base class for resolvers that have access to object resources
	/// </summary>
	internal class DPRVResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		#region IResourceManagerResolver Members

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
