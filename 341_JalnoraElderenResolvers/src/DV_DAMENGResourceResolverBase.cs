/*
 * Base for the DV_DAMENG resolvers. It creates one ResourceManager over the
 * Jalnora.Elderen.Resolvers.Resources base name on first request and returns it to every later
 * caller.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class DV_DAMENGResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		#region IResourceManagerResolver Members

		public System.Resources.ResourceManager GetResourceManager()
		{
			if(m_ResourceManager == null)
			{
				// The assembly comes from the runtime type of the first instance to call; the
				// static field then serves all subclasses.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion IResourceManagerResolver Members
	}
}
