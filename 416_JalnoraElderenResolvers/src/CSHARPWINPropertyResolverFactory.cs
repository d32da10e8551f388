// Written for CSHARPWINDefinitionLoader, which no part held: this part has no CSHARPWIN<PROP>Resolver
// classes, so only the context resolver is set, as the other generators' factories do.
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class CSHARPWINPropertyResolverFactory : ResolverFactoryBase
	{
		public CSHARPWINPropertyResolverFactory()
		{
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
