/*
 * Maps SD Charts property names to resolver objects that decide visibility, validity, read-only
 * state and defaults. Each Get*Resolver method switches on the property name and builds a new
 * resolver on every call. Names a switch does not list return null, and so does every custom,
 * apply, context, values, resource-manager and after-set request. Time properties are tied to the
 * timeline chart type and category, value and comments properties to the pie chart type through
 * ChartTypePropsVisibleResolver. Its flag picks which chart type makes a property visible.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

using IResolverFactory = Jalnora.Common.Properties.IResolverFactory;

namespace Jalnora.UserControls.SDCharts.PropertiesResolvers
{
	public class SDChartsResolverFactory : IResolverFactory
    {
        #region IResolverFactory Members
        public IVisibleResolver GetVisibleResolver(string propName)
        {
            switch (propName)
            {                
                // Timeline-only properties: the false flag makes them visible when SD
                // Charts_ChartType equals "timeline", ignoring case, or when no chart type is set.
                case "TimeAttribute":
				case "XAxisPosition":
				case "YAxisPosition":
                    return new ChartTypePropsVisibleResolver(false);

                // Pie-only properties: visible when the chart type is "pie", ignoring case, and
                // also when the chart type is null.
                case "CategoryAttribute":
				case "CommentsAttribute":
				case "ValueAttribute":
                case "ShowinPercentage":
                    return new ChartTypePropsVisibleResolver(true);
                 

                // Each field resolver adds the chart-type check to a field resolver built on the
                // named attribute property. The second argument is passed on as canBeEmpty, so
                // CommentsField and TimeField may be empty while CategoryField and ValueField may
                // not.
                case "CategoryField":
                    return new GenericChartFieldVisibleResolver("SD Charts_CategoryAttribute",false,true);
                case "ValueField":
                    return new GenericChartFieldVisibleResolver("SD Charts_ValueAttribute", false, true);
				case "CommentsField":
					return new GenericChartFieldVisibleResolver("SD Charts_CommentsAttribute", true, true);

				case "TimeField":
					return new GenericChartFieldVisibleResolver("SD Charts_TimeAttribute", true,false); 

				case "SeriesLabelCollection":
				case "SeriesAttributeCollection":
					return new ChartTypePropsVisibleResolver(false);
                // SeriesFieldCollection reuses the TimeField resolver, so it is shown and checked
                // against SD Charts_TimeAttribute.
                case "SeriesFieldCollection":
					return new GenericChartFieldVisibleResolver("SD Charts_TimeAttribute", true,false); 
                 
				case "TimePeriodCollection":
					 return new ChartTypePropsVisibleResolver(false); 
                  
                    
                default :
                    return null;

            }
        }


		public IValidResolver GetValidResolver(string propName)
		{
            switch (propName)
            {

			case "CategoryAttribute":
			case "ValueAttribute":
				return new Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver(true);

			case "CommentsAttribute":
				return new Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver(true);

			case "TimeAttribute":
			case "SeriesAttributeCollection":
				return new Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver(true);

			// For field validity, the field resolver's result counts only when its attribute
			// belongs to the current chart type; otherwise IsValid returns true.
			case "CategoryField":
				return new GenericChartFieldVisibleResolver("SD Charts_CategoryAttribute", false, true);
			case "ValueField":
				return new GenericChartFieldVisibleResolver("SD Charts_ValueAttribute", false, true);
			case "CommentsField":
				return new GenericChartFieldVisibleResolver("SD Charts_CommentsAttribute", true, true);

			case "TimeField":
				return new GenericChartFieldVisibleResolver("SD Charts_TimeAttribute", true, false);

			// SeriesFieldCollection has no validity resolver, though it does have a visibility
			// resolver.
			case "SeriesFieldCollection":
                return null; 


            default:
                return null; 
            }
		}

		public IReadOnlyResolver GetReadOnlyResolver(string propName)
		{
            switch (propName)
            {

			// Category and value attributes get false here, while comments, time and series
			// attributes get true; defaults below use the same split.
			case "CategoryAttribute":
			case "ValueAttribute":
				return new Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver(false);

			case "CommentsAttribute":
				return new Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver(true);

			case "TimeAttribute":
			case "SeriesAttributeCollection":
				return new Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver(true);

            default:
                return null; 
            }
		}

		public IDefaultResolver GetDefaultResolver(string propName)
		{
            switch (propName)
            {

			case "CategoryAttribute":
			case "ValueAttribute":
				return new Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver(false);

			case "CommentsAttribute":
				return new Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver(true);

			case "TimeAttribute":
			case "SeriesAttributeCollection":
				return new Jalnora.Elderen.Common.Resolvers.GenericAttributeOfGridResolver(true);

            default:
                return null; 
            }
		}

		/// <summary>
		/// Every remaining method returns null for any property name.
		/// </summary>
		public IApplyResolver GetApplyResolver(string propName)
		{
			return null;
		}

		public IContextResolver GetContextResolver()
		{
			return null;
		}

		public IApplyResolver GetCustomApplyResolver(string propName)
		{
			return null;
		}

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

		public IAfterSetValueHandler GetOnAfterSetValueHandler(string propName)
		{
			return null;
		}

		public IResourceManagerResolver GetResourceManagerResolver(string propName)
		{
			return null;
		}

		public IValuesResolver GetValuesResolver(string propName)
		{
			return null;
		}

		#endregion
	}
}
