/*
 * Offers the choice N or C, with "N" as the default, and is shown only while PWFSubProcessType
 * matches "R". GetDependencies names PWFSubProcessType so the answer follows that property. The
 * static m_values list drives GetValues and both name/value conversions, which go through the base
 * GetValue and GetName helpers. Only one code may be held at a time, because non-exclusive values
 * are reported as unsupported.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskPrcNestedResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The default "N" must remain one of these codes; the letters are meaningful only within
		/// this list, and the same letters mean other things in other resolvers.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("N", "Nested"),
			new ValuesItem("C", "Chained"),
		};
		static string[] m_dependencies =
		{
			"PWFSubProcessType",
		};

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "N";
			return true;
		}
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Any value other than "R", including an unset PWFSubProcessType if the comparison
            // treats it as a mismatch, hides the choice.
            if (TypedCompare(propertyBag, "PWFSubProcessType", "R") != 0)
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
