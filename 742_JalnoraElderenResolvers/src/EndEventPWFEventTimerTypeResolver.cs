/*
 * Resolver for the end event timer type, offering "" (None), "D" (Deadline) and "W" (Warning) as a
 * single choice, with Deadline as the default.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFEventTimerTypeResolver : EndEventResourceResolverBase, IDefaultResolver, IValuesResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is "D", not the empty "None" code, so a new timer starts as a deadline.
            value = "D";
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
        /// The empty string is itself a valid code here, the one that maps to "None", so an empty
        /// value is not the same as no match.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", "None"),
			new ValuesItem("D", "Deadline"),
			new ValuesItem("W", "Warning"),
		};


		#endregion Private
	}
}
