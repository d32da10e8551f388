/*
 * Supplies the continent property: a fixed table of seven continents, a default of
 * id_NORTHAMERICA, and a visibility check that always hides the property. Name and value
 * conversions pass the table to base-class helpers, and the output type is the only dependency.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatContinentResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The propertyBag is ignored. The default equals the first argument of the North America
		/// entry, so it is one of the listed choices.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "id_NORTHAMERICA";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return QueryOutputFormatPropertiesObjectQueryOutputFormatContinentResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(QueryOutputFormatPropertiesObjectQueryOutputFormatContinentResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(QueryOutputFormatPropertiesObjectQueryOutputFormatContinentResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return QueryOutputFormatPropertiesObjectQueryOutputFormatContinentResolver.m_dependencies;
		}
		/// <summary>
		/// Static initializers run before any member is first used, so the methods above can use
		/// this table even though it is declared after them.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("id_AFRICA", "Africa"),
			new ValuesItem("id_ANTARCTICA", "Antarctica"),
			new ValuesItem("id_ASIA", "Asia"),
			new ValuesItem("id_EUROPE", "Europe"),
			new ValuesItem("id_NORTHAMERICA", "North America"),
			new ValuesItem("id_OCEANIA", "Oceania"),
			new ValuesItem("id_SOUTHAMERICA", "South America")
		};
		private static string[] m_dependencies = new string[]
		{
			"QueryOutputFormatOutputType"
		};
	}
}
