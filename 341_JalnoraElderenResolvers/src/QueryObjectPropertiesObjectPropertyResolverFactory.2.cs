/*
 * Builds the set of property resolvers for query object properties by filling the resolver
 * collections inherited from ResolverFactoryBase, each keyed by property name. Most properties
 * only get a basic resolver. idMaxRows and the two IntegratedSecurity properties also get custom
 * default, valid, visible or applicable resolvers under the same key. Two of these are created by
 * reflection from assembly-qualified type names. All of the work happens in the constructor, so
 * the factory is fully populated as soon as it is created.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolver factory for "QueryObjectProperties" properties.
	/// </summary>
	public sealed class QueryObjectPropertiesObjectPropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// The base constructor runs before any of the registrations below, so anything it sets up
        /// is already in place when this body starts adding to the collections.
        /// </summary>
        public QueryObjectPropertiesObjectPropertyResolverFactory() : base()
        {
			// Each key is the property name that the resolver answers for. The same name can
			// appear in several collections, for example once as a basic resolver and once as a
			// custom default, but it is added only once to each collection here.
			m_BasicResolvers.Add("Name", new QueryObjectPropertiesObjectNameResolver());
			m_BasicResolvers.Add("idRemoveDuplicates", new QueryObjectPropertiesObjectidRemoveDuplicatesResolver());
			// The default resolver type is looked up by its full assembly-qualified name and
			// created with its parameterless constructor. The result is then cast to
			// IDefaultResolver. If the created object does not implement that interface, the cast
			// throws and the factory cannot be constructed.
			m_CustomDefaultResolver.Add("idMaxRows", (Jalnora.Common.Properties.IDefaultResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QueryObjectMaxCountDefaultResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// Same reflective pattern as the line above, cast to IValidResolver. This gives
			// idMaxRows both a custom default and a custom validity rule.
			m_CustomValidResolver.Add("idMaxRows", (Jalnora.Common.Properties.IValidResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.GXplorer.Common.Resolvers.QueryObjectMaxCountValidResolver, Jalnora.GXplorer.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("idMaxRows", new QueryObjectPropertiesObjectidMaxRowsResolver());
			m_BasicResolvers.Add("idTextForNullValues", new QueryObjectPropertiesObjectidTextForNullValuesResolver());
			m_BasicResolvers.Add("idQueryOutputType", new QueryObjectPropertiesObjectidQueryOutputTypeResolver());
			m_BasicResolvers.Add("idQueryTitle", new QueryObjectPropertiesObjectidQueryTitleResolver());
			m_BasicResolvers.Add("idShowValues", new QueryObjectPropertiesObjectidShowValuesResolver());
			m_BasicResolvers.Add("idShowDataAs", new QueryObjectPropertiesObjectidShowDataAsResolver());
			m_BasicResolvers.Add("idOrientation", new QueryObjectPropertiesObjectidOrientationResolver());
			m_BasicResolvers.Add("idIncludeTrend", new QueryObjectPropertiesObjectidIncludeTrendResolver());
			m_BasicResolvers.Add("idTrendPeriod", new QueryObjectPropertiesObjectidTrendPeriodResolver());
			m_BasicResolvers.Add("idIncludeSparkline", new QueryObjectPropertiesObjectidIncludeSparklineResolver());
			m_BasicResolvers.Add("idIncludeMaxAndMin", new QueryObjectPropertiesObjectidIncludeMaxAndMinResolver());
			m_BasicResolvers.Add("idQueryOutputChartType", new QueryObjectPropertiesObjectidQueryOutputChartTypeResolver());
			m_BasicResolvers.Add("idPlotSeriesOption", new QueryObjectPropertiesObjectidPlotSeriesOptionResolver());
			m_BasicResolvers.Add("idXAxisLabels", new QueryObjectPropertiesObjectidXAxisLabelsResolver());
			m_BasicResolvers.Add("idXAxisIntersectionAtZero", new QueryObjectPropertiesObjectidXAxisIntersectionAtZeroResolver());
			m_BasicResolvers.Add("idXAxisTitle", new QueryObjectPropertiesObjectidXAxisTitleResolver());
			m_BasicResolvers.Add("idYAxisTitle", new QueryObjectPropertiesObjectidYAxisTitleResolver());
			m_BasicResolvers.Add("idQueryOutputMapType", new QueryObjectPropertiesObjectidQueryOutputMapTypeResolver());
			m_BasicResolvers.Add("idQueryOutputRegion", new QueryObjectPropertiesObjectidQueryOutputRegionResolver());
			m_BasicResolvers.Add("idQueryOutputCountry", new QueryObjectPropertiesObjectidQueryOutputCountryResolver());
			m_BasicResolvers.Add("idQueryOutputContinent", new QueryObjectPropertiesObjectidQueryOutputContinentResolver());
			m_BasicResolvers.Add("idPaging", new QueryObjectPropertiesObjectidPagingResolver());
			m_BasicResolvers.Add("idPageSize", new QueryObjectPropertiesObjectidPageSizeResolver());
			m_BasicResolvers.Add("idShowDataLabelsIn", new QueryObjectPropertiesObjectidShowDataLabelsInResolver());
			m_BasicResolvers.Add("idTotalForRows", new QueryObjectPropertiesObjectidTotalForRowsResolver());
			m_BasicResolvers.Add("idTotalForColumns", new QueryObjectPropertiesObjectidTotalForColumnsResolver());
			// IntegratedSecurityLevel gets a visibility rule and a default, but no custom validity
			// rule, unlike IntegratedSecurityPermissionPrefix below.
			m_CustomVisibleResolver.Add("IntegratedSecurityLevel", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityVisibleResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityLevel", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityLevelDefaultResolverFormVersion());
			m_BasicResolvers.Add("IntegratedSecurityLevel", new QueryObjectPropertiesObjectIntegratedSecurityLevelResolver());
			// IntegratedSecurityPermissionPrefix is the only property here with a custom
			// applicable resolver, plus its own default and validity rules.
			m_CustomDefaultResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixDefaultResolver());
			m_CustomApplicableResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixApplyResolver());
			m_CustomValidResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixValidResolver());
			m_BasicResolvers.Add("IntegratedSecurityPermissionPrefix", new QueryObjectPropertiesObjectIntegratedSecurityPermissionPrefixResolver());
            // Assigned after the base constructor has run, so this instance replaces any context
            // resolver the base class may have set.
            m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
        }

	}
}
