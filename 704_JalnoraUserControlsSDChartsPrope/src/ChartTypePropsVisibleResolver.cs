using System;
using Jalnora.Common.Properties;

namespace Jalnora.UserControls.SDCharts.PropertiesResolvers
{
	/// <summary>
	/// Shows a property only when the chosen chart type matches the flag given at construction: pie
	/// when true, timeline when false.
	/// </summary>
	class ChartTypePropsVisibleResolver: IVisibleResolver
    {
		string[] mdependencies = new string[] { "SD Charts_DataBindingType"  , "SD Charts_ChartType" };
		bool _isPieChart;
		
		public ChartTypePropsVisibleResolver(bool isPieChart)
		{
			_isPieChart = isPieChart; 
		}
		/// <summary>
		/// Indica si debe mostar en grid
		/// if Chart==_isPieChart mostrar
		/// else no
		/// </summary>
		public bool IsVisible(IPropertyBag properties)
		{
			
			var chartTypeProp = properties.GetPropertyValue<string>("SD Charts_ChartType");

			// With no chart type set, the property stays visible for both kinds.
			if (chartTypeProp != null)
			{
				// Any other chart type hides the property. Case is ignored, so "Pie" and "PIE"
				// match "pie".
				return chartTypeProp.Equals(_isPieChart ? "pie" : "timeline", StringComparison.OrdinalIgnoreCase); //see if charType is pie chart or timeline chart
			}
			return true;
		}
		
		public string[] GetDependencies()
		{
			return mdependencies;
		}

		

    }
}
