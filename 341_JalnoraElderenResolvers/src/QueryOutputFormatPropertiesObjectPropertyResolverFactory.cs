/*
 * Builds the lookup table for the query output format properties: the constructor files one new
 * resolver under each of 24 property names, then installs a plain context resolver. The table
 * itself lives in the inherited m_BasicResolvers, so this class only fills it. The key strings
 * must match the names that resolvers give in GetDependencies, such as
 * QueryOutputFormatOutputType.
 */
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, and it has no fields of its own. Everything the constructor sets up goes into fields
	/// inherited from ResolverFactoryBase.
	/// </summary>
	public sealed class QueryOutputFormatPropertiesObjectPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each factory builds its own resolver instances. The Continent and Country resolvers
		/// still share their value tables across instances, because those tables are static fields.
		/// </summary>
		public QueryOutputFormatPropertiesObjectPropertyResolverFactory()
		{
			// Each key appears once in this list. Each resolver class name is the key with
			// QueryOutputFormatPropertiesObject in front and Resolver after it.
			base.m_BasicResolvers.Add("QueryOutputFormatTitle", new QueryOutputFormatPropertiesObjectQueryOutputFormatTitleResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatOutputType", new QueryOutputFormatPropertiesObjectQueryOutputFormatOutputTypeResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatChartType", new QueryOutputFormatPropertiesObjectQueryOutputFormatChartTypeResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatPaging", new QueryOutputFormatPropertiesObjectQueryOutputFormatPagingResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatPageSize", new QueryOutputFormatPropertiesObjectQueryOutputFormatPageSizeResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatShowDataLabelsIn", new QueryOutputFormatPropertiesObjectQueryOutputFormatShowDataLabelsInResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatTotalForRows", new QueryOutputFormatPropertiesObjectQueryOutputFormatTotalForRowsResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatTotalForColumns", new QueryOutputFormatPropertiesObjectQueryOutputFormatTotalForColumnsResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatPlotSeriesOption", new QueryOutputFormatPropertiesObjectQueryOutputFormatPlotSeriesOptionResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatXAxisLabels", new QueryOutputFormatPropertiesObjectQueryOutputFormatXAxisLabelsResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatXAxisIntersectionAtZero", new QueryOutputFormatPropertiesObjectQueryOutputFormatXAxisIntersectionAtZeroResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatShowValues", new QueryOutputFormatPropertiesObjectQueryOutputFormatShowValuesResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatXAxisTitle", new QueryOutputFormatPropertiesObjectQueryOutputFormatXAxisTitleResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatYAxisTitle", new QueryOutputFormatPropertiesObjectQueryOutputFormatYAxisTitleResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatShowDataAs", new QueryOutputFormatPropertiesObjectQueryOutputFormatShowDataAsResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatOrientation", new QueryOutputFormatPropertiesObjectQueryOutputFormatOrientationResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatIncludeTrend", new QueryOutputFormatPropertiesObjectQueryOutputFormatIncludeTrendResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatTrendPeriod", new QueryOutputFormatPropertiesObjectQueryOutputFormatTrendPeriodResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatIncludeSparkline", new QueryOutputFormatPropertiesObjectQueryOutputFormatIncludeSparklineResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatIncludeMaxAndMin", new QueryOutputFormatPropertiesObjectQueryOutputFormatIncludeMaxAndMinResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatMapType", new QueryOutputFormatPropertiesObjectQueryOutputFormatMapTypeResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatRegion", new QueryOutputFormatPropertiesObjectQueryOutputFormatRegionResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatCountry", new QueryOutputFormatPropertiesObjectQueryOutputFormatCountryResolver());
			base.m_BasicResolvers.Add("QueryOutputFormatContinent", new QueryOutputFormatPropertiesObjectQueryOutputFormatContinentResolver());
			// Uses ContextResolverBase as it is, with no subtype made for this object, and comes
			// last, so both inherited fields are set when the constructor returns.
			base.m_ContextResolver = new ContextResolverBase();
		}
	}
}
