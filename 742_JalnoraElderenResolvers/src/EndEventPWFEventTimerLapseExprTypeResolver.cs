/*
 * Resolver for the timer lapse expression type, offering "R" (Rule) and "P" (Procedure) as a
 * single choice; it controls which of the rule text and procedure properties is visible.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFEventTimerLapseExprTypeResolver : EndEventResourceResolverBase, IDefaultResolver, IValuesResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Defaulting to "R" makes the rule text visible and the procedure property hidden at
            // first.
            value = "R";
            return true;
        }

        #endregion IDefaultResolver Members
        #region IValuesResolver Members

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

        #endregion IValuesResolver Members

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion IResolver Members

        #region Private

        /// <summary>
        /// A static list shared by all instances; it backs the offered values and both lookups.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("R", "Rule"),
			new ValuesItem("P", "Procedure"),
		};


		#endregion Private
	}
}
