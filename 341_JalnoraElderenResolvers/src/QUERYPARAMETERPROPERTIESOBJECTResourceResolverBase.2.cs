using System.Resources;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Supplies the resource manager shared by the query parameter resolvers, built over the
	/// "Jalnora.Elderen.Resolvers.Resources" base name.
	/// </summary>
	internal class QueryParameterPropertiesObjectResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			// Created on first call and then reused from a static field shared by every subclass
			// instance.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
