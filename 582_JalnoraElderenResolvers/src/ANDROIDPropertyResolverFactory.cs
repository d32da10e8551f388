// Written for this build: ANDROIDDefinitionLoader creates this factory; this part holds no
// ANDROID resolver classes to register, so it gives only the context resolver.
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// ANDROID property resolvers. No property has a resolver of its own, so every lookup by name
	/// yields null and the definitions keep their declared defaults.
	/// </summary>
	public sealed class ANDROIDPropertyResolverFactory : ResolverFactoryBase
	{
		public ANDROIDPropertyResolverFactory()
		{
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
