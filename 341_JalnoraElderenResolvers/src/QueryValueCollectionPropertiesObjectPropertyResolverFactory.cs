/*
 * Registers the Values resolver under the same key the collection loader binds, together with a
 * ContextResolverBase for the collection.
 */
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;
using Activator = System.Activator;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class QueryValueCollectionPropertiesObjectPropertyResolverFactory : ResolverFactoryBase
	{
		public QueryValueCollectionPropertiesObjectPropertyResolverFactory()
		{
			this.m_BasicResolvers.Add("Values", new QueryValueCollectionPropertiesObjectValuesResolver());
			this.m_ContextResolver = new ContextResolverBase();
		}
	}
}
