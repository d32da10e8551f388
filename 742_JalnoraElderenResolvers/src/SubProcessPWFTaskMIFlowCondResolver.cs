/*
 * Defines the four-way PWFTaskMIFlowCond choice, "N" None, "O" One, "A" All and "C" Complex, with
 * "A" as the default. It is visible only for LopType "M" with parallel ordering (MIOrd "P"). Its
 * "C" value is what the complex-expression resolvers test for.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskMIFlowCondResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("N", "None"), new ValuesItem("O", "One"), new ValuesItem("A", "All"), new ValuesItem("C", "Complex") };

		private static string[] m_dependencies = new string[] { "PWFTaskLopType", "PWFTaskMIOrd" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Defaulting to "A" rather than "C" keeps the complex-expression properties hidden
			// until "C" is chosen.
			value = "A";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "PWFTaskMIOrd", "P") != 0)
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
