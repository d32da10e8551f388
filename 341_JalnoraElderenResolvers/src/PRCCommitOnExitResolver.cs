/*
 * Resolves a Yes/No property defaulting to Yes whose visibility depends on two other properties,
 * both declared through GetDependencies.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCCommitOnExitResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only when both checks hold. For example, a CALL_PROTOCOL of EJB with an
			// idTRN_Type of idTRN_Type_CONTAINER hides it. EJB with any other transaction type, or
			// any other protocol, leaves it visible.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0 && TypedCompare(propertyBag, "idTRN_Type", "idTRN_Type_CONTAINER") == 0)
				return false;
			
			return true;
        }

		/// <summary>
		/// Names exactly the two properties IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] {"CALL_PROTOCOL", "idTRN_Type"};

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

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
