/*
 * Keys one resolver per DVI_SERVICE property name (four, with no SCHEMA), matching the loader's
 * SetResolvers calls, and sets a plain ContextResolverBase as context resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_SERVICEPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_SERVICEPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DVI_SERVICEHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_SERVICENAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_SERVICELOCResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_SERVICEEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}

	}
}
