/*
 * Partial loader holding a property resolver factory in a shared static field, with the parent
 * resolver set to null.
 */
namespace Jalnora.Patterns.Dashboard.Resolvers
{
	using Jalnora.Common.Properties;

	public sealed partial class PATTERNDefinitionLoader : IDefinitionLoader
	{
		public PATTERNDefinitionLoader()
		{
		}

		private static IResolverFactory_v2 m_factory = new PATTERNPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;
	}
}
