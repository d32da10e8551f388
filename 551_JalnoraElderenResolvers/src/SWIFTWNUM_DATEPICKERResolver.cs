using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction ).<br/>
	/// Valid vaues: Yes - No<br/>
	/// Default: No<br/>
	/// Depends on idUSE_WEB_DATEPICKER<br/>
	/// if WNUM_DATEPICKER is ‘Yes’ then idUSE_WEB_DATEPICKER can’t be ‘No’;<br/>
	/// if WNUM_DATEPICKER is ‘UMPV’ then idUSE_WEB_DATEPICKER can’t be ‘No’;
	/// </summary>
	internal sealed class SWIFTWNUM_DATEPICKERResolver : SWIFTResourceResolverBase, 
        IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
    {
        #region IValue
        /// <summary>
        /// "UMPV" is kept for name lookups but IsValid always rejects it.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};
        /// <summary>
        /// Listed so this property is re-evaluated when idUSE_WEB_DATEPICKER changes.
        /// </summary>
        private static string[] m_dependencies = new string[] { "idUSE_WEB_DATEPICKER" };

		/// <summary>
		/// "No" stays valid whatever idUSE_WEB_DATEPICKER holds, so the default is always offered.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
        }

        /// <summary>
        /// Both branches give false, so the property stays hidden whatever idUSE_WEB_DATEPICKER
        /// holds.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {

            if ((TypedCompare(propertyBag, "idUSE_WEB_DATEPICKER", "No") == 0))
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// With idUSE_WEB_DATEPICKER "No" only "No" is offered; otherwise "Yes" and "No".
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return Where(m_values, v => IsValid(propertyBag, v.Value));
        }
        #endregion

        #region IValid
        /// <summary>
        /// Checks run in order; the final UMPV check rejects "UMPV" even when the earlier
        /// dependency check does not apply.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // if WNUM_DATEPICKER is ‘Yes’ then idUSE_WEB_DATEPICKER can’t be ‘No’;
            if ((TypedCompare(propertyBag, value, "Yes") == 0) && (TypedCompare(propertyBag, "idUSE_WEB_DATEPICKER", "No") == 0))
            {
                return false;
            }
            // if WNUM_DATEPICKER is ‘UMPV’ then idUSE_WEB_DATEPICKER can’t be ‘No’;
            if ((TypedCompare(propertyBag, value, "UMPV") == 0) && (TypedCompare(propertyBag, "idUSE_WEB_DATEPICKER", "No") == 0))
            {
                return false;
            }
            // Rejects "UMPV" unconditionally, making the previous check redundant for the result.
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
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
	}
}
