/*
 * Offers PWFPrcTimUnt as a choice between two coded items, "D" labelled Days and "H" labelled
 * Hours and Minutes, and defaults it to "H". It is visible only when both PWFPrcSbmCal and
 * PWFPrcDead give 0 when compared with true, and both are named as dependencies. Name-to-value and
 * value-to-name conversion go through the base GetValue and GetName helpers over the same static
 * table that GetValues returns.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFPrcTimUntResolver : BusinessProcessDiagramResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("D", "Days"), new ValuesItem("H", "Hours and Minutes")};
		private static string[] m_dependencies = new string[]{"PWFPrcSbmCal", "PWFPrcDead"};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "H";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The || short-circuits: if PWFPrcSbmCal already gives a non-zero result, PWFPrcDead
			// is never compared and the property is hidden.
			if (TypedCompare(propertyBag, "PWFPrcSbmCal", true) != 0 || TypedCompare(propertyBag, "PWFPrcDead", true) != 0)
			{
				return false;
			}
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
