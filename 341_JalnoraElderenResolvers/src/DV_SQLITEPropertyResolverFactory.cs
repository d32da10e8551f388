/*
 * Builds the DV_SQLITE resolver set. The constructor registers one resolver per property name in
 * the base class table and installs a plain ContextResolverBase as the context resolver.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DV_SQLITEPropertyResolverFactory : ResolverFactoryBase
	{
		public DV_SQLITEPropertyResolverFactory() : base()
		{
			m_BasicResolvers.Add("HelpKeyword", new DV_SQLITEHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DV_SQLITENAMEResolver());
			m_BasicResolvers.Add("LOC", new DV_SQLITELOCResolver());
			m_BasicResolvers.Add("EXTNAM", new DV_SQLITEEXTNAMResolver());

			m_ContextResolver = new ContextResolverBase();
		}
	}
}
