/*
 * Builds the XFL resolver factory. Its constructor fills the inherited lookup tables, keyed by
 * property name, with one basic resolver for each of the eighteen properties the definition loader
 * declares. It also adds an after-set handler for Name and custom default resolvers for
 * Description and DVDataStore, and finally sets a base context resolver. The keys must match the
 * names the loader passes to SetResolvers.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class XFLPropertyResolverFactory : ResolverFactoryBase
    {
        public XFLPropertyResolverFactory()
        {
            // Name gets both its basic resolver and an after-set handler, registered in separate
            // tables under the same key.
            m_BasicResolvers.Add("Name", new XFLNameResolver());
            m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
            m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
            m_BasicResolvers.Add("Description", new XFLDescriptionResolver());
            m_BasicResolvers.Add("Key", new XFLKeyResolver());
            m_BasicResolvers.Add("Folder", new XFLFolderResolver());
            m_BasicResolvers.Add("DVAssocTable", new XFLDVAssocTableResolver());
            // DVDataStore's default comes from this custom resolver, since its basic resolver
            // supplies none.
            m_CustomDefaultResolver.Add("DVDataStore", new DataStoreDefaultResolver());
            m_BasicResolvers.Add("DVDataStore", new XFLDVDataStoreResolver());
            m_BasicResolvers.Add("VALLEVAN_METADATA", new XFLVALLEVAN_METADATAResolver());
            m_BasicResolvers.Add("OBJECT_METADATA", new XFLOBJECT_METADATAResolver());
            m_BasicResolvers.Add("DKL_COMMAND_TIMEOUT", new XFLDKL_COMMAND_TIMEOUTResolver());
            m_BasicResolvers.Add("DKL_DISTINCT", new XFLDKL_DISTINCTResolver());
            m_BasicResolvers.Add("DKL_EXTERNAL_NAME", new XFLDKL_EXTERNAL_NAMEResolver());
            m_BasicResolvers.Add("DKL_IMAGE", new XFLDKL_IMAGEResolver());
            m_BasicResolvers.Add("DKL_SMALL_IMAGE", new XFLDKL_SMALL_IMAGEResolver());
            m_BasicResolvers.Add("DKL_BIG_IMAGE", new XFLDKL_BIG_IMAGEResolver());
            m_BasicResolvers.Add("DKL_CACHE_PRIORITY", new XFLDKL_CACHE_PRIORITYResolver());
            m_BasicResolvers.Add("DKL_CACHE_FREQUENCY", new XFLDKL_CACHE_FREQUENCYResolver());
            m_BasicResolvers.Add("DKL_PERMISSION_BASE_ID", new XFLDKL_PERMISSION_BASE_IDResolver());
            m_BasicResolvers.Add("DKL_ROLES", new XFLDKL_ROLESResolver());

            // Set last; the loader obtains a context resolver from this factory before adding any
            // property.
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
