/*
 * Offers a choice between "R" Rule and "P" Procedure, defaulting to "R". The property is visible
 * only when PWFTaskLopType is "M", PWFTaskMIOrd is "P" and PWFTaskMIFlowCond is "C". The three
 * properties that IsVisible reads are exactly the ones it declares as dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskMICpxExprTypeResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("R", "Rule"), new ValuesItem("P", "Procedure") };

		private static string[] m_dependencies = new string[] { "PWFTaskLopType", "PWFTaskMIOrd", "PWFTaskMIFlowCond" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "R";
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
			// Example: with LopType "M" and MIOrd "P" but FlowCond left at its "A" default, this
			// check fails and the property stays hidden.
			if (TypedCompare(propertyBag, "PWFTaskMIFlowCond", "C") != 0)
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
