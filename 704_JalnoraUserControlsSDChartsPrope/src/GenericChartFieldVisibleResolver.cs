using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.UserControls.SDCharts.PropertiesResolvers
{
	/// <summary>
	/// Combines the chart-type check with a field check on one attribute property, for both
	/// visibility and validity.
	/// </summary>
	class GenericChartFieldVisibleResolver: IVisibleResolver, IValidResolver
	{
		ChartTypePropsVisibleResolver my_chartresolver;
		GenericFieldResolver my_fieldresolver;
		string attributePropertyName;

		public GenericChartFieldVisibleResolver(string attributePropertyName, bool canBeEmpty, bool isPieChart)
		{
			my_chartresolver = new ChartTypePropsVisibleResolver(isPieChart); 
			my_fieldresolver = new GenericFieldResolver(attributePropertyName, canBeEmpty); 
            this.attributePropertyName = attributePropertyName; 
		}

		public string[] GetDependencies()
		{
			string[] chartDep = my_chartresolver.GetDependencies();
			List<String> _list = new List<string>();
			_list.AddRange(chartDep);
			// Every item here is already in the list from AddRange, so this loop adds nothing.
			for (int i = 0; i < chartDep.Length; i++ )
			{
				if (!_list.Contains(chartDep[i]))
				{
					_list.Add(chartDep[i]);
				}
			}
			// Keeps the chart type as a dependency, so visibility is recomputed when the chart
			// type changes.
			if (!_list.Contains("SD Charts_ChartType"))
			{
				_list.Add("SD Charts_ChartType"); 
			}
			return _list.ToArray();
		}

		public bool IsVisible(IPropertyBag properties)
		{
			
			// Both checks must pass, so a matching chart type alone does not show the property.
			return my_chartresolver.IsVisible(properties) && my_fieldresolver.IsVisible(properties);

		}
		/// <summary>
        /// Por casos de pastas se realiza una lógica que consiste en verificar qué tipo de propiedad es la que se está consultando, ya que depende del tipo de chart que se utilice para que una propiedad tenga visibilidad o no en la ventana de propiedades.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//gx won't evaluate isVisible in these cases, resulting in many attributes having attributes values greater that what they should
			bool visible = true;
			bool isValid = my_fieldresolver.IsValid(propertyBag, value);
           
         
			// Throws when the chart type is not set, unlike IsVisible, which treats a missing type
			// as visible.
			if (propertyBag.GetPropertyValue<string>("SD Charts_ChartType").ToLower() == "pie")
			{
                visible = attributePropertyName == "SD Charts_CategoryAttribute" || attributePropertyName == "SD Charts_ValueAttribute" || attributePropertyName == "SD Charts_CommentsAttribute";  
			}
			else
			{
                // Every non-pie type, not only timeline, counts as timeline here.
                visible = attributePropertyName == "SD Charts_TimeAttribute";  
			}
            
            if (visible)
			{
			    return isValid;
			}
			
			// An attribute that does not apply to the current chart type never blocks validation.
			return true;
		}
	}
}
