/*
 * Supplies per-property rules for an object's attribute sheet. Each sealed class answers, for one
 * property, some of these: its default value, whether it is visible, read-only or valid, the fixed
 * list of choices it offers, and which other properties those answers read. Every conditional rule
 * reads the current object through an IPropertyBag and decides through the TypedCompare helper of
 * TRNResourceResolverBase, treating a zero result as a match. Classes that offer choices keep them
 * in a static ValuesItem table and pass name/value translation to the base GetValue and GetName
 * helpers over that same table. Many classes describe hidden properties with a constant default,
 * while the web-service group chains conditions on connectivity, business-component and protocol
 * settings.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using System.Collections.Generic;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common;
	using Jalnora.Common.Properties;
	using Jalnora.Common.Diagnostics;
	using System.Collections;
	using Jalnora.Elderen.Common.Resolvers;

	#region BusinessProcess Attributes

	/// <summary>
	/// Offers a single choice among the stored values RO, RW and NONE and defaults to RW. It reads
	/// no other property, so GetDependencies returns null.
	/// </summary>
	internal sealed class TRNsessiontypeResolver : TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region Constructor

		#endregion

		#region IDefaultResolver Members

		/// <summary>
		/// Reports success with RW, one of the three table entries, whatever the bag holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "RW";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// Returns the shared static table itself rather than a copy, so every caller and every
		/// instance sees the same array; changing its items would change the choices everywhere.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Both translation directions go through the base helpers over the same table that
		/// GetValues returns, which keeps the offered list and the lookups in step.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Every choice-offering class in this file returns false here.
		/// </summary>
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
		/// <summary>
		/// Each entry pairs the stored value, the form GetDefaultValue uses, with its display text.
		/// Being static, the table is built once and shared by all instances.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("RO","Read Only"), 
            new ValuesItem("RW","Read Write"), 
            new ValuesItem("NONE","None") ,
        };
	}

	#endregion //  BusinessProcess Attributes

	/// <summary>
	/// Boolean flag defaulting to false. Its editability, visibility and accepted values all depend
	/// on ObjIsStyle, idISBUSINESSCOMPONENT and WEB_COMP, which is why those three names are its
	/// dependencies.
	/// </summary>
	internal sealed class TRNIsMainResolver : TRNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		#endregion

		#region IReadOnlyResolver Members

		/// <summary>
		/// Locked only when ObjIsStyle compares equal to true; any other ObjIsStyle value leaves
		/// the flag editable.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// The tests run in order and the first match hides the flag: a style object, a business
		/// component, or WEB_COMP set to Master. For example, ObjIsStyle false,
		/// idISBUSINESSCOMPONENT false and WEB_COMP Master still return false at the third test.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0)
				return false;
			if (TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", true) == 0)
				return false;
			if (TypedCompare(propertyBag, "WEB_COMP", "Master") == 0)
                return false;
			return true;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// Only a proposed value equal to true can be rejected. True is refused when the object is
		/// a business component or WEB_COMP is Master, while false passes both tests, so the
		/// default false always passes this check.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{

			// This TypedCompare call receives the candidate value itself in place of a property
			// name, then joins it with the business-component test.
			if (TypedCompare(propertyBag, value, true) == 0 && TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", true) == 0)
				return false;

			if (TypedCompare(propertyBag, value, true) == 0 && TypedCompare(propertyBag, "WEB_COMP", "Master") == 0)
				return false;
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		/// <summary>
		/// Names exactly the properties read by the read-only, visibility and validity methods
		/// above.
		/// </summary>
		static readonly string[] m_dependencies = { "ObjIsStyle" , "idISBUSINESSCOMPONENT", "WEB_COMP"};
	}

	/// <summary>
	/// Fixed property: always read-only, always hidden, with an empty-string default; none of its
	/// answers look at the bag.
	/// </summary>
	internal sealed class TRNSignaturesResolver : TRNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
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
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Same fixed shape as TRNSignaturesResolver: empty default, read-only, hidden, no
	/// dependencies.
	/// </summary>
	internal sealed class TRNPublicMethodsResolver : TRNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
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
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Same fixed shape again: empty default, read-only, hidden, no dependencies.
	/// </summary>
	internal sealed class TRNSdtTypesResolver : TRNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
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
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Hidden property whose default is the integer 1 rather than a string. It implements no
	/// read-only rule.
	/// </summary>
	internal sealed class TRNHelpKeywordResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver
	{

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
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#region KnowlKB Attributes

	/// <summary>
	/// Hidden property with an empty-string default and no dependencies. Like every class in this
	/// region, it never consults the bag.
	/// </summary>
	internal sealed class TRNVALLEVAN_METADATAResolver : TRNResourceResolverBase, IDefaultResolver,  IVisibleResolver
	{
		#region Constructor

		#endregion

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

	/// <summary>
	/// Hidden, empty-string default, no dependencies; the bag argument is ignored.
	/// </summary>
	internal sealed class TRNOBJECT_METADATAResolver : TRNResourceResolverBase, IDefaultResolver,  IVisibleResolver
    {
        #region Constructor

        #endregion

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
	/// <summary>
	/// Hidden, empty-string default, no dependencies.
	/// </summary>
	internal sealed class TRNDKL_DEPENDENCIES_PROPSResolver : TRNResourceResolverBase, IDefaultResolver,  IVisibleResolver
	{
		#region Constructor

		#endregion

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
    /// <summary>
    /// Same hidden, empty-default shape as its neighbours, without the region blocks they use.
    /// </summary>
    internal sealed class TRNDKL_LAYOUTResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "";
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Hidden property that defaults to the integer -1, unlike its string-defaulting neighbours, so
    /// a caller reading this default receives a boxed int.
    /// </summary>
    internal sealed class TRNVALLEVAN_TYPEResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = -1;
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

    /// <summary>
    /// Hidden, empty-string default, no dependencies.
    /// </summary>
    internal sealed class TRNWORKFLOW_METADATAResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region Constructor

        #endregion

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
    
    /// <summary>
    /// Hidden, empty-string default, no dependencies.
    /// </summary>
    internal sealed class TRNUSER_METADATAResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region Constructor

        #endregion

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

	#endregion // KnowlKB Properties

	#region DAcces Attributes

	/// <summary>
	/// Hidden property with an empty-string default; none of its answers read the bag.
	/// </summary>
	internal sealed class TRNDKL_CUSTOM_PROPERTIESResolver : TRNResourceResolverBase, IDefaultResolver,  IVisibleResolver
	{
		#region Constructor

		#endregion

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

	/// <summary>
	/// Hidden property with an empty-string default; none of its answers read the bag.
	/// </summary>
	internal sealed class TRNDKL_BUILTIN_PROPERTIESResolver : TRNResourceResolverBase,IDefaultResolver,  IVisibleResolver
	{
		#region Constructor

		#endregion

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

	/// <summary>
	/// Hidden property whose default is numeric rather than text.
	/// </summary>
	internal sealed class TRNDKL_VERSIONResolver : TRNResourceResolverBase, IDefaultResolver,IVisibleResolver
	{
		#region Constructor

		#endregion

		#region IDefaultResolver Members

		/// <summary>
		/// Supplies the boxed integer 2100 unconditionally.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 2100;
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

	/// <summary>
	/// Hidden choice between the integer values 1 and 2, defaulting to 1, the first entry. Because
	/// these entries hold ints, GetNameFromValue is handed a boxed integer rather than a string.
	/// </summary>
	internal sealed class TRNDKL_OPTIMISTIC_LOCKTYPEResolver : TRNResourceResolverBase, IDefaultResolver,  IVisibleResolver, IValuesResolver
	{
		#region Constructor

		#endregion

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

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
		/// <summary>
		/// Integer-valued table, unlike the string tables elsewhere in the file.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(1, "Check updated tables only"), 
            new ValuesItem(2,"Check all accessed tables"), 
        };
	}

	/// <summary>
	/// Hidden property with a constant numeric default.
	/// </summary>
	internal sealed class TRNDKL_COMMAND_TIMEOUTResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region Constructor

		#endregion

		#region IDefaultResolver Members

		/// <summary>
		/// Supplies the boxed integer 30 unconditionally.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 30;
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

	/// <summary>
	/// Hidden flag with a constant Boolean default of false.
	/// </summary>
	internal sealed class TRNDKL_REF_BY_CANDIDATEResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
		#region Constructor

		#endregion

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

	/// <summary>
	/// Hidden three-way choice whose default, UMPV, is the third entry, labelled as using the
	/// environment property value.
	/// </summary>
	internal sealed class TRNDKL_READ_UNCOMMITED_BCResolver : TRNResourceResolverBase, IDefaultResolver,  IVisibleResolver, IValuesResolver
	{
		#region Constructor

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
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

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
		/// <summary>
		/// Same three entries as the table in TRNExposeUsingNativeSoapSupportResolver.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("Yes", "Yes"), 
            new ValuesItem("No", "No"), 
            new ValuesItem("UMPV", "Use Environment property value")
        };
	}

	/// <summary>
	/// Hidden property with an empty-string default.
	/// </summary>
	internal sealed class TRNDKL_IMAGEResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region Constructor

		#endregion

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

	/// <summary>
	/// Hidden property with an empty-string default.
	/// </summary>
	internal sealed class TRNDKL_SMALL_IMAGEResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region Constructor

		#endregion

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

	/// <summary>
	/// Hidden property with an empty-string default.
	/// </summary>
	internal sealed class TRNDKL_BIG_IMAGEResolver : TRNResourceResolverBase, IDefaultResolver,  IVisibleResolver
	{
		#region Constructor

		#endregion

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

	/// <summary>
	/// Hidden property with an empty-string default.
	/// </summary>
	internal sealed class TRNDKL_ACTIONSResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver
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

	#endregion // DAcces Attributes

	#region Integrated Security Resolvers

	/// <summary>
	/// Offers three stored values, SecurityNone, SecurityLow and SecurityHigh. It supplies no
	/// default and no visibility or read-only rule.
	/// </summary>
	internal sealed class TRNIntegratedSecurityLevelResolver : TRNResourceResolverBase,  IValuesResolver
	{
		#region IValuesResolver Members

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

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
		/// <summary>
		/// Stored values on the left, display text on the right, shared statically by all
		/// instances.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("SecurityNone", "None"), 
            new ValuesItem("SecurityLow", "Authentication"), 
            new ValuesItem("SecurityHigh", "Authorization"), 
        };
	}

	/// <summary>
	/// Declares only GetDependencies, which returns null; it implements no further resolver
	/// interface here.
	/// </summary>
	internal sealed class TRNIntegratedSecurityPermissionPrefixResolver : TRNResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Hidden only when IsMain compares equal to false; any other IsMain value, including true,
	/// leaves it shown.
	/// </summary>
	internal sealed class TRNIntegratedSecurityObjClientIDResolver : TRNResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
		/// <summary>
		/// The single property the visibility rule reads.
		/// </summary>
		static readonly string[] m_dependencies = { "IsMain" };
	}

	/// <summary>
	/// Same rule as the client-ID resolver: hidden exactly when IsMain compares equal to false.
	/// </summary>
	internal sealed class TRNIntegratedSecurityObjClientSecretResolver : TRNResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
		/// <summary>
		/// The single property the visibility rule reads.
		/// </summary>
		static readonly string[] m_dependencies = { "IsMain" };
    }

	/// <summary>
	/// Always hidden, with no default and no dependencies.
	/// </summary>
	internal sealed class TRNIntegratedSecurityObjClientEncriptionKeyResolver : TRNResourceResolverBase, IVisibleResolver
	{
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

	#endregion Integrated Security Resolvers

	#region Web Service Attributes

	/// <summary>
	/// Single choice among idOnline, idOffline and idInherit, defaulting to idOnline. The
	/// web-service resolvers below compare the idConnectivitySupport property against idOnline, one
	/// of this table's values.
	/// </summary>
	internal sealed class TRNidConnectivitySupportResolver : TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region Constructor

		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idOnline";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
		static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("idOnline", "Online"), 
            new ValuesItem("idOffline", "Offline"), 
            new ValuesItem("idInherit", "Inherit"), 
        };
	}

	/// <summary>
	/// Protocol choice that defaults to INTERNAL. It is hidden when the object is not a business
	/// component, and its IsValid also acts as the filter for the offered list.
	/// </summary>
	internal sealed class TRNCALL_PROTOCOLResolver : TRNResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "INTERNAL";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The test is against false, so the field is hidden when idISBUSINESSCOMPONENT
			// compares equal to false, the opposite sense from the TRNIsMainResolver visibility
			// check.
			if (TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
				return false;
			return true;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// Rejects HTTP, CLINE and SOAP whatever the bag holds. Of the five table entries, only
		/// INTERNAL and EJB pass, and the bag is only handed on to TypedCompare.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "HTTP") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "CLINE") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "SOAP") == 0)
				return false;
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters the table through IsValid, so under the current rules the list holds two
			// items, INTERNAL and EJB. GetValueFromName and GetNameFromValue still search the full
			// table, so a stored HTTP still translates to its label.
			return ResolverBase.Where(m_values, new Predicate<ValuesItem>(v => IsValid(propertyBag, v.Value)));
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
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion

		/// <summary>
		/// Full set of five entries, of which GetValues offers only those IsValid accepts.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("INTERNAL", "Internal"), 
            new ValuesItem("HTTP", "HTTP"), 
            new ValuesItem("CLINE", "Command Line"), 
            new ValuesItem("SOAP", "SOAP"), 
            new ValuesItem("EJB", "Enterprise Java Bean")
        };

		/// <summary>
		/// Visibility reads only this property; IsValid reads none.
		/// </summary>
		static readonly string[] m_dependencies = { "idISBUSINESSCOMPONENT" };
	}

	/// <summary>
	/// Visible unless idISBUSINESSCOMPONENT compares equal to false.
	/// </summary>
	internal sealed class TRNExternalNameResolver : TRNResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
				return false;
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
		/// <summary>
		/// Two names are listed as dependencies.
		/// </summary>
		static readonly string[] m_dependencies = { "ATTCUSTOMTYPE", "idISBUSINESSCOMPONENT" };
	}

	/// <summary>
	/// Visible unless idISBUSINESSCOMPONENT compares equal to false.
	/// </summary>
	internal sealed class TRNExternalNamespaceResolver : TRNResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
				return false;
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
		static readonly string[] m_dependencies = { "ATTCUSTOMTYPE", "idISBUSINESSCOMPONENT" };
	}

	/// <summary>
	/// Flag tied to connectivity. When idConnectivitySupport equals idOnline it defaults to true
	/// and is locked; otherwise it gets false and stays editable.
	/// </summary>
	internal sealed class TRNidISBCWEBSERVICEResolver : TRNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// The Boolean result follows the branch: true with value true for idOnline, false with
		/// value false for any other connectivity value.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
			{
				value = true;
				return true;
			}
			else
			{
				value = false;
				return false;
			}
		}

		#endregion

		#region IReadOnlyResolver Members

		/// <summary>
		/// Uses the same idOnline test as the default, so an online object shows the true default
		/// and cannot change it.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
			{
				return true;
			}
			else return false;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Visible unless idISBUSINESSCOMPONENT compares equal to false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
				return false;
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
		/// <summary>
		/// Both properties that the three rules above read.
		/// </summary>
		static readonly string[] m_dependencies = { "idISBUSINESSCOMPONENT", "idConnectivitySupport" };
	}

	/// <summary>
	/// Choice between SOAP and REST. Online objects get REST in a locked field; others get SOAP as
	/// the value but a false result from GetDefaultValue, and the field stays editable.
	/// </summary>
	internal sealed class TRNWEBSERVICE_PROTOCOLResolver : TRNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Example: idConnectivitySupport idOffline takes the else branch, setting SOAP and
		/// returning false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
			{
				value = "REST";
				return true;
			}
			else
			{
				value = "SOAP";
				return false;
			}
		}

		#endregion

		#region IReadOnlyResolver Members

		/// <summary>
		/// Locked exactly when the default branch chose REST, that is when connectivity is
		/// idOnline.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
			{
				return true;
			}
			else return false;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Two tests in order; for example, idISBUSINESSCOMPONENT true with idISBCWEBSERVICE false
		/// is hidden by the second.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "idISBCWEBSERVICE", false) == 0)
				return false;
			return true;
		}

		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// Returns the whole table without filtering, since this class has no IsValid rule.
		/// </summary>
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

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
        /// <summary>
        /// SOAP comes first in the list even though online objects default to REST.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[]
{
            new ValuesItem("SOAP", "SOAP Protocol"),
            new ValuesItem("REST", "REST Protocol")
};
		/// <summary>
		/// Covers both visibility inputs and the connectivity value the default and read-only rules
		/// test.
		/// </summary>
		static readonly string[] m_dependencies = { "idISBUSINESSCOMPONENT", "idISBCWEBSERVICE", "idConnectivitySupport" };
	}

	/// <summary>
	/// Three-way choice defaulting to UMPV, shown only for an object exposed as a web service whose
	/// WEBSERVICE_PROTOCOL equals SOAP.
	/// </summary>
	internal sealed class TRNExposeUsingNativeSoapSupportResolver : TRNResourceResolverBase, IDefaultResolver, IValuesResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden first when idISBCWEBSERVICE compares equal to false, before the protocol is
			// checked.
			if (TypedCompare(propertyBag, "idISBCWEBSERVICE", false) == 0)
				return false;
			// Uses != 0, so any protocol other than SOAP, including REST, hides the field.
			if (TypedCompare(propertyBag, "WEBSERVICE_PROTOCOL", "SOAP") != 0)
				return false;
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
		/// <summary>
		/// Same three entries and labels as the table in TRNDKL_READ_UNCOMMITED_BCResolver.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("Yes", "Yes"), 
            new ValuesItem("No", "No"), 
            new ValuesItem("UMPV", "Use Environment property value")
        };
		/// <summary>
		/// The two properties the visibility rule reads; the default and the value list read none.
		/// </summary>
		static readonly string[] m_dependencies = { "idISBCWEBSERVICE", "WEBSERVICE_PROTOCOL" };
	}

	#endregion // Web Service Attributes
}
