using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Permite crear la factoría de resolvers para Actor.
	/// </summary>
	public sealed class ActorPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Inicializa una nueva instancia de la clase ActorPropertyResolverFactory.
		/// </summary>
		public ActorPropertyResolverFactory()
		{
			// Resolver de contexto
			this.m_ContextResolver = new ContextResolverBase();

		}
	}
}
