/*
 * Defines PWFTaskMIOrd as "S" Sequential or "P" Parallel, defaulting to "S", and shows it only
 * when PWFTaskLopType compares equal to "M". Its "P" value gates the flow-condition and
 * complex-expression resolvers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskMIOrdResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("S", "Sequential"), new ValuesItem("P", "Parallel") };

		private static string[] m_dependencies = new string[] { "PWFTaskLopType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// With the "S" default, the flow-condition property, which needs "P", starts out
			// hidden.
			value = "S";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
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
