/*
 * Base class for resolvers such as RPT_ATTRPT_TEXT_MODEResolver. It creates one ResourceManager on
 * first request and reuses it for every subclass; this field is separate from the HTMLWEBCOMP
 * base's.
 */
using System.Resources;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class RPT_ATTResourceResolverBase : ResolverBase, IResourceManagerResolver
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
