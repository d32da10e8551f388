/*
 * Resolves INITIALIZE_NEW with default Yes. The list holds Yes, No and UMPV, but IsValid rejects
 * UMPV. GetValues passes IsValid to the base Where helper as its filter, so the offered choices
 * are limited by that rule, while name/value lookups still cover all three entries.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction ).<br/>
	/// Valid: Yes - No<br/>
	/// Default: Yes
	/// </summary>
	internal sealed class SWIFTINITIALIZE_NEWResolver : SWIFTResourceResolverBase,
        IDefaultResolver, IValidResolver, IValuesResolver
    {
        #region IValue
        private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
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

            // A TypedCompare result of 0 means the value equals UMPV; Yes, No and anything else
            // fall through as valid.
            if (TypedCompare(propertyBag, value, "UMPV") == 0)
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
        /// Only one of the values can be chosen at a time.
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
