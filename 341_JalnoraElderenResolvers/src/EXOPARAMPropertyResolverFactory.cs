/*
 * Builds the resolver set for the properties named below by filling the base class's tables, keyed
 * by property name, in the constructor. Each property gets one basic resolver from this library.
 * Some also get a custom default, read-only, valid, visible or after-set resolver from the shared
 * resolver namespaces. A context resolver is attached last; its one dependency, ExoType, is the
 * value the per-language resolvers read through TypedCompareFromContext.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Common.Resolvers;
	using Common.Resolvers.Default;
	using Common.Resolvers.Handlers;
	using Common.Resolvers.Readonly;
	using Common.Resolvers.Visible;

	public sealed class EXOPARAMPropertyResolverFactory : ResolverFactoryBase
	{
		public EXOPARAMPropertyResolverFactory()
		{
			// These three properties get only a basic resolver, with no custom default, visibility
			// or validity entry.
			base.m_BasicResolvers.Add("ExoParamAccessType", new EXOPARAMExoParamAccessTypeResolver());
			base.m_BasicResolvers.Add("IntName", new EXOPARAMIntNameResolver());
			base.m_BasicResolvers.Add("ExoItemDesc", new EXOPARAMExoItemDescResolver());

			//ExoItemType
			base.m_CustomReadOnlyResolver.Add("ExoItemType", new ExoItemTypeReadonlyResolver());
			// ExoItemType is the only property given a custom read-only resolver, alongside a
			// custom default and a basic resolver.
			base.m_CustomDefaultResolver.Add("ExoItemType", new ExoItemTypeDefaultResolver());
			base.m_BasicResolvers.Add("ExoItemType", new EXOPARAMExoItemTypeResolver());
			//ExoItemLength
			base.m_CustomDefaultResolver.Add("ExoItemLength", new ExoItemLengthDefaultResolver());
			// ExoItemLength has two default sources: this custom default and its basic resolver,
			// which itself returns 8.
			base.m_BasicResolvers.Add("ExoItemLength", new EXOPARAMExoItemLengthResolver());
			//ExoItemDecimals
			base.m_CustomDefaultResolver.Add("ExoItemDecimals", new ExoItemDecimalsDefaultResolver());
			base.m_BasicResolvers.Add("ExoItemDecimals", new EXOPARAMExoItemDecimalsResolver());
			//ExoItemSigned
			base.m_CustomDefaultResolver.Add("ExoItemSigned", new ExoItemSignedDefaultResolver());
			base.m_BasicResolvers.Add("ExoItemSigned", new EXOPARAMExoItemSignedResolver());
			//ExoItemIsCollection
			base.m_CustomDefaultResolver.Add("ExoItemIsCollection", new ExoItemCollectionDefaultResolver());
			base.m_BasicResolvers.Add("ExoItemIsCollection", new EXOPARAMExoItemIsCollectionResolver());
			//ExoItemBasedOn
			base.m_CustomValidResolver.Add("ExoItemBasedOn", new BasedOnValidResolver());
			// ExoItemBasedOn is the only property with a custom valid resolver and an after-set
			// handler.
			base.m_AfterSetHandlersResolver.Add("ExoItemBasedOn", new BasedOnExoItemAfterSetValueHandler());
			base.m_BasicResolvers.Add("ExoItemBasedOn", new EXOPARAMExoItemBasedOnResolver());
			//ExoTypeRef
			base.m_CustomDefaultResolver.Add("ExoTypeRef", new ExternalObjectTypeDefaultResolver());
			// ExoTypeRef is hidden by its basic resolver, yet many other resolvers test it and
			// list it as a dependency.
			base.m_BasicResolvers.Add("ExoTypeRef", new EXOPARAMExoTypeRefResolver());
			//DataTypeString
			base.m_CustomDefaultResolver.Add("DataTypeString", new DataTypeStringDefaultResolver());
			base.m_BasicResolvers.Add("DataTypeString", new EXOPARAMDataTypeStringResolver());

			// These two get only basic resolvers, which test ExoTypeRef against 1 and 4
			// respectively.
			base.m_BasicResolvers.Add("ExoParamExternalName", new EXOPARAMExoParamExternalNameResolver());
			base.m_BasicResolvers.Add("ExoItemExtTypeBeanJAVA", new EXOPARAMExoItemExtTypeBeanJAVAResolver());
			// ExoName
			base.m_BasicResolvers.Add("ExoName", new EXOPARAMExoNameResolver());

			// ExoNamespace
			base.m_BasicResolvers.Add("ExoNamespace", new EXOPARAMExoNamespaceResolver());

			// ExoItemExtType
			base.m_BasicResolvers.Add("ExoItemExtType", new EXOPARAMExoItemExtTypeResolver());
 
			// ExoItemWRAPPEDCOLLECTION
			base.m_BasicResolvers.Add("ExoItemWRAPPEDCOLLECTION", new EXOPARAMExoItemWRAPPEDCOLLECTIONResolver());

			// ExoItemCollectionItemName
			base.m_BasicResolvers.Add("ExoItemCollectionItemName", new EXOPARAMExoItemCollectionItemNameResolver());

			//ExoNameCSHARP
			base.m_BasicResolvers.Add("ExoNameCSHARP", new EXOPARAMExoNameCSHARPResolver());
			//ExoItemExtTypeCSHARP
			base.m_BasicResolvers.Add("ExoItemExtTypeCSHARP", new EXOPARAMExoItemExtTypeCSHARPResolver());

			//ExoNameNETCORE
			base.m_BasicResolvers.Add("ExoNameNETCORE", new EXOPARAMExoNameNETCOREResolver());
			// For NETCORE, both the name and the type property get a custom default next to the
			// basic resolver.
			base.m_CustomDefaultResolver.Add("ExoNameNETCORE", new ExternalObjectNetCoreNameDefaultResolver());
			//ExoItemExtTypeNETCORE
			base.m_BasicResolvers.Add("ExoItemExtTypeNETCORE", new EXOPARAMExoItemExtTypeNETCOREResolver());
			base.m_CustomDefaultResolver.Add("ExoItemExtTypeNETCORE", new ExternalObjectNetCoreTypeDefaultResolver());

			//ExoNameJAVA
			base.m_BasicResolvers.Add("ExoNameJAVA", new EXOPARAMExoNameJAVAResolver());
			//ExoItemExtTypeJAVA
			base.m_BasicResolvers.Add("ExoItemExtTypeJAVA", new EXOPARAMExoItemExtTypeJAVAResolver());

			//ExoNameRuby
			base.m_BasicResolvers.Add("ExoNameRuby", new EXOPARAMExoNameRubyResolver());
			// The Ruby visible resolver is created once here and read back by key for
			// ExoItemExtTypeRuby, so this Add must stay before that lookup.
			base.m_CustomVisibleResolver.Add("ExoNameRuby", new HasRubyVisibleResolver());
			//ExoItemExtTypeRuby
			base.m_BasicResolvers.Add("ExoItemExtTypeRuby", new EXOPARAMExoItemExtTypeRubyResolver());
			// Both Ruby properties share one visible resolver instance instead of two separate
			// ones.
			base.m_CustomVisibleResolver.Add("ExoItemExtTypeRuby", base.m_CustomVisibleResolver["ExoNameRuby"]);

			//ExoNameIOS
			base.m_BasicResolvers.Add("ExoNameIOS", new EXOPARAMExoNameIOSResolver());
			//ExoItemExtTypeIOS
			base.m_BasicResolvers.Add("ExoItemExtTypeIOS", new EXOPARAMExoItemExtTypeIOSResolver());

			//ExoNameANDROID
			base.m_BasicResolvers.Add("ExoNameANDROID", new EXOPARAMExoNameANDROIDResolver());
			//ExoItemExtTypeANDROID
			base.m_BasicResolvers.Add("ExoItemExtTypeANDROID", new EXOPARAMExoItemExtTypeANDROIDResolver());

			//ExoNameJS
			base.m_BasicResolvers.Add("ExoNameJS", new EXOPARAMExoNameJSResolver());
			// ExoNameJS pairs its basic resolver with a custom default; it has no matching type
			// entry.
			base.m_CustomDefaultResolver.Add("ExoNameJS", new ExternalObjectJSNameDefaultResolver());

			// Assigned after all tables are filled; its ExoType dependency backs the context
			// comparisons in the per-language resolvers.
			base.m_ContextResolver = new EXOPARAMContextResolver();
		}

		/// <summary>
		/// Nested context resolver that overrides only GetDependencies, returning the same
		/// one-element array on each call.
		/// </summary>
		private class EXOPARAMContextResolver : ContextResolverBase
		{
			private string[] m_Dependencies = new string[] { "ExoType" };
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
