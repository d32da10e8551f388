/*
 * Resolver for idDPRV_ExposeUsingNativeSoapSupport, a single choice among Yes, No and UMPV, with
 * UMPV as its fixed default. It is hidden when idISWEBSERVICE is false, its only dependency.
 * DPRVDPRV_SOAPActionResolver reads this property and hides SOAPAction when it is "No".
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DPRVidDPRV_ExposeUsingNativeSoapSupportResolver : DPRVResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Returns true with UMPV for every bag, so the default never depends on other properties.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISWEBSERVICE", false) == 0)
				return false;
			return true;
		}


		#endregion
		#region IValuesResolver

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return base.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return base.GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        #endregion
		#region Dependencies

		private static string[] m_dependencies = new string[] {
			"idISWEBSERVICE"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
			
        #region Enum

        /// <summary>
        /// These name strings are what other resolvers compare against, such as the "No" test in
        /// the SOAPAction resolver.
        /// </summary>
        private static readonly ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

	    #endregion
	}
}
