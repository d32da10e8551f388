using System.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Gives flow element resolvers the resource manager for the
	/// "Jalnora.Elderen.Resolvers.Resources" resources.
	/// </summary>
	internal class FlowElementResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Created lazily, once for all subclasses, from the assembly of the first resolver
			// that asks for it.
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
		}
	}
}
