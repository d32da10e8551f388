/*
 * Offers a two-code choice, A or B, with "B" as the default, and is shown only while
 * PWFTaskLopType matches "S". GetValues returns the static list, and the name/value conversions
 * pass that same list to the base helpers. Non-exclusive values are reported as unsupported. The
 * dependency list contains only PWFTaskLopType, the one property that the visibility rule reads.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskLopTestTimeResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The default "B" must stay one of these codes; reordering the entries does not change the
		/// default.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("A", "After"),
			new ValuesItem("B", "Before"),
		};

		static string[] m_dependencies =
			{
				"PWFTaskLopType",
			};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "B";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any value other than "S" hides the choice, including both "N" and "M".
			if (TypedCompare(propertyBag, "PWFTaskLopType", "S") != 0)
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
