/*
 * Validates and defaults a filter's collection of values. A null collection passes; a collection
 * bound to a parameter must name an existing dashboard parameter of the filter's data type, and
 * otherwise each item is checked with ValueResolver's rules, stopping at the first failure.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;
using System.Collections.Generic;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Filter
{
	internal class BaseValuesResolver : SingleVariableGenericJSONCollectionResolver, IValidResolver
	{
		public BaseValuesResolver(string thisPropertyName) : base(thisPropertyName, "DataType") { }

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null)
			{
				return true;
			}

			GenericJSONCollection gcValues = value as GenericJSONCollection;
			
			if (gcValues.IsParameter)
			{
				//Check that the parameter exist
				PatternInstanceElementAttributes element = ((PropertyManager)propertyBag).Owner as PatternInstanceElementAttributes;
				PatternBase instance = element.Element.Instance;
				string sDataType = propertyBag.GetPropertyValue<string>("DataType");
				bool isFilterCollection = propertyBag.GetPropertyValue<string>("FilterType") == "Collection";

				// ParName is prefixed with "&" to form the reference text, so "Ids" is looked up
				// as "&Ids".
				return ResolverHelper.IsDashboardParameter(instance, "&" + gcValues.ParName, new List<string> { sDataType }, isFilterCollection);
			}

			ValueResolver oValueResolver = new ValueResolver();
			foreach (var var in (List<object>)gcValues.List)
			{
				// Booleans are lowered so True becomes "true" before the text check.
				string sValue = (var is bool) ? var.ToString().ToLower() : var.ToString();
				if (!oValueResolver.IsValid(propertyBag, sValue))
				{
					return false;
				}
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { "Name" };
		}
	}

	internal class ValuesResolver : BaseValuesResolver, IDefaultResolver
	{
		public ValuesResolver() : base("Values") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Passes true where the single-value resolvers pass false.
			value = ResolverHelper.GetFilterDefaultValue(properties, "Name", true);
			return true;
		}
	}
}
