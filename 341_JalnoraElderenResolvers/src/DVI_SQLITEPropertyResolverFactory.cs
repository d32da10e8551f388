/*
 * Registers resolvers for the four DVI_SQLITE keys the loader binds, with no SCHEMA entry. It sets
 * a plain ContextResolverBase as the context resolver.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_SQLITEPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_SQLITEPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DVI_SQLITEHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_SQLITENAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_SQLITELOCResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_SQLITEEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
