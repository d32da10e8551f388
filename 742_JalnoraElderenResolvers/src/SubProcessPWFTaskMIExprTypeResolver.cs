/*
 * Offers a two-code choice, R or P, with "R" as the default, and is shown only while
 * PWFTaskLopType matches "M". This is the one LopType check here that uses "M" rather than "S".
 * The value list and the name/value lookups follow the same static-list pattern as the other
 * choice resolvers. Only PWFTaskLopType is declared as a dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskMIExprTypeResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// These are the same codes used by the loop condition-type list, but the two lists are
		/// independent arrays.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("R", "Rule"),
			new ValuesItem("P", "Procedure"),
		};

		static string[] m_dependencies =
			{
				"PWFTaskLopType",
			};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "R";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Example: LopType "S" gives a non-zero result here, so the choice is hidden.
			if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
			{
				return false;
			}
			return true;
		}
		#endregion

		#region IValuesResolver Members

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		#endregion

		#region IResolver Members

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
        #endregion
	}
}
