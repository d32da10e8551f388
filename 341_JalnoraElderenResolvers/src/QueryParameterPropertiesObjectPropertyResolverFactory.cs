/*
 * Builds the per-property resolver tables for a query parameter object, keyed by the same property
 * names the definition loader binds. Each of the thirteen properties gets a basic resolver defined
 * in this assembly. Several also get a custom default resolver, a custom valid resolver or an
 * after-set handler; these are named by assembly-qualified strings, resolved through
 * TypeLoader.GetType and created with Activator.CreateInstance using a public parameterless
 * constructor. The definition loader holds one instance in a static field, so this constructor
 * runs when that loader's type is initialized.
 */
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;
using Activator = System.Activator;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class QueryParameterPropertiesObjectPropertyResolverFactory : ResolverFactoryBase
	{
		public QueryParameterPropertiesObjectPropertyResolverFactory()
		{
			this.m_BasicResolvers.Add("Name", new QueryParameterPropertiesObjectNameResolver());
			this.m_BasicResolvers.Add("Description", new QueryParameterPropertiesObjectDescriptionResolver());
			this.m_BasicResolvers.Add("QueryParameterBasedOn", new QueryParameterPropertiesObjectQueryParameterBasedOnResolver());
			this.m_BasicResolvers.Add("QUERYPARAMETERCUSTOMTYPE", new QueryParameterPropertiesObjectQUERYPARAMETERCUSTOMTYPEResolver());
			// If a created object does not implement the interface it is cast to, the explicit
			// cast throws InvalidCastException and construction stops with nothing further
			// registered.
			this.m_CustomDefaultResolver.Add("QUERYPARAMETERCUSTOMTYPE", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QParmCustomTypeDefaultResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// This is the only entry in the after-set table, and it is registered under
			// QUERYPARAMETERCUSTOMTYPE.
			this.m_AfterSetHandlersResolver.Add("QUERYPARAMETERCUSTOMTYPE", (IAfterSetValueHandler)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.Handlers.QParamCustomTypeHandler,  Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// The internal data type gets both a custom default resolver and a custom valid
			// resolver, while its loader definition also carries the static default DT_NUMERIC.
			this.m_CustomDefaultResolver.Add("QueryParameterDataTypeInternal", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QParmDTypeIntDefResolverDefaultResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_CustomValidResolver.Add("QueryParameterDataTypeInternal", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QParmDTypeIntDefResolverValidResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_BasicResolvers.Add("QueryParameterDataTypeInternal", new QueryParameterPropertiesObjectQueryParameterDataTypeInternalResolver());
			this.m_BasicResolvers.Add("Length", new QueryParameterPropertiesObjectLengthResolver());
			this.m_CustomDefaultResolver.Add("Length", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QParmLengthResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_BasicResolvers.Add("Decimals", new QueryParameterPropertiesObjectDecimalsResolver());
			this.m_CustomDefaultResolver.Add("Decimals", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QParmDecimalsResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_BasicResolvers.Add("Signed", new QueryParameterPropertiesObjectSignedResolver());
			this.m_CustomDefaultResolver.Add("Signed", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QParmSignedResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_BasicResolvers.Add("QueryParmIsCollection", new QueryParameterPropertiesObjectQueryParmIsCollectionResolver());
			this.m_BasicResolvers.Add("QueryParameterValue", new QueryParameterPropertiesObjectQueryParameterValueResolver());
			// The plain value gets custom valid and default resolvers, the date value gets only a
			// valid resolver, and the collection value gets both, using the generic collection
			// resolver types.
			this.m_CustomValidResolver.Add("QueryParameterValue", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QParmValueValidResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_CustomDefaultResolver.Add("QueryParameterValue", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QParmValueDefaultResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_BasicResolvers.Add("QueryParameteValueDate", new QueryParameterPropertiesObjectQueryParameteValueDateResolver());
			this.m_CustomValidResolver.Add("QueryParameteValueDate", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QParmValueDateValidResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_BasicResolvers.Add("QueryParameterValueCollection", new QueryParameterPropertiesObjectQueryParameterValueCollectionResolver());
			this.m_CustomValidResolver.Add("QueryParameterValueCollection", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.GenericJSONCollectionValidResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_CustomDefaultResolver.Add("QueryParameterValueCollection", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.GenericJSONCollectionDefaultResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// The has-reference flag gets a custom default resolver in addition to its basic
			// resolver, whose own GetDefaultValue returns false.
			this.m_CustomDefaultResolver.Add("QParmBasedOnHasReference", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QParmBasedOnHasReferenceResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_BasicResolvers.Add("QParmBasedOnHasReference", new QueryParameterPropertiesObjectQParmBasedOnHasReferenceResolver());
			// The definition loader assigns this factory's context resolver to the collection at
			// the start of Accept.
			this.m_ContextResolver = new ContextResolverBase();
		}
	}
}
