/*
 * Creates one resolver instance per document property, keyed by the same names
 * DocumentDefinitionLoader passes to SetResolvers, in the tables inherited from
 * ResolverFactoryBase. It also sets a ContextResolverBase as the context resolver that the loader
 * reads.
 */
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DocumentPropertyResolverFactory : ResolverFactoryBase
	{
		public DocumentPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Name", new DocumentNameResolver());
			// Description is registered twice: once in the custom default table with an
			// ObjectDescriptionResolver, and once in the basic table with its own resolver.
			m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new DocumentDescriptionResolver());
			m_BasicResolvers.Add("PWFDocType", new DocumentPWFDocTypeResolver());
			m_BasicResolvers.Add("PWFDocBasedOnTpl", new DocumentPWFDocBasedOnTplResolver());
			m_BasicResolvers.Add("PWFDocTpl", new DocumentPWFDocTplResolver());
			m_BasicResolvers.Add("PWFDocFullTextSearch", new DocumentPWFDocFullTextSearchResolver());
			m_BasicResolvers.Add("PWFDocDigSigReq", new DocumentPWFDocDigSigReqResolver());
			m_BasicResolvers.Add("PWFEnableCloudStorage", new DocumentPWFEnableCloudStorageResolver());
			m_BasicResolvers.Add("PWFOnActionPerformed", new DocumentPWFOnActionPerformedResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
