/*
 * Defines the PWFTaskDim choice list, "0" Scalar and "1" Vector, defaults it to "0" and reports no
 * dependencies; IsVisible returns false whatever the property bag holds.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskDimResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Shared static table that GetValues returns and that both lookup methods search.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("0", "Scalar"), new ValuesItem("1", "Vector") };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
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
			// Null stands for no dependencies here, unlike siblings that return a static
			// m_dependencies array.
			return null;
		}
	}
}
