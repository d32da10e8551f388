/*
 * Fills the basic-resolver table with one resolver for each IDX property, keyed by the same six
 * names IDXDefinitionLoader passes to SetResolvers, and sets a plain ContextResolverBase. Unlike
 * the IMAGE factory, it registers no custom default, visibility or after-set resolvers.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class IDXPropertyResolverFactory : ResolverFactoryBase
	{
        public IDXPropertyResolverFactory()
        {
            m_BasicResolvers.Add("HelpKeyword", new IDXHelpKeywordResolver());
            m_BasicResolvers.Add("IDXSTOAREA", new IDXIDXSTOAREAResolver());
            m_BasicResolvers.Add("IDXINISIZE", new IDXIDXINISIZEResolver());
            m_BasicResolvers.Add("IDXFEXTENT", new IDXIDXFEXTENTResolver());
            m_BasicResolvers.Add("IDXNEXTENT", new IDXIDXNEXTENTResolver());
            m_BasicResolvers.Add("IDXMINEXTENT", new IDXIDXMINEXTENTResolver());
            m_ContextResolver = new ContextResolverBase();
        }
	}
}
