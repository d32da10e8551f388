/*
 * Registers one resolver per CONTEXT property in the base class's m_BasicResolvers, keyed by the
 * same names CONTEXTDefinitionLoader passes to SetResolvers, and supplies a plain
 * ContextResolverBase.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class CONTEXTPropertyResolverFactory : ResolverFactoryBase
	{
		public CONTEXTPropertyResolverFactory()
		{
			m_BasicResolvers.Add("UserMode", new CONTEXTUserModeResolver());
			m_BasicResolvers.Add("Generator", new CONTEXTGeneratorResolver());
			m_BasicResolvers.Add("DataSource", new CONTEXTDataSourceResolver());
			m_BasicResolvers.Add("IS_WEB_GEN", new CONTEXTIS_WEB_GENResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
