/*
 * Builds the resolver tables for the DOCPART properties, keyed by the names the DOCPART definition
 * loader passes to SetResolvers. Each of the six names gets a basic resolver, DocPartRedundant and
 * ExternalPageName also get a custom default resolver, and a base context resolver is assigned
 * last.
 */
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver factory
	/// </summary>
	public sealed class DOCPARTPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		public DOCPARTPropertyResolverFactory()
		{
			//DocPartRedundant
			m_CustomDefaultResolver.Add("DocPartRedundant", new Jalnora.Elderen.Common.Resolvers.SynchronizeWithExternalDefaultResolver());
			m_BasicResolvers.Add("DocPartRedundant", new DOCPARTDocPartRedundantResolver());
			m_BasicResolvers.Add("ConfigureExternalPage", new DOCPARTConfigureExternalPageResolver());
			m_BasicResolvers.Add("ExternalWikiServerName", new DOCPARTExternalWikiServerNameResolver());
			m_BasicResolvers.Add("ExternalPageId", new DOCPARTExternalPageIdResolver());
			//ExternalPageName
			m_CustomDefaultResolver.Add("ExternalPageName", new Jalnora.Elderen.Common.Resolvers.DocumentPageLinkDefaultResolver());
			m_BasicResolvers.Add("ExternalPageName", new DOCPARTExternalPageNameResolver());
			m_BasicResolvers.Add("ExternalLastVersionId", new DOCPARTExternalLastVersionIdResolver());
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}
}
