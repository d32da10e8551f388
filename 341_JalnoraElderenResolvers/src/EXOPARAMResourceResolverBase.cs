/*
 * Gives its subclasses one shared ResourceManager for Jalnora.Elderen.Resolvers.Resources. It is
 * created on the first request from the caller's runtime type assembly, then reused through the
 * static field.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class EXOPARAMResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", base.GetType().Assembly);

			return m_ResourceManager;
		}
	}
}
