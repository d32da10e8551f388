// Written for VFPCSDefinitionLoader, which builds this factory. This part holds no VFPCS resolver
// class, so every VFPCS property resolves through the context resolver alone.
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class VFPCSPropertyResolverFactory : ResolverFactoryBase
	{
		public VFPCSPropertyResolverFactory()
		{
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
