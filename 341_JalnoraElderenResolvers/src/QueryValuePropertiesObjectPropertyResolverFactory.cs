/*
 * Registers the QueryValueType resolver under the name the loader binds, and a ContextResolverBase
 * that the loader hands to the collection.
 */
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;
using Activator = System.Activator;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class QueryValuePropertiesObjectPropertyResolverFactory : ResolverFactoryBase
	{
		public QueryValuePropertiesObjectPropertyResolverFactory()
		{
			this.m_BasicResolvers.Add("QueryValueType", new QueryValuePropertiesObjectQueryValueTypeResolver());
			this.m_ContextResolver = new ContextResolverBase();
		}
	}
}
