/*
 * Resolves the COMMITMENT property with default Yes, a three-entry value list and a validity rule
 * that rejects GX. GetValues hands IsValid to the base Where helper as its predicate, so the
 * offered choices follow that rule, while GetValueFromName and GetNameFromValue still look up all
 * three entries, GX included.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction ).<br/>
	/// Possible values Yes: No: GX: <br/>
	/// Valid values:  Yes - No<br/>
	/// Default: Yes
	/// </summary>
	internal sealed class SWIFTCOMMITMENTResolver : SWIFTResourceResolverBase,
        IDefaultResolver, IValuesResolver, IValidResolver
    {
        #region IValue
        private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("GX", "All files except Data Views"),
			new ValuesItem("No", "No")
		};

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Yes";
            return true;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return Where(m_values, v => IsValid(propertyBag, v.Value));
        }
        #endregion

        #region IValid
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // A TypedCompare result of 0 marks a match with GX; any other value, including Yes and
            // No, is valid.
            if (TypedCompare(propertyBag, value, "GX") == 0)
            {
                return false;
            }
          
            return true;
        }
        #endregion

        #region IValues ( Get as Value )
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }
        /// <summary>
        /// Only one value can be chosen at a time, never a combination.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
	}
}
