/*
 * Resolver for DPRV_GENERATE_ODATA_API, a single choice among Yes, No and UMPV, where UMPV is
 * shown as "Use Environment property value". Its default is UMPV, returned with true for every
 * bag. It lists idISWEBSERVICE and DPRV_WSPROTOCOL as the dependencies of its visibility.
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
	internal sealed class DPRVGENERATE_ODATA_APIResolver : DPRVResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		/// <summary>
		/// All three return paths give false, so the property is hidden for every bag, whatever
		/// idISWEBSERVICE or the protocol hold.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISWEBSERVICE", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "DPRV_WSPROTOCOL", "SOAP") == 0)
				return false;
			return false;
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
			"idISWEBSERVICE", 
			"DPRV_WSPROTOCOL"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
			
        #region Enum

        /// <summary>
        /// GetValueFromName and GetNameFromValue match against these entries, and UMPV is the entry
        /// the default points to.
        /// </summary>
        private static readonly ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

	    #endregion
	}
}
