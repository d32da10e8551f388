/*
 * The constructor registers the resolvers for each SDT level property in dictionaries inherited
 * from ResolverFactoryBase, keyed by the same property names that the definition loader passes to
 * SetResolvers. Most properties get only a basic resolver. Name also gets an after-set handler,
 * and Description, AttCollection, idCollectionItemName, idXmlInclude and idJsonInclude get custom
 * resolvers beside the basic one. The context resolver is a nested class that only declares two
 * context dependencies.
 */
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class SDTLEVELPropertyResolverFactory : ResolverFactoryBase
	{
		public SDTLEVELPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Name", new SDTLEVELNameResolver());
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
			m_CustomDefaultResolver.Add("Description", (IDefaultResolver)new ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new SDTLEVELDescriptionResolver());
			m_BasicResolvers.Add("OBJ_TYPE", new SDTLEVELOBJ_TYPEResolver());

			m_BasicResolvers.Add("AttCollection", new SDTLEVELAttCollectionResolver());
			// AttCollection gets custom default, valid and read-only resolvers in addition to
			// SDTLEVELAttCollectionResolver, which implements those same three interfaces.
			m_CustomDefaultResolver.Add("AttCollection", new AttCollectionDefaultResolver());
			m_CustomValidResolver.Add("AttCollection", new AttCollectionValidResolver());
			m_CustomReadOnlyResolver.Add("AttCollection", new AttCollectionReadonlyResolver());

			m_BasicResolvers.Add("idCollectionItemName", new SDTLEVELidCollectionItemNameResolver());
			m_CustomDefaultResolver.Add("idCollectionItemName", new SdtCollectionItemNameDefaultResolver());

			m_BasicResolvers.Add("idXmlName", new SDTLEVELidXmlNameResolver());
			m_BasicResolvers.Add("idXmlCollectionItemName", new SDTLEVELidXmlCollectionItemNameResolver());
			m_BasicResolvers.Add("idXmlNamespace", new SDTLEVELidXmlNamespaceResolver());
			m_BasicResolvers.Add("idWRAPPEDCOLLECTION", new SDTLEVELidWRAPPEDCOLLECTIONResolver());
			m_CustomDefaultResolver.Add("idXmlInclude", new XmlNullSerializationDefaultResolver());
			m_BasicResolvers.Add("idXmlInclude", new SDTLEVELidXmlIncludeResolver());

			m_BasicResolvers.Add("idJsonName", new SDTLEVELidJsonNameResolver());
			m_CustomDefaultResolver.Add("idJsonInclude", new JsonNullSerializationDefaultResolver());
			m_BasicResolvers.Add("idJsonInclude", new SDTLEVELidJsonIncludeResolver());
			m_BasicResolvers.Add("idWRAPPEDJSONCOLLECTION", new SDTLEVELidWRAPPEDJSONCOLLECTIONResolver());

			m_ContextResolver = new SDTLEVELContextResolver();
		}

		/// <summary>
		/// Declares AttEditReadonly and IsStandardVariable as dependencies, the two context values
		/// that SDTLEVELAttCollectionResolver.IsReadOnly reads.
		/// </summary>
		private class SDTLEVELContextResolver : ContextResolverBase
		{
			private string[] m_Dependencies = { "AttEditReadonly", "IsStandardVariable" };

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
