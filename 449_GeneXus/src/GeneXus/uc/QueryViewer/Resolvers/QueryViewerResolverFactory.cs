/*
 * Maps property names of the query viewer control to resolver objects that decide each property's
 * default value, visibility, read-only state and after-set handling. The property framework asks
 * for a resolver of one kind by property name. A name not listed for that kind yields null, so
 * that aspect of the property has no resolver. Each call creates a new resolver instance, so the
 * factory shares no resolver state between calls. One resolver class often serves several kinds:
 * TypeResolver, for example, answers both the default and the visible lookups for "Type".
 */
using System;
using Jalnora.Common.Properties;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    public class QueryViewerResolverFactory : IResolverFactory
    {

        #region IResolverFactory Members

        /// <summary>
        /// No property has an apply resolver, so every name gets null.
        /// </summary>
        public IApplyResolver GetApplyResolver(string propName)
        {
            return null;
        }

        /// <summary>
        /// No context resolver is supplied.
        /// </summary>
        public IContextResolver GetContextResolver()
        {
            return null;
        }

        /// <summary>
        /// The GetCustom* lookups here and below return null for every name, so resolvers come only
        /// from the non-custom lookups in this class.
        /// </summary>
        public IApplyResolver GetCustomApplyResolver(string propName)
        {
            return null;
        }

        /// <summary>
        /// There are no custom defaults, so GetDefaultResolver is the only source of default-value
        /// resolvers.
        /// </summary>
        public IDefaultResolver GetCustomDefaultResolver(string propName)
        {
            return null;
        }

        public IReadOnlyResolver GetCustomReadOnlyResolver(string propName)
        {
            return null;
        }

        public IValidResolver GetCustomValidResolver(string propName)
        {
            return null;
        }

        public IValuesResolver GetCustomValuesResolver(string propName)
        {
            return null;
        }

        public IVisibleResolver GetCustomVisibleResolver(string propName)
        {
            return null;
        }

        /// <summary>
        /// Chooses the resolver that computes a property's initial value. A C# string switch
        /// compares names case-sensitively, so "type" or "TYPE" falls through to null. Several of
        /// these resolvers, such as TypeResolver and TitleResolver, read their value from the
        /// output format of the query referenced by "Object".
        /// </summary>
        public IDefaultResolver GetDefaultResolver(string propName)
        {
            switch (propName)
            {
                // QueryViewerVersion appears in the default, read-only and visible lookups, and
                // each lookup builds its own QueryViewerVersionResolver.
                case "QueryViewerVersion":
                    return new QueryViewerVersionResolver();
                case "ObjectId":
                    return new ObjectIdResolver();
                case "ObjectType":
                    return new ObjectTypeResolver();
                case "ObjectName":
                    return new ObjectNameResolver();
                case "Type":
                    return new TypeResolver();
                case "ChartType":
                    return new ChartTypeResolver();
                case "MapLibrary":
                    return new MapLibraryResolver();
                case "Region":
                    return new RegionResolver();
                case "Country":
                    return new CountryResolver();
                case "Continent":
                    return new ContinentResolver();
                case "DesignRenderOutputType":
                    return new DesignRenderOutputTypeResolver();
                case "XAxisTitle":
                    return new XAxisTitleResolver();
                case "YAxisTitle":
                    return new YAxisTitleResolver();
                case "XAxisIntersectionAtZero":
                    return new XAxisIntersectionAtZeroResolver();
                case "ShowValues":
                    return new ShowValuesResolver();
                case "Title":
                    return new TitleResolver();
                case "PlotSeries":
                    return new PlotSeriesResolver();
                case "XAxisLabels":
                    return new XAxisLabelsResolver();
                case "ShowDataLabelsIn":
                    return new ShowDataLabelsInResolver();
                case "TotalForRows":
                    return new TotalForRowsResolver();
                case "TotalForColumns":
                    return new TotalForColumnsResolver();
                case "Paging":
                    return new PagingResolver();
                case "PageSize":
                    return new PageSizeResolver();
                case "ShowDataAs":
                    return new ShowDataAsResolver();
                case "Orientation":
                    return new OrientationResolver();
                case "IncludeTrend":
                    return new IncludeTrendResolver();
                case "TrendPeriod":
                    return new TrendPeriodResolver();
                case "IncludeSparkline":
                    return new IncludeSparklineResolver();
				case "IncludeMaxAndMin":
					return new IncludeMaxAndMinResolver();
				case "MapType":
					return new MapTypeResolver();
      			// The Theme and TranslationType resolvers read their defaults from the model's own
      			// properties rather than from the referenced query.
      			case "Theme":
        			return new ThemeResolver();
				case "TranslationType":
					return new TranslationTypeResolver();
				case "ApplicationNamespace":
					return new ApplicationNamespaceResolver();
				case "GenType":
					return new GenTypeResolver();
			}
            // Properties with only visibility rules, such as Width, Height and AutoResize, fall
            // through to this null.
            return null;
        }

        /// <summary>
        /// Only "Object" gets an after-set handler, returned as an ObjectResolver; every other name
        /// yields null.
        /// </summary>
        public IAfterSetValueHandler GetOnAfterSetValueHandler(string propName)
        {
            if (propName == "Object")
            {
                return new ObjectResolver();
            }
            return null;
        }

        /// <summary>
        /// Only QueryViewerVersion has a read-only resolver, and its IsReadOnly returns false, so
        /// the property stays editable.
        /// </summary>
        public IReadOnlyResolver GetReadOnlyResolver(string propName)
        {
            if (propName == "QueryViewerVersion")
            {
                return new QueryViewerVersionResolver();
            }
            return null;
        }

        /// <summary>
        /// No resource manager resolver for any name.
        /// </summary>
        public IResourceManagerResolver GetResourceManagerResolver(string propName)
        {
            return null;
        }

        /// <summary>
        /// No validation resolver for any name.
        /// </summary>
        public IValidResolver GetValidResolver(string propName)
        {
            return null;
        }

        /// <summary>
        /// No values-list resolver for any name.
        /// </summary>
        public IValuesResolver GetValuesResolver(string propName)
        {
            return null;
        }

        /// <summary>
        /// Chooses the resolver that decides whether a property is shown. This list is longer than
        /// the default list, because Width, Height, AutoResize, QueryInfo and several others have
        /// visibility rules but no default.
        /// </summary>
        public IVisibleResolver GetVisibleResolver(string propName)
        {
            switch (propName)
            {
                case "QueryViewerVersion":
                    return new QueryViewerVersionResolver();
                case "AutoResize":
                    return new AutoResizeResolver();
                case "AutoResizeType":
                    return new AutoResizeTypeResolver();
                case "ObjectId":
                    return new ObjectIdResolver();
                case "ObjectType":
                    return new ObjectTypeResolver();
                case "ObjectName":
                    return new ObjectNameResolver();
                case "ChartType":
                    return new ChartTypeResolver();
                case "DesignRenderOutputType":
                    return new DesignRenderOutputTypeResolver();
                case "Paging":
                    return new PagingResolver();
                case "PageSize":
                    return new PageSizeResolver();
                case "Height":
                    return new HeightResolver();
                case "Width":
                    return new WidthResolver();
                case "GenType":
                    return new GenTypeResolver();
                case "XAxisIntersectionAtZero":
                    return new XAxisIntersectionAtZeroResolver();
                case "ShowValues":
                    return new ShowValuesResolver();
                case "PlotSeries":
                    return new PlotSeriesResolver();
                case "MapLibrary":
                    return new MapLibraryResolver();
                case "Region":
                    return new RegionResolver();
                case "Country":
                    return new CountryResolver();
                case "Continent":
                    return new ContinentResolver();
                case "Title":
                    return new TitleResolver();
                case "XAxisLabels":
                    return new XAxisLabelsResolver();
                case "QueryInfo":
                    return new QueryInfoResolver();
                case "ExecuteShow":
                    return new ExecuteShowResolver();
                case "AvoidAutomaticShow":
                    return new AvoidAutomaticShowResolver();
                case "ObjectInfo":
                    return new ObjectInfoResolver();
                case "DisableColumnSort":
                    return new DisableColumnSort();
                case "XAxisTitle":
                    return new XAxisTitleResolver();
                case "YAxisTitle":
                    return new YAxisTitleResolver();
                case "Object":
                    return new ObjectResolver();
                case "Type":
                    return new TypeResolver();
                case "RememberLayout":
                    return new RememberLayoutResolver();
                case "AllowElementsOrderChange":
                    return new AllowElementsOrderChangeResolver();
                case "Parameters":
                    return new ParametersResolver();
                case "Axes":
                    return new AxesResolvers();
                case "ExternalQueryResult":
                    return new ExternalQueryResultResolver();
                case "IsExternalQuery":
                    return new IsExternalQueryResolver();
                case "ShowDataLabelsIn":
                    return new ShowDataLabelsInResolver();
                case "TotalForRows":
                    return new TotalForRowsResolver();
                case "TotalForColumns":
                    return new TotalForColumnsResolver();
                case "AppSettings":
                    return new AppSettingsResolver();
                case "ShowDataAs":
                    return new ShowDataAsResolver();
                case "Orientation":
                    return new OrientationResolver();
                case "IncludeTrend":
                    return new IncludeTrendResolver();
                case "TrendPeriod":
                    return new TrendPeriodResolver();
                case "IncludeSparkline":
                    return new IncludeSparklineResolver();
                case "IncludeMaxAndMin":
                    return new IncludeMaxAndMinResolver();
                case "MapType":
                    return new MapTypeResolver();
				case "IsSDPlatform":
					return new IsSDPlatformResolver();
      			case "Theme":
        			return new ThemeResolver();
				case "TranslationType":
					return new TranslationTypeResolver();
				case "ApplicationNamespace":
					return new ApplicationNamespaceResolver();
				// The six event-data names share one resolver type, but each call still returns a
				// new IfSDSetInvisibleResolver.
				case "DragAndDropData":
				case "ItemExpandData":
				case "ItemCollapseData":
				case "FilterChangedData":
				case "ItemClickData":
				case "ItemDoubleClickData":
					return new IfSDSetInvisibleResolver();
			}
            // A name missing from the switch, including a name with different casing, gets no
            // visibility resolver.
            return null;
        }

        #endregion
    }
}
