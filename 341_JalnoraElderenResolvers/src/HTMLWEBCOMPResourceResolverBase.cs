/*
 * Base class for the HTMLWEBCOMP resolvers that hands out one ResourceManager for
 * Jalnora.Elderen.Resolvers.Resources. The manager is created on first request from the calling
 * type's assembly and then reused by every subclass.
 */
using System.Resources;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class HTMLWEBCOMPResourceResolverBase : ResolverBase, IResourceManagerResolver
	{

		static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager() 
		{
			if (m_ResourceManager == null) 
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
