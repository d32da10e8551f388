/*
 * Defines the choice list for PWFTaskDimDiscriminant as two code and label pairs, "0" Fixed and
 * "1" Relevant Data, with "0" as the default. Lookups from name to code and from code to name both
 * go through the same m_values table, so the two directions stay consistent.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskDimDiscriminantResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("0", "Fixed"), new ValuesItem("1", "Relevant Data") };

		/// <summary>
		/// Single dependency on PWFTaskDim, the property that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "PWFTaskDim" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "PWFTaskDim", "1");
			return false;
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
