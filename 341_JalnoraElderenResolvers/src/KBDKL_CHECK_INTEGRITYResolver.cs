/*
 * Resolver for a hidden property with a fixed set of three values and a default of "0". The values
 * table serves both the list of choices and the conversion between names and values.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBDKL_CHECK_INTEGRITYResolver :
		KBResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            // "0" is a string, matching the first argument of the first entry in the table below,
            // not a number.
            value = "0";
            return true;
		}

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #region IValuesResolver Members
        /// <summary>
        /// Static, so all instances share one three-entry table, and GetValues returns it directly.
        /// </summary>
        static ValuesItem[] m_values = {
                new ValuesItem("0", "False"),
                new ValuesItem("1", "True"),
                new ValuesItem("UMPV", "Use Environment property value")};
        

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // Both conversions look up the same table through inherited helpers, so a change to
            // the table affects both directions.
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            // False means exactly one value from the table applies at a time.
            return false;
        }

        #endregion
        /// <summary>Gets the dependencies.</summary>
		public string[] GetDependencies()
        {
           return null;
        }
    }
}
