/*
 * Supplies per-property resolvers for an RPT object, each answering the questions a property
 * framework asks about one property: its default, whether it is read-only, visible, valid or
 * applicable, its allowed values, and which other properties its answers read. Every resolver
 * derives from RPTResourceResolverBase, which lazily builds one ResourceManager shared by the
 * whole group. Most answers are constants. The conditional ones read sibling properties
 * (ObjIsStyle, IsMain, SOAP, CALL_PROTOCOL) or context entries through comparison helpers
 * inherited from ResolverBase, and they list those property names from GetDependencies. Value-list
 * resolvers keep a static ValuesItem table and translate names and values through the inherited
 * GetValue and GetName helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	#region ResourceResolver

	/// <summary>
	/// Common base for every resolver below. It adds resource lookup on top of ResolverBase, so
	/// each RPT resolver can hand out the same ResourceManager.
	/// </summary>
	internal class RPTResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one instance serves every subclass, not one per resolver type. It stays null
		/// until the first GetResourceManager call.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			// Lazy creation: the first caller builds the manager, and every later call on any RPT
			// resolver returns that same object.
			if (m_ResourceManager == null)
			{
				// The assembly comes from the runtime type of whichever resolver calls first.
				// Because the field is shared, that first caller's assembly is the one used for
				// the base name "Jalnora.Elderen.Resolvers.Resources".
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	#endregion

	#region RPTNameResolver
	/// <summary>
	/// Validates the Name property and declares no dependencies.
	/// </summary>
	internal sealed class RPTNameResolver : RPTResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Rejects a missing value and an empty string and accepts anything else. A 0 from either
		/// comparison is taken as a match.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Null is checked with Compare, before TypedCompare checks "", so a null value returns
			// false here without reaching the typed comparison.
			if (this.Compare(propertyBag, value, null) == 0) return false;
			if (this.TypedCompare(propertyBag, value, "") == 0) return false;
			return true;
		}

		/// <summary>
		/// Null rather than an empty array marks that no other property is read; the other
		/// resolvers here follow the same convention.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTDescriptionResolver
	/// <summary>
	/// Implements no resolver interface beyond those of its base and only reports that it depends
	/// on the Name property.
	/// </summary>
	internal sealed class RPTDescriptionResolver : RPTResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Static and returned by reference, so every call hands back the same array; changing its
		/// contents changes the answer for all callers.
		/// </summary>
		private static string[] m_dependencies = new string[] { "Name" };
	}
	#endregion

	#region RPTKeyResolver
	/// <summary>
	/// Key is always read-only and always hidden, whatever the property bag holds.
	/// </summary>
	internal sealed class RPTKeyResolver : RPTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTObjIsStyleResolver
	/// <summary>
	/// ObjIsStyle defaults to false and is read-only and hidden. RPTIsMainResolver reads its value
	/// to lock and hide IsMain.
	/// </summary>
	internal sealed class RPTObjIsStyleResolver : RPTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the boxed bool false, not a string, so typed comparisons against true
			// or false apply to it.
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTFolderResolver
	/// <summary>
	/// Supplies no behaviour beyond the base and an empty dependency list.
	/// </summary>
	internal sealed class RPTFolderResolver : RPTResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTsessiontypeResolver
	/// <summary>
	/// Offers a single-choice list of three session types and defaults to "RW".
	/// </summary>
	internal sealed class RPTsessiontypeResolver : RPTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Shared static table. The first constructor argument of each entry is the form the
		/// default uses: "RW" here is the first argument of the second entry.
		/// </summary>
		private static ValuesItem[] m_values = 
			{	
			  new ValuesItem("RO", "Read Only"),
			  new ValuesItem("RW", "Read Write"),
			  new ValuesItem("NONE", "None"),              
			};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Boxed as a string, matching the first field of the "Read Write" entry.
			value = "RW";
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Delegates to ResolverBase.GetValue over m_values. Any handling of unknown names is left
		/// to that helper.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public String GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}


		/// <summary>
		/// False makes the list exclusive: exactly one entry may be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTIsMainResolver
	/// <summary>
	/// IsMain defaults to false. It is locked and hidden when ObjIsStyle is true, hidden under a
	/// "Master" WEB_COMP context, and true is refused there.
	/// </summary>
	internal sealed class RPTIsMainResolver : RPTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// Only ObjIsStyle is listed. The WEB_COMP check reads the context through
		/// CompareFromContext, not another property.
		/// </summary>
		private static string[] m_dependencies = { "ObjIsStyle" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Example: with ObjIsStyle true the comparison returns 0 and the property is
			// read-only; with false or any other value it stays editable.
			if (this.TypedCompare(propertyBag, "ObjIsStyle", true) == 0) return true;
			return false;
		}

		/// <summary>
		/// The checks run in order and either one hides the property: ObjIsStyle true first, then
		/// the WEB_COMP context entry equal to "Master". Only when both miss is it visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ObjIsStyle", true) == 0) return false;
			if (this.CompareFromContext(propertyBag, "WEB_COMP", "Master") == 0) return false;
			return true;
		}

		/// <summary>
		/// Only the combination true plus a "Master" WEB_COMP context is invalid. For example, true
		/// with any other WEB_COMP is valid, and false is always valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.TypedCompare(propertyBag, value, true) == 0)
			{
				if (this.CompareFromContext(propertyBag, "WEB_COMP", "Master") == 0) return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region RPTSignaturesResolver
	/// <summary>
	/// Signatures is a hidden, read-only string that defaults to empty.
	/// </summary>
	internal sealed class RPTSignaturesResolver : RPTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTPublicMethodsResolver
	/// <summary>
	/// PublicMethods behaves the same as Signatures: hidden, read-only, default empty string.
	/// </summary>
	internal sealed class RPTPublicMethodsResolver : RPTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTCALL_PROTOCOLResolver
	/// <summary>
	/// Single-choice list of five call protocols, defaulting to "INTERNAL". Several resolvers below
	/// depend on its "HTTP" and "EJB" entries.
	/// </summary>
	internal sealed class RPTCALL_PROTOCOLResolver : RPTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = 
			{	
			  new ValuesItem("INTERNAL",    "Internal"),
			  new ValuesItem("HTTP",        "HTTP"),
			  new ValuesItem("CLINE",       "Command Line"),
			  new ValuesItem("SOAP",        "SOAP"),
			  new ValuesItem("EJB",         "Enterprise Java Bean")
			};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Must match the first field of a table entry, as "INTERNAL" does with the first
			// entry.
			value = "INTERNAL";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public String GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Exclusive list: one protocol at a time, which the HTTP and EJB checks elsewhere rely on
		/// when they compare against a single value.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

	}
	#endregion

	#region RPTHelpKeywordResolver
	/// <summary>
	/// Hidden property whose default is the boxed integer 4, not a string.
	/// </summary>
	internal sealed class RPTHelpKeywordResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 4;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTVALLEVAN_METADATAResolver
	/// <summary>
	/// Hidden property that defaults to an empty string and reads no other property.
	/// </summary>
	internal sealed class RPTVALLEVAN_METADATAResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTOBJECT_METADATAResolver
	/// <summary>
	/// Hidden property that defaults to an empty string.
	/// </summary>
	internal sealed class RPTOBJECT_METADATAResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTDKL_DEPENDENCIES_PROPSResolver
	/// <summary>
	/// Hidden property that defaults to an empty string.
	/// </summary>
	internal sealed class RPTDKL_DEPENDENCIES_PROPSResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTDKL_LAYOUTResolver
	/// <summary>
	/// Hidden property that defaults to an empty string.
	/// </summary>
	internal sealed class RPTDKL_LAYOUTResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTVALLEVAN_TYPEResolver
	/// <summary>
	/// Hidden property whose default is the boxed integer -1.
	/// </summary>
	internal sealed class RPTVALLEVAN_TYPEResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = -1;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTWORKFLOW_METADATAResolver
	/// <summary>
	/// Hidden property that defaults to an empty string.
	/// </summary>
	internal sealed class RPTWORKFLOW_METADATAResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

		public string[] GetDependencies()
		{
			return null;
		}
	}

	#endregion

	#region RPTUSER_METADATAResolver
	/// <summary>
	/// Hidden property that defaults to an empty string.
	/// </summary>
	internal sealed class RPTUSER_METADATAResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

		public string[] GetDependencies()
		{
			return null;
		}
	}

	#endregion

	#region RPTDKL_CUSTOM_PROPERTIESResolver
	/// <summary>
	/// Hidden property that defaults to an empty string.
	/// </summary>
	internal sealed class RPTDKL_CUSTOM_PROPERTIESResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTDKL_BUILTIN_PROPERTIESResolver
	/// <summary>
	/// Hidden property that defaults to an empty string.
	/// </summary>
	internal sealed class RPTDKL_BUILTIN_PROPERTIESResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTDKL_VERSIONResolver
	/// <summary>
	/// Hidden property whose default is the boxed integer 2100.
	/// </summary>
	internal sealed class RPTDKL_VERSIONResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 2100;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTDKL_COMMAND_TIMEOUTResolver
	/// <summary>
	/// Hidden property whose default is the boxed integer 30.
	/// </summary>
	internal sealed class RPTDKL_COMMAND_TIMEOUTResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 30;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

	}
	#endregion

	#region RPTDKL_DATASET_TOUSEResolver
	/// <summary>
	/// Hidden property that defaults to an empty string.
	/// </summary>
	internal sealed class RPTDKL_DATASET_TOUSEResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTDKL_READ_UNCOMMITED_DPResolver
	/// <summary>
	/// Hidden single-choice property. Its Yes, No and UMPV table is the same one used by
	/// COMPRESS_HTML and ExposeUsingNativeSoapSupport, and it defaults to "No".
	/// </summary>
	internal sealed class RPTDKL_READ_UNCOMMITED_DPResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = 
			{	
			  new ValuesItem("Yes", "Yes"),
			  new ValuesItem("No", "No"),
			  new ValuesItem("UMPV", "Use Environment property value"),
			};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The mixed-case "No" matches this table's entry. The USE_ENCRYPTION table below
			// spells its entry "NO".
			value = "No";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public String GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}


		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	#endregion


	#region RPTDKL_ACTIONSResolver
	/// <summary>
	/// Hidden property that defaults to an empty string.
	/// </summary>
	internal sealed class RPTDKL_ACTIONSResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region RPTThemeResolver
	/// <summary>
	/// Theme is always hidden. It is applicable only when the MAIN_GEN context entry compares equal
	/// to the string "-1".
	/// </summary>
	internal sealed class RPTThemeResolver : RPTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The comparison is against the string "-1", not the integer -1, so the outcome
			// depends on how CompareFromContext treats the stored type.
			if (this.CompareFromContext(propertyBag, "MAIN_GEN", "-1") == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	#endregion
    #region RPTEXECUTE_IN_NEW_UTLResolver
    /// <summary>
    /// Defaults to false and is hidden only for the EJB call protocol. It depends on CALL_PROTOCOL
    /// for that check.
    /// </summary>
    internal sealed class RPTEXECUTE_IN_NEW_UTLResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        private static string[] m_dependencies = { "CALL_PROTOCOL" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Example: CALL_PROTOCOL "EJB" gives 0 and hides the property; "HTTP", "SOAP" or
            // "INTERNAL" leave it visible.
            if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
            {
                return false;
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    #endregion

    #region RPTCOMPRESS_HTMLResolver
    /// <summary>
    /// Single choice among Yes, No and UMPV, defaulting to "UMPV". It is shown only for the HTTP
    /// call protocol.
    /// </summary>
    internal sealed class RPTCOMPRESS_HTMLResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        private static ValuesItem[] m_values = 
			{	
			  new ValuesItem("Yes", "Yes"),
			  new ValuesItem("No", "No"),
			  new ValuesItem("UMPV", "Use Environment property value"),			  
			};
        private static string[] m_dependencies = { "CALL_PROTOCOL" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "UMPV";
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Inverted test: any result other than 0 hides the property. For example, "SOAP" hides
            // it and only "HTTP" shows it.
            if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "HTTP") != 0)
            {
                return false;
            }
            return true;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public String GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }


        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    #endregion

    #region RPTUSE_ENCRYPTIONResolver
    /// <summary>
    /// Encryption mode for HTTP calls: single choice among four entries, defaulting to "NO".
    /// Applicability, not visibility, is tied to CALL_PROTOCOL.
    /// </summary>
    internal sealed class RPTUSE_ENCRYPTIONResolver : RPTResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
    {
        private static ValuesItem[] m_values =
            {	
              new ValuesItem("UMPV", "Use Environment property value"),
              new ValuesItem("NO", "No"),
              new ValuesItem("SESSION", "Session key"),
              new ValuesItem("SITE", "Site key"),
            };
        private static string[] m_dependencies = { "CALL_PROTOCOL" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Upper case "NO", matching the second entry of this table rather than the "No"
            // spelling used in the Yes/No tables.
            value = "NO";
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Not applicable unless CALL_PROTOCOL compares equal to "HTTP"; every other protocol
            // returns false.
            if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "HTTP") != 0)
            {
                return false;
            }
            return true;
        }
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public String GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }


        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

    }

    #endregion
  
    #region RPTHTTP_PROTOCOLResolver
    /// <summary>
    /// Chooses the scheme for HTTP calls from four entries and defaults to "Unsecure". It applies
    /// only when CALL_PROTOCOL is HTTP.
    /// </summary>
    internal sealed class RPTHTTP_PROTOCOLResolver : RPTResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
    {
        private static ValuesItem[] m_values =
            {	
              new ValuesItem("UMPV", "Use Environment property value"),
              new ValuesItem("Unsecure", "Unsecure (HTTP:)"),
              new ValuesItem("Secure", "Secure (HTTPS:)"),
              new ValuesItem("None", "Do not specify"),
            };
        private static string[] m_dependencies = { "CALL_PROTOCOL" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Unsecure";
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Same HTTP-only test as USE_ENCRYPTION: a non-zero comparison with "HTTP" makes the
            // property not applicable.
            if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "HTTP") != 0)
            {
                return false;
            }
            return true;
        }
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public String GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    #endregion    

    #region RPTWEB_SECURITY_LEVELResolver
    /// <summary>
    /// Security level for HTTP calls among UMPV, High and Medium, defaulting to "High". It applies
    /// only under the HTTP protocol.
    /// </summary>
    internal sealed class RPTWEB_SECURITY_LEVELResolver : RPTResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
    {
        private static ValuesItem[] m_values =
            {	
              new ValuesItem("UMPV", "Use Environment property value"),
              new ValuesItem("High", "High"),
              new ValuesItem("Medium", "Medium"),
            };
        private static string[] m_dependencies = { "CALL_PROTOCOL" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "High";
            return true;
        }

        /// <summary>
        /// Example: CALL_PROTOCOL "CLINE" compares non-zero with "HTTP", so the property is not
        /// applicable.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "HTTP") != 0)
            {
                return false;
            }
            return true;
        }
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public String GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    #endregion    


    #region RPTExposeUsingNativeSoapSupportResolver
    /// <summary>
    /// Single choice among Yes, No and UMPV, defaulting to "UMPV". It is visible only when neither
    /// IsMain nor SOAP compares equal to false.
    /// </summary>
    internal sealed class RPTExposeUsingNativeSoapSupportResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        private static ValuesItem[] m_values =
        {
            new ValuesItem("Yes", "Yes"),
            new ValuesItem("No", "No"),
            new ValuesItem("UMPV", "Use Environment property value"),
        };
        /// <summary>
        /// Both properties read by IsVisible are listed here.
        /// </summary>
        private static string[] m_dependencies = { "IsMain", "SOAP" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "UMPV";
            return true;
        }

        /// <summary>
        /// Each check hides the property on its own. With IsMain true and SOAP false it is hidden,
        /// and with both true it is visible.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
                return false;
            if (this.TypedCompare(propertyBag, "SOAP", false) == 0)             
                return false;
            return true;
        }
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public String GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    #endregion    

    #region RPTAppTitleResolver
    /// <summary>
    /// AppTitle turns read-only and hidden when IsMain compares equal to false, and is editable and
    /// visible otherwise.
    /// </summary>
    internal sealed class RPTAppTitleResolver : RPTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {
        private static string[] m_dependencies = { "IsMain" };

        /// <summary>
        /// Example: IsMain false gives 0 and locks the title; IsMain true leaves it editable.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
                return true;
            return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
                return false;
            if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
                return false;
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    #endregion

    #region RPTAppIconResolver
    /// <summary>
    /// Same IsMain rule as AppTitle: read-only and hidden when IsMain is false.
    /// </summary>
    internal sealed class RPTAppIconResolver : RPTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {
        private static string[] m_dependencies = { "IsMain" };

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
                return true;
            return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
                return false;
            if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
                return false;
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    #endregion
    #region RPTAppLocationResolver
    /// <summary>
    /// Follows the AppTitle rule on IsMain and is also hidden for the EJB call protocol, so it
    /// depends on both properties.
    /// </summary>
    internal sealed class RPTAppLocationResolver : RPTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {
        private static string[] m_dependencies = { "IsMain", "CALL_PROTOCOL" };

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Hidden if IsMain is false or CALL_PROTOCOL is "EJB". Example: IsMain true with "HTTP" is
        /// visible, and IsMain true with "EJB" is hidden.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
                return false;
            if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
                return false;
            if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
                return false;
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    #endregion
}
