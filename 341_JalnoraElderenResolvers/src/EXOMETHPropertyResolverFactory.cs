/*
 * Builds the property-resolution table for one kind of external-object member by mapping each
 * property name to resolver objects in collections inherited from ResolverFactoryBase. Every
 * property gets a basic resolver, and some also get default, read-only, validity, visibility or
 * after-set resolvers under the same key. Most of these come from the shared common resolvers
 * namespace. The constructor fills all collections once and then attaches a context resolver whose
 * only dependency is "ExoType". Two entries reuse an instance already stored under another key, so
 * those lines depend on the order of the Add calls.
 */
using Jalnora.Elderen.Common.Resolvers;
using CommonResolvers = Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// The class declares no state of its own. Everything it sets up lives in the base class fields
    /// that the constructor fills.
    /// </summary>
    public sealed class EXOMETHPropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Context resolver for this factory, whose whole behavior is to report a single dependency
        /// name.
        /// </summary>
        private class EXOMETHContextResolver : ContextResolverBase
        {
            /// <summary>
            /// Returns the field itself rather than a copy, so each call hands out the same array
            /// instance, and a caller that changes an element changes it for all later calls.
            /// </summary>
            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }

            /// <summary>
            /// Holds exactly one entry, so the context is described as depending only on "ExoType".
            /// </summary>
            private string[] m_Dependencies = new string[] { "ExoType" };
        }

        /// <summary>
        /// Registration runs in declaration order. A key may appear in several collections, but
        /// each key is added only once per collection here.
        /// </summary>
        public EXOMETHPropertyResolverFactory()
        {
            m_BasicResolvers.Add("IntName", new EXOMETHIntNameResolver());
            m_BasicResolvers.Add("ExoItemDesc", new EXOMETHExoItemDescResolver());
            // ExoItemType is registered in three collections, read-only, default and basic, all
            // under the same property name.
            m_CustomReadOnlyResolver.Add("ExoItemType", new CommonResolvers.Readonly.ExoItemTypeReadonlyResolver());
            m_CustomDefaultResolver.Add("ExoItemType", new CommonResolvers.Default.ExoItemTypeDefaultResolver());
            m_BasicResolvers.Add("ExoItemType", new EXOMETHExoItemTypeResolver());
            m_CustomDefaultResolver.Add("ExoItemLength", new CommonResolvers.Default.ExoItemLengthDefaultResolver());
            m_BasicResolvers.Add("ExoItemLength", new EXOMETHExoItemLengthResolver());
            m_CustomDefaultResolver.Add("ExoItemDecimals", new CommonResolvers.Default.ExoItemDecimalsDefaultResolver());
            m_BasicResolvers.Add("ExoItemDecimals", new EXOMETHExoItemDecimalsResolver());
            m_CustomDefaultResolver.Add("ExoItemSigned", new CommonResolvers.Default.ExoItemSignedDefaultResolver());
            m_BasicResolvers.Add("ExoItemSigned", new EXOMETHExoItemSignedResolver());
            m_CustomDefaultResolver.Add("ExoItemIsCollection", new CommonResolvers.Default.ExoItemCollectionDefaultResolver());
            m_BasicResolvers.Add("ExoItemIsCollection", new EXOMETHExoItemIsCollectionResolver());
            // ExoItemBasedOn is the only property here that gets both a validity resolver and an
            // after-set handler.
            m_CustomValidResolver.Add("ExoItemBasedOn", new CommonResolvers.BasedOnValidResolver());
            m_AfterSetHandlersResolver.Add("ExoItemBasedOn", new CommonResolvers.Handlers.BasedOnExoItemAfterSetValueHandler());
            m_BasicResolvers.Add("ExoItemBasedOn", new EXOMETHExoItemBasedOnResolver());
            m_CustomDefaultResolver.Add("ExoTypeRef", new CommonResolvers.Default.ExternalObjectTypeDefaultResolver());
            m_BasicResolvers.Add("ExoTypeRef", new EXOMETHExoTypeRefResolver());
            m_CustomDefaultResolver.Add("DataTypeString", new CommonResolvers.DataTypeStringDefaultResolver());
            m_BasicResolvers.Add("DataTypeString", new EXOMETHDataTypeStringResolver());
            m_BasicResolvers.Add("ExoItemExtTypeBeanJAVA", new EXOMETHExoItemExtTypeBeanJAVAResolver());
            m_BasicResolvers.Add("ExoMethodProtocol", new EXOMETHExoMethodProtocolResolver());
            m_BasicResolvers.Add("ExoMethodStyle", new EXOMETHExoMethodStyleResolver());
            m_BasicResolvers.Add("ExoMethodInputUse", new EXOMETHExoMethodInputUseResolver());
            m_BasicResolvers.Add("ExoMethodParametersStyle", new EXOMETHExoMethodParametersStyleResolver());
            m_BasicResolvers.Add("ExoMethodMtom", new EXOMETHExoMethodMtomResolver());
            m_BasicResolvers.Add("ExoMethodAddress", new EXOMETHExoMethodAddressResolver());
            m_BasicResolvers.Add("ExoMethodPortTypeName", new EXOMETHExoMethodPortTypeNameResolver());
            m_BasicResolvers.Add("ExoMethodPortTypeNamespace", new EXOMETHExoMethodPortTypeNamespaceResolver());
            m_BasicResolvers.Add("ExoMethodAction", new EXOMETHExoMethodActionResolver());
            m_BasicResolvers.Add("ExoName", new EXOMETHExoNameResolver());
            m_BasicResolvers.Add("ExoMethodRequestNamespace", new EXOMETHExoMethodRequestNamespaceResolver());
            m_BasicResolvers.Add("ExoMethodResponseElementName", new EXOMETHExoMethodResponseElementNameResolver());
            m_BasicResolvers.Add("ExoMethodResponseNamespace", new EXOMETHExoMethodResponseNamespaceResolver());
            m_BasicResolvers.Add("ExoMethodExternalName", new EXOMETHExoMethodExternalNameResolver());
            // Here the basic resolver is added before the default one, whereas most earlier
            // properties add the default first. Because the two go into separate collections, this
            // order makes no difference.
            m_CustomDefaultResolver.Add("ExoMethodExternalName", new CommonResolvers.ExoExternalNameDefaultResolver());
            m_BasicResolvers.Add("ExoMethodIsFactory", new EXOMETHExoMethodIsFactoryResolver());
            m_CustomDefaultResolver.Add("ExoMethodIsFactory", new CommonResolvers.Default.ExoMethodIsFactoryDefaultResolver());
            // ExoMethodIsFactory has default, visibility and basic entries, so its visibility can
            // be decided apart from its value.
            m_CustomVisibleResolver.Add("ExoMethodIsFactory", new CommonResolvers.Visible.ExoMethodIsFactoryVisibleResolver());
            m_BasicResolvers.Add("ExoMethodIsStatic", new EXOMETHExoMethodIsStaticResolver());
            m_CustomDefaultResolver.Add("ExoMethodIsStatic", new CommonResolvers.Default.ExternalObjectIsStaticMethodDefaultResolver());
            // ExoMethodIsStatic pairs a default with a read-only resolver from the common
            // external-object resolvers.
            m_CustomReadOnlyResolver.Add("ExoMethodIsStatic", new CommonResolvers.Readonly.ExternalObjectIsStaticMethodReadonlyResolver());
            m_BasicResolvers.Add("ExoExternalMember", new EXOMETHExoExternalMemberResolver());

            // The C# name and type entries have only basic resolvers and no defaults, unlike the
            // .NET Core pair that follows.
            m_BasicResolvers.Add("ExoNameCSHARP", new EXOMETHExoNameCSHARPResolver());
            m_BasicResolvers.Add("ExoItemExtTypeCSHARP", new EXOMETHExoItemExtTypeCSHARPResolver());

            m_BasicResolvers.Add("ExoNameNETCORE", new EXOMETHExoNameNETCOREResolver());
            m_CustomDefaultResolver.Add("ExoNameNETCORE", new CommonResolvers.Default.ExternalObjectNetCoreNameDefaultResolver());
            m_BasicResolvers.Add("ExoItemExtTypeNETCORE", new EXOMETHExoItemExtTypeNETCOREResolver());
            m_CustomDefaultResolver.Add("ExoItemExtTypeNETCORE", new CommonResolvers.Default.ExternalObjectNetCoreTypeDefaultResolver());

            m_BasicResolvers.Add("ExoNameJAVA", new EXOMETHExoNameJAVAResolver());
            m_BasicResolvers.Add("ExoItemExtTypeJAVA", new EXOMETHExoItemExtTypeJAVAResolver());
            m_BasicResolvers.Add("ExoMethodThrows", new EXOMETHExoMethodThrowsResolver());

            m_BasicResolvers.Add("ExoNameRuby", new EXOMETHExoNameRubyResolver());
            // This single visibility resolver instance is later shared with ExoItemExtTypeRuby.
            m_CustomVisibleResolver.Add("ExoNameRuby", new CommonResolvers.Visible.HasRubyVisibleResolver());
            m_BasicResolvers.Add("ExoItemExtTypeRuby", new EXOMETHExoItemExtTypeRubyResolver());
            // Reads back the instance stored under "ExoNameRuby", so it must come after that key
            // is added. Both Ruby properties then share one visibility object.
            m_CustomVisibleResolver.Add("ExoItemExtTypeRuby", m_CustomVisibleResolver["ExoNameRuby"]);

            m_BasicResolvers.Add("ExoNameIOS", new EXOMETHExoNameIOSResolver());
            m_BasicResolvers.Add("ExoItemExtTypeIOS", new EXOMETHExoItemExtTypeIOSResolver());

            m_BasicResolvers.Add("ExoNameANDROID", new EXOMETHExoNameANDROIDResolver());
            m_BasicResolvers.Add("ExoItemExtTypeANDROID", new EXOMETHExoItemExtTypeANDROIDResolver());

            m_BasicResolvers.Add("ExoNameJS", new EXOMETHExoNameJSResolver());
            m_CustomDefaultResolver.Add("ExoNameJS", new CommonResolvers.Default.ExternalObjectJSNameDefaultResolver());
            m_BasicResolvers.Add("ExoExtNameJSModule", new EXOMETHExoExtNameJSModuleResolver());
            // Reuses the JS name default resolver for the module name, which only works because
            // "ExoNameJS" was added to the default collection two lines earlier.
            m_CustomDefaultResolver.Add("ExoExtNameJSModule", m_CustomDefaultResolver["ExoNameJS"]);
            m_BasicResolvers.Add("ExoMemberJsModulePath", new EXOMETHExoMemberJsModulePathResolver());
            m_BasicResolvers.Add("ExoAsyncJSModule", new EXOMETHExoAsyncJSModuleResolver());

            // The return parameter name and namespace have only basic resolvers, with no defaults
            // or visibility rules.
            m_BasicResolvers.Add("ExoMethodReturnParmName", new EXOMETHExoMethodReturnParmNameResolver());
            m_BasicResolvers.Add("ExoMethodReturnParmNamespace", new EXOMETHExoMethodReturnParmNamespaceResolver());

            // The generic ExoItemExtType is registered alongside the per-platform ExtType entries
            // above, under its own key.
            m_BasicResolvers.Add("ExoItemExtType", new EXOMETHExoItemExtTypeResolver());

            m_BasicResolvers.Add("ExoItemWRAPPEDCOLLECTION", new EXOMETHExoItemWRAPPEDCOLLECTIONResolver());
            m_BasicResolvers.Add("ExoItemCollectionItemName", new EXOMETHExoItemCollectionItemNameResolver());

            // The context resolver is assigned after all property registrations. It replaces
            // whatever value the base class held in this field.
            m_ContextResolver = new EXOMETHContextResolver();
        }
    }
}
