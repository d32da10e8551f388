/*
 * Defines one resolver per report property, and each decides from the property bag whether that
 * property is visible, read-only or valid, what its default is, and which fixed list of values it
 * offers. Every check goes through the inherited compare helpers, and a result of 0 counts as a
 * match. The FromContext variants are used for idConnectivitySupport and Generator, which no
 * GetDependencies list names. GetDependencies lists the bag properties a resolver's checks read.
 * The resolvers chain: CALL_PROTOCOL drives idISPRCWEBSERVICE, SOAP, REST and idISBCEJB, whose
 * values in turn gate the SOAP, MTOM, transaction and JNDI properties.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

using Jalnora.Common.Diagnostics ;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Resolvers
{
	//	*********************  RPTObjAlreadyPrivate  *********************
	internal sealed class RPTObjAlreadyPrivateResolver : RPTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			// Null rather than an array marks that no property is read; the other resolvers
			// without inputs in this file return null the same way.
			return null;
		}
    
	    #endregion
	}
	//	*********************  RPTPrivateObject  *********************
	internal sealed class RPTPrivateObjectResolver : RPTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Either flag comparing equal to true locks the value; the two checks are independent,
			// so swapping them does not change the result.
			if (this.TypedCompare(propertyBag, "ObjAlreadyPrivate", true)==0)
			{
				return true;
			}
			if (this.TypedCompare(propertyBag, "ObjIsStyle", true)==0)
			{
				return true;
			}
			return false;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			this.TypedCompare(propertyBag, "ObjIsStyle", true);
			return false;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
		/// <summary>
		/// Names both flags that IsReadOnly reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ObjAlreadyPrivate", "ObjIsStyle" };
	}

	//	*********************  RPTObjCopyright  *********************
	internal sealed class RPTObjCopyrightResolver : RPTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This uses Compare with the string "false", not TypedCompare with a bool; a result of
			// 0 hides the field.
			if (this.Compare(propertyBag, "PrivateObject", "false")==0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	    #endregion

		private static string[] m_dependencies = new string[] { "PrivateObject" };
	}
	//	*********************  RPTObjBuyer  *********************
	internal sealed class RPTObjBuyerResolver : RPTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{ 
			if (this.Compare(propertyBag, "PrivateObject", "false")==0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	    #endregion

		private static string[] m_dependencies = new string[] { "PrivateObject" };
	}
	//	*********************  RPTObjPurpose  *********************
	internal sealed class RPTObjPurposeResolver : RPTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.Compare(propertyBag, "PrivateObject", "false")==0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
		private static string[] m_dependencies = new string[] { "PrivateObject" };
	}
	//	*********************  RPTDKL_CACHE_PRIORITY  *********************
	internal sealed class RPTDKL_CACHE_PRIORITYResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Each ValuesItem pairs a value with a name; GetValues returns this table and both lookups
		/// pass it to the base helpers.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem(1, "Low"), new ValuesItem(2, "Normal"), new ValuesItem(3, "High"), new ValuesItem(4, "Not Removable")};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 2;
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTDKL_CACHE_PRIORITYResolver.m_values;
		}

		public object GetValueFromName(String name)
		{
			// Both conversion directions use this one static table, so an entry added there
			// appears in GetValues and in both lookups at once.
			return this.GetValue( RPTDKL_CACHE_PRIORITYResolver.m_values, name);
		}

		public String GetNameFromValue(object value)
		{
			return this.GetName( RPTDKL_CACHE_PRIORITYResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

	    #endregion
	    #region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
	    #endregion
	}
	//	*********************  RPTDKL_CACHE_FREQUENCY  *********************
	internal sealed class RPTDKL_CACHE_FREQUENCYResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// In list order the values are 1, 2, 5 and 4, so a value cannot serve as a position in the
		/// array; every lookup goes through the table.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem(1, "Pretty Often"), new ValuesItem(2, "Time To Time"), new ValuesItem(5, "Hardly Ever"), new ValuesItem(4, "Almost Never")};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTDKL_CACHE_FREQUENCYResolver.m_values;
		}

		public object GetValueFromName(String name)
		{
			return this.GetValue( RPTDKL_CACHE_FREQUENCYResolver.m_values, name);
		}

		public String GetNameFromValue(object value)
		{
			return this.GetName( RPTDKL_CACHE_FREQUENCYResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

	    #endregion
	    #region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
	    #endregion
	}
	//	*********************  RPTDKL_PERMISSION_BASE_ID  *********************
	internal sealed class RPTDKL_PERMISSION_BASE_IDResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 2001;
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

        #endregion
    }

	//	*********************  RPTDKL_ROLES  *********************
	internal sealed class RPTDKL_ROLESResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

        #endregion
    }
	//	*********************  RPTSOAP_NAMESPACE  *********************
	internal sealed class RPTSOAP_NAMESPACEResolver : RPTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Either check alone can hide the field; for example, idISPRCWEBSERVICE true with SOAP
			// false still returns false at the second test.
			if (this.TypedCompare(propertyBag, "idISPRCWEBSERVICE", false)==0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "SOAP", false)==0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		private static string[] m_dependencies = new string[] { "idISPRCWEBSERVICE", "SOAP" };
	}
	//	*********************  RPTIS_CS_SCRIPT  *********************
	internal sealed class RPTIS_CS_SCRIPTResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No")};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTIS_CS_SCRIPTResolver.m_values;
		}

		public object GetValueFromName(String name)
		{
			return this.GetValue( RPTIS_CS_SCRIPTResolver.m_values, name);
		}

		public String GetNameFromValue(object value)
		{
			return this.GetName( RPTIS_CS_SCRIPTResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

	    #endregion
	    #region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
	    #endregion
	}
	//	*********************  RPTidENABLEMTOM  *********************
	internal sealed class RPTidENABLEMTOMResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISPRCWEBSERVICE", false)==0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		private static string[] m_dependencies = new string[] { "idISPRCWEBSERVICE" };
	}
	//	*********************  RPTidMTOMTHRESHOLD  *********************
	internal sealed class RPTidMTOMTHRESHOLDResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idENABLEMTOM", false)==0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		private static string[] m_dependencies = new string[] { "idENABLEMTOM" };
	}
	//	*********************  RPTidISPRCWEBSERVICE  *********************
	internal sealed class RPTidISPRCWEBSERVICEResolver : RPTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver
	{
		/// <summary>
		/// Only CALL_PROTOCOL appears here; idConnectivitySupport is read through the context
		/// helper and is not listed.
		/// </summary>
		private static string[] m_dependencies = new string[] { "CALL_PROTOCOL" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// CALL_PROTOCOL is checked before the context setting; both branches give true, so the
			// order only decides which compare runs first.
			if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP")==0)
			{
				value = (bool)true;
				return true;
			}
			if (this.TypedCompareFromContext(propertyBag, "idConnectivitySupport", "idOnline")==0)
			{
				value = (bool)true;
				return true;
			}
			// An out parameter must be set on every path; the false return separates this fallback
			// from the two matched cases above.
			value = (bool)false;
			return false;
		}

		#endregion
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// These conditions match GetDefaultValue's: whenever a true default is forced, the
			// value is also locked.
			if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP")==0)
			{
				return true;
			}
			if (this.TypedCompareFromContext(propertyBag, "idConnectivitySupport", "idOnline")==0)
			{
				return true;
			}
			return false;
		}

		#endregion
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			// A false value is rejected exactly where IsReadOnly locks the property. For example,
			// with CALL_PROTOCOL SOAP and value false both compares give 0, so the method returns
			// false; value true with SOAP passes.
			if ((this.TypedCompare(propertyBag, value, false)==0) && (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP")==0))
			{
				return false;
			}
			if ((this.TypedCompare(propertyBag, value, false)==0) && (this.TypedCompareFromContext(propertyBag, "idConnectivitySupport", "idOnline")==0))
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
		
	}
	//	*********************  RPTSOAP  *********************
	internal sealed class RPTSOAPResolver : RPTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		#region Private fields

		private static string[] m_dependencies = new string[] { "idISPRCWEBSERVICE", "CALL_PROTOCOL" };

		#endregion
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Trace: with CALL_PROTOCOL SOAP the default is true even when online, because this
			// test runs first. With another protocol and idOnline it is false. With neither, value
			// is true but the method returns false.
			if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP")==0)
			{
				value = (bool)true;
				return true;
			}
			if (this.TypedCompareFromContext(propertyBag, "idConnectivitySupport", "idOnline")==0)
			{
				value = (bool)false;
				return true;
			}
			value = (bool)true;
			return false;
		}

		#endregion
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Unlike idISPRCWEBSERVICE, the online context does not lock this property; only the
			// SOAP protocol does.
			if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP")==0)
			{
				return true;
			}
			return false;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISPRCWEBSERVICE", false)==0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			// Rejects false only under the SOAP protocol, matching the lock in IsReadOnly; a false
			// value with another protocol passes.
			if ((this.TypedCompare(propertyBag, value, false)==0) && (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP")==0))
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return  m_dependencies;
		}

		#endregion


	}
	//	*********************  RPTSOAPAction  *********************
	internal sealed class RPTSOAPActionResolver : RPTResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "idISPRCWEBSERVICE", "SOAP", "ExposeUsingNativeSoapSupport" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISPRCWEBSERVICE", false)==0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "SOAP", false)==0)
			{
				return false;
			}
			// Unlike the first two tests, this one compares against the string "No" rather than a
			// bool.
			if (this.TypedCompare(propertyBag, "ExposeUsingNativeSoapSupport", "No")==0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		
	}
	//	*********************  RPTREST  *********************
	internal sealed class RPTRESTResolver : RPTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// CALL_PROTOCOL is listed because GetDefaultValue reads it, even though IsReadOnly does
		/// not.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISPRCWEBSERVICE", "CALL_PROTOCOL" };


		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP")==0)
			{
				value = (bool)false;
				return true;
			}
			if (this.TypedCompareFromContext(propertyBag, "idConnectivitySupport", "idOnline")==0)
			{
				value = (bool)true;
				return true;
			}
			value = (bool)true;
			return false;
		}

		#endregion
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "idConnectivitySupport", "idOnline")==0)
			{
				return true;
			}
			return false;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISPRCWEBSERVICE", false)==0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		
	}
	//	*********************  RPTidISBCEJB  *********************
	internal sealed class RPTidISBCEJBResolver : RPTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValidResolver
	{
		private static string[] m_dependencies = new string[] { "CALL_PROTOCOL" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB")==0)
			{
				value = (bool)true;
				return true;
			}
			value = (bool)false;
			return false;
		}

		#endregion
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB")==0)
			{
				return true;
			}
			return false;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Visible only when Generator compares equal to "-1", "11" or "12". With "11" the
			// middle compare is 0, the && chain is false, and true is returned; any other value
			// makes all three nonzero and hides it.
			if ((this.CompareFromContext(propertyBag, "Generator", "-1")!=0) && (this.CompareFromContext(propertyBag, "Generator", "11")!=0) && (this.CompareFromContext(propertyBag, "Generator", "12")!=0))
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			// As in the SOAP resolvers, false is rejected only under the protocol that locks the
			// property.
			if ((this.TypedCompare(propertyBag, value, false)==0) && (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB")==0))
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	//	*********************  RPTidTRN_Type  *********************
	internal sealed class RPTidTRN_TypeResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("idTRN_Type_CONTAINER", "Container"), new ValuesItem("idTRN_Type_BEAN", "Object")};
		private static string[] m_dependencies = new string[] { "idISBCEJB" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idTRN_Type_CONTAINER";
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISBCEJB", false)==0)
			{
				return false;
			}
			if ((this.CompareFromContext(propertyBag, "Generator", "-1")!=0) && (this.CompareFromContext(propertyBag, "Generator", "11")!=0) && (this.CompareFromContext(propertyBag, "Generator", "12")!=0))
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTidTRN_TypeResolver.m_values;
		}

		public object GetValueFromName(String name)
		{
			return this.GetValue( RPTidTRN_TypeResolver.m_values, name);
		}

		public String GetNameFromValue(object value)
		{
			return this.GetName( RPTidTRN_TypeResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	//	*********************  RPTidTRN_Attribute  *********************
	internal sealed class RPTidTRN_AttributeResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The default comes first in this table; the other five entries are only reachable by
		/// choice.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("idTRN_Attribute_REQUIRED", "Required"), new ValuesItem("idTRN_Attribute_REQUIRESNEW", "Requires New"), new ValuesItem("idTRN_Attribute_SUPPORTS", "Supports"), new ValuesItem("idTRN_Attribute_MANDATORY", "Mandatory"), new ValuesItem("idTRN_Attribute_NOTSUPPORTED", "Not Supported"), new ValuesItem("idTRN_Attribute_NEVER", "Never")};
		/// <summary>
		/// idTRN_Type is listed along with idISBCEJB because IsVisible reads both.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISBCEJB", "idTRN_Type" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idTRN_Attribute_REQUIRED";
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		/// <summary>
		/// Adds a third gate to the EJB checks. The attribute shows only while idTRN_Type compares
		/// equal to idTRN_Type_CONTAINER, which is RPTidTRN_Type's default, so choosing the object
		/// entry hides it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISBCEJB", false)==0)
			{
				return false;
			}
			if ((this.CompareFromContext(propertyBag, "Generator", "-1")!=0) && (this.CompareFromContext(propertyBag, "Generator", "11")!=0) && (this.CompareFromContext(propertyBag, "Generator", "12")!=0))
			{
				return false;
			}
			// Here != 0 hides, the opposite test from the false checks above; any idTRN_Type other
			// than the container value hides the field.
			if (this.TypedCompare(propertyBag, "idTRN_Type", "idTRN_Type_CONTAINER")!=0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTidTRN_AttributeResolver.m_values;
		}

		public object GetValueFromName(String name)
		{
			return this.GetValue(RPTidTRN_AttributeResolver.m_values, name);
		}

		public String GetNameFromValue(object value)
		{
			return this.GetName(RPTidTRN_AttributeResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	//	*********************  RPTidJNDI_Name  *********************
	internal sealed class RPTidJNDI_NameResolver : RPTResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "idISBCEJB" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISBCEJB", false)==0)
			{
				return false;
			}
			if ((this.CompareFromContext(propertyBag, "Generator", "-1")!=0) && (this.CompareFromContext(propertyBag, "Generator", "11")!=0) && (this.CompareFromContext(propertyBag, "Generator", "12")!=0))
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "idISBCEJB", false)==0)
			{
				return false;
			}
			if ((this.CompareFromContext(propertyBag, "Generator", "-1")!=0) && (this.CompareFromContext(propertyBag, "Generator", "11")!=0) && (this.CompareFromContext(propertyBag, "Generator", "12")!=0))
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	//	*********************  RPTidDEST_Type  *********************
	internal sealed class RPTidDEST_TypeResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("idDEST_Type_QUEUE", "Queue"), new ValuesItem("idDEST_Type_TOPIC", "Topic")};
		private static string[] m_dependencies = new string[] { "idISBCEJB" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idDEST_Type_QUEUE";
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISBCEJB", false)==0)
			{
				return false;
			}
			if ((this.CompareFromContext(propertyBag, "Generator", "-1")!=0) && (this.CompareFromContext(propertyBag, "Generator", "11")!=0) && (this.CompareFromContext(propertyBag, "Generator", "12")!=0))
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "idISBCEJB", false)==0)
			{
				return false;
			}
			if ((this.CompareFromContext(propertyBag, "Generator", "-1")!=0) && (this.CompareFromContext(propertyBag, "Generator", "11")!=0) && (this.CompareFromContext(propertyBag, "Generator", "12")!=0))
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTidDEST_TypeResolver.m_values;
		}

		public object GetValueFromName(String name)
		{
			return this.GetValue( RPTidDEST_TypeResolver.m_values, name);
		}

		public String GetNameFromValue(object value)
		{
			return this.GetName( RPTidDEST_TypeResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	//	*********************  RPTidCON_FACTORY_JNDI_Name  *********************
	internal sealed class RPTidCON_FACTORY_JNDI_NameResolver : RPTResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "idISBCEJB" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISBCEJB", false)==0)
			{
				return false;
			}
			if ((this.CompareFromContext(propertyBag, "Generator", "-1")!=0) && (this.CompareFromContext(propertyBag, "Generator", "11")!=0) && (this.CompareFromContext(propertyBag, "Generator", "12")!=0))
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "idISBCEJB", false)==0)
			{
				return false;
			}
			if ((this.CompareFromContext(propertyBag, "Generator", "-1")!=0) && (this.CompareFromContext(propertyBag, "Generator", "11")!=0) && (this.CompareFromContext(propertyBag, "Generator", "12")!=0))
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	//	*********************  RPTidDEST_JNDI_Name  *********************
	internal sealed class RPTidDEST_JNDI_NameResolver : RPTResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "idISBCEJB" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISBCEJB", false)==0)
			{
				return false;
			}
			if ((this.CompareFromContext(propertyBag, "Generator", "-1")!=0) && (this.CompareFromContext(propertyBag, "Generator", "11")!=0) && (this.CompareFromContext(propertyBag, "Generator", "12")!=0))
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "idISBCEJB", false)==0)
			{
				return false;
			}
			if ((this.CompareFromContext(propertyBag, "Generator", "-1")!=0) && (this.CompareFromContext(propertyBag, "Generator", "11")!=0) && (this.CompareFromContext(propertyBag, "Generator", "12")!=0))
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	//	*********************  RPTOUTPUT  *********************
	internal sealed class RPTOUTPUTResolver : RPTResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("ASK", "Ask User"), new ValuesItem("SCR", "Only To Screen"), new ValuesItem("PRN", "Only To Printer"), new ValuesItem("FIL", "Only To File")};

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTOUTPUTResolver.m_values;
		}

		public object GetValueFromName(String name)
		{
			return this.GetValue( RPTOUTPUTResolver.m_values, name);
		}

		public String GetNameFromValue(object value)
		{
			return this.GetName( RPTOUTPUTResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

        #endregion
        #region IResolver Members

		public string[] GetDependencies()
		{
			// Returns null, as the other resolvers without inputs do, since GetValues ignores the
			// bag.
			return null;
		}

        #endregion

    }
}
