/*
 * Offers a two-code choice, R or P, for PWFTaskLopCndType-style data, with "R" as the default. The
 * choice is shown only while PWFTaskLopType matches "S". Lookups between names and values use the
 * static list through the base GetValue and GetName helpers. Because the default is "R", a new
 * standard loop shows the resolver that requires CndType "R" and hides the one that requires "P"
 * until the user switches.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskLopCndTypeResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The codes "R" and "P" are the strings that other resolvers compare PWFTaskLopCndType
		/// against, so changing them here breaks those checks.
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
			// Any result other than a match with "S", including the LopType default "N", hides the
			// choice.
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
