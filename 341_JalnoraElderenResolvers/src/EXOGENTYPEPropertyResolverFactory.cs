/*
 * Registers the per-property resolvers for EXOGENTYPE in its constructor, keyed by the same
 * property names EXOGENTYPEDefinitionLoader passes to SetResolvers, and installs a
 * ContextResolverBase as its context resolver. Every property gets a basic resolver.
 * ExoGenTypeDefault also gets custom default and valid resolvers, and the four item properties
 * from ExoItemLength on get custom default resolvers.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Default;
using Jalnora.Elderen.Common.Resolvers.Valid;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class EXOGENTYPEPropertyResolverFactory : ResolverFactoryBase	
	{
		public EXOGENTYPEPropertyResolverFactory() : base()
		{
			m_BasicResolvers.Add("IntName", new EXOGENTYPEIntNameResolver());
			m_BasicResolvers.Add("ExoItemDesc", new EXOGENTYPEExoItemDescResolver());
			m_BasicResolvers.Add("ExoTypeId", new EXOGENTYPEExoTypeIdResolver());
			m_BasicResolvers.Add("ExoPropertyName", new EXOGENTYPEExoPropertyNameResolver());
			m_BasicResolvers.Add("ExoValidTypes", new EXOGENTYPEExoValidTypesResolver());
			m_BasicResolvers.Add("ExoAllowCollection", new EXOGENTYPEExoAllowCollectionResolver());
			// For keys with custom resolvers, the custom entries are added just before the basic
			// one; no key is added twice to the same registry.
			m_CustomDefaultResolver.Add("ExoGenTypeDefault", new ExoGenTypeDefaultDefaultResolver());
			m_CustomValidResolver.Add("ExoGenTypeDefault", new ExoGenTypeDefaultValidResolver());
			m_BasicResolvers.Add("ExoGenTypeDefault", new EXOGENTYPEExoGenTypeDefaultResolver());
			m_CustomDefaultResolver.Add("ExoItemLength", new ExoItemLengthDefaultResolver());
			m_BasicResolvers.Add("ExoItemLength", new EXOGENTYPEExoItemLengthResolver());
			m_CustomDefaultResolver.Add("ExoItemDecimals", new ExoItemDecimalsDefaultResolver());
			m_BasicResolvers.Add("ExoItemDecimals", new EXOGENTYPEExoItemDecimalsResolver());
			m_CustomDefaultResolver.Add("ExoItemSigned", new ExoItemSignedDefaultResolver());
			m_BasicResolvers.Add("ExoItemSigned", new EXOGENTYPEExoItemSignedResolver());
			m_CustomDefaultResolver.Add("ExoItemIsCollection", new ExoItemCollectionDefaultResolver());
			m_BasicResolvers.Add("ExoItemIsCollection", new EXOGENTYPEExoItemIsCollectionResolver());
			// Assigned last, after all registrations; the definition loader reads it through
			// GetContextResolver.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
