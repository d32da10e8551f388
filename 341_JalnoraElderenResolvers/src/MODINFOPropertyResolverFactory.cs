/*
 * Factory registered under its full type name. Its constructor sets only a plain
 * ContextResolverBase and adds no per-property resolvers.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	[ResolverFactoryLoader("Jalnora.Elderen.Resolvers.MODINFOPropertyResolverFactory")]
	public sealed class MODINFOPropertyResolverFactory : ResolverFactoryBase
	{
		public MODINFOPropertyResolverFactory()
		{
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
