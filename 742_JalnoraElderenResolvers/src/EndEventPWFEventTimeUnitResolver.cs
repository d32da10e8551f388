/*
 * Resolver for the end event time unit, offering the codes "D", "H", "M" and "S" (days, hours,
 * minutes, seconds) as a single choice.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFEventTimeUnitResolver : EndEventResourceResolverBase, IDefaultResolver, IValuesResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Minutes is the default, and "M" is one of the codes in m_values, so GetNameFromValue
            // can map it to "Minutes".
            value = "M";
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
        /// A static list shared by all instances; it supplies the offered values and backs both
        /// GetValue and GetName lookups.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("D", "Days"),
			new ValuesItem("H", "Hours"),
			new ValuesItem("M", "Minutes"),
			new ValuesItem("S", "Seconds"),
		};


		#endregion Private
	}
}
