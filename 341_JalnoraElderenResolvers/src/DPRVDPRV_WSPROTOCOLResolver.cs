/*
 * Resolver for DPRV_WSPROTOCOL, a single choice between SOAP and REST. When idConnectivitySupport
 * equals idOnline, the default is REST and the property is read-only. Otherwise the default value
 * is SOAP and the property is editable. It is hidden whenever idISWEBSERVICE is false, and it
 * lists both of those properties as dependencies.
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
	internal sealed class DPRVDPRV_WSPROTOCOLResolver : DPRVResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
			{
				value = "REST";
				return true;
			}
			// Here value is SOAP and the method returns false, whereas the idOnline branch above
			// returns true.
			value = "SOAP";
			return false;
		}

		#endregion
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
				return true;
			return false;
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
			"idISWEBSERVICE", 
			"idConnectivitySupport"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
			
        #region Enum

        /// <summary>
        /// Holds the values SOAP and REST with their display text. GetValueFromName and
        /// GetNameFromValue look values up in this same table through the base helpers.
        /// </summary>
        private static readonly ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("SOAP", "SOAP Protocol"),
			new ValuesItem("REST", "REST Protocol")
		};

	    #endregion
	}
}
