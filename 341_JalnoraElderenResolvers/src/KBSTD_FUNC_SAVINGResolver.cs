/*
 * Resolver that gives its property a default of "Yes" and limits it to two choices, "Yes" or "No".
 * One static table supplies the list of choices and the conversion between names and values.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBSTD_FUNC_SAVINGResolver :
		KBResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            // The string "Yes", matching the first argument of the first table entry, for any
            // property bag.
            value = "Yes";
            return true;
		}

        #region IValuesResolver Members
        /// <summary>
        /// Shared by all instances; GetValues returns the array itself rather than a copy.
        /// </summary>
        static ValuesItem[] m_values = {
                new ValuesItem("Yes", "Allows only standard functions on saving"),
                new ValuesItem("No", "Allows non-standard functions on saving")};
        

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // Both conversion directions pass the same table to inherited helpers, so the table
            // alone sets the mapping.
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            // Only one value can be chosen at a time; the two choices cannot be combined.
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
