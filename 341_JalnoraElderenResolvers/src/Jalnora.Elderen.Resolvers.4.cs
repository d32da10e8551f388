/*
 * Supplies per-property behaviour to a property editor: most of the sealed resolvers here, all
 * derived from WBPResourceResolverBase, answer some of the default value, read-only, visibility,
 * validity and allowed-values questions for one property, given an IPropertyBag. Several base
 * their answers on other properties in the bag through TypedCompare or Compare, treating a zero
 * result as a match, and GetDependencies names those properties; the names read and the names
 * listed must be kept in step. Value lists are static ValuesItem arrays shared by all instances.
 * Where a resolver also implements IValidResolver, GetValues filters its array through IsValid, so
 * the offered choices narrow as the bag changes.
 */
using System;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;
using PropertiesNames = Jalnora.Elderen.Common.Properties.PropertiesNames;

namespace Jalnora.Elderen.Resolvers
{
	#region (1) Private Object

	/// <summary>
	/// Resolver for a boolean property that defaults to false, becomes read-only from two flags in
	/// the bag, and reports itself hidden.
	/// </summary>
	internal sealed class WBPPrivateObjectResolver : WBPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Always produces a default, the boxed bool false, and returns true alongside it; no bag
		/// value is consulted.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;

			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// A zero result from TypedCompare counts as equal, so either flag being true makes the
			// property read-only; the checks run in this order and the method returns at the first
			// match. Example: ObjAlreadyPrivate false and ObjIsStyle true gives true from the
			// second test, and both false gives false.
			if (TypedCompare(propertyBag, PropertiesNames.ObjAlreadyPrivate, true) == 0)
				return true;

			if (TypedCompare(propertyBag, PropertiesNames.ObjIsStyle, true) == 0)
				return true;

			return false;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Returns false whatever the bag holds, so this property is never shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, PropertiesNames.ObjIsStyle, true);

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Names the two flags IsReadOnly reads; add any new flag tested there to this array as
		/// well.
		/// </summary>
		private static string[] m_dependencies = new string[] { PropertiesNames.ObjAlreadyPrivate, PropertiesNames.ObjIsStyle };
		#endregion
	}

	#endregion

	#region (2) Copyright

	internal sealed class WBPObjCopyrightResolver : WBPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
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
			// Uses Compare against the string literal "false" rather than TypedCompare against a
			// bool as the private object resolver does; any other PrivateObject value leaves the
			// property visible.
			if (Compare(propertyBag, PropertiesNames.PrivateObject, "false") == 0)
			{
				return false;
			}

			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// PrivateObject is the only property IsVisible reads, so it is the sole dependency.
		/// </summary>
		private static string[] m_dependencies = new string[] { PropertiesNames.PrivateObject };
		#endregion
	}

	#endregion

	#region (3) Buyer

	internal sealed class WBPObjBuyerResolver : WBPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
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
			if (Compare(propertyBag, PropertiesNames.PrivateObject, "false") == 0)
			{
				return false;
			}

			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[] { PropertiesNames.PrivateObject };
		#endregion
	}

	#endregion

	#region (4) Purpose

	internal sealed class WBPObjPurposeResolver : WBPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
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
			if (Compare(propertyBag, PropertiesNames.PrivateObject, "false") == 0)
			{
				return false;
			}

			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[] { PropertiesNames.PrivateObject };
		#endregion
	}

	#endregion

	#region (5) KKB permission base ID

	/// <summary>
	/// Hidden property with a fixed numeric default and no dependencies.
	/// </summary>
	internal sealed class WBPDKL_PERMISSION_BASE_IDResolver : WBPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boxed int, unlike the string defaults most resolvers here supply,
			// so code reading this value must expect an int.
			value = 2001;

			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			// Returns null rather than an empty array when no other property affects this
			// resolver; the same convention appears below.
			return null;
		}
		#endregion
	}

	#endregion

	#region (6) KKB roles

	/// <summary>
	/// Hidden property whose default is an empty string, not null.
	/// </summary>
	internal sealed class WBPDKL_ROLESResolver : WBPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = string.Empty;

			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	#endregion

	#region (7) Messages

	/// <summary>
	/// Adds nothing to the base type but a null dependency list; it implements none of the default,
	/// visibility, validity or values interfaces.
	/// </summary>
	internal sealed class WBPSPC_WARNINGS_DISABLEDResolver : WBPResourceResolverBase
	{
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
		#endregion
    }

	#endregion

	#region (8) Standard functions object name

	/// <summary>
	/// Offers three fixed choices, unfiltered, with "UMPV" as the default.
	/// </summary>
	internal sealed class WBPSTD_FUNC_OBJECTResolver : WBPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";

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
		/// <summary>
		/// Static, so one array serves every instance; GetValues hands out this same array, and
		/// GetValue and GetName look names and values up in it.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Only standard functions"),
			new ValuesItem("No", "Allow non-standard functions")};

		#endregion
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
		#endregion
    }

	#endregion

	#region UX Tab

	/// <summary>
	/// Offers two fixed choices and, since it does not implement IDefaultResolver, supplies no
	/// default of its own.
	/// </summary>
	internal sealed class WBPWebUXResolver : WBPResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("SMOOTH", "Smooth"),
			new ValuesItem("COMPATIBLE", "Previous versions compatible") };

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
		#endregion
    }

	#endregion

	#region idUSEWEBDATEPICKER

	/// <summary>
	/// Yes/No/UMPV choice returned unfiltered, with "UMPV" as the default.
	/// </summary>
	internal sealed class WBPidUSE_WEB_DATEPICKERResolver : WBPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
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
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")};

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
		#endregion
    }

	#endregion

	#region WNumDatePicker

	/// <summary>
	/// Date picker setting that is hidden, and narrowed to the "No" choice, while the property
	/// named "idUSE_WEB_DATEPICKER" is "No".
	/// </summary>
	internal sealed class WBPWNUM_DATEPICKERResolver : WBPResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
			// The property name is a string literal here, in IsValid and in m_dependencies, not a
			// PropertiesNames constant; renaming it means changing every occurrence.
			if (TypedCompare(propertyBag, "idUSE_WEB_DATEPICKER", "No") == 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Each rule pairs a candidate value with the controlling property: "Yes" and "UMPV"
			// are rejected only while idUSE_WEB_DATEPICKER is "No". Every other combination is
			// accepted, including a value that is not in m_values at all.
			if (TypedCompare(propertyBag, value, "Yes") == 0 && TypedCompare(propertyBag, "idUSE_WEB_DATEPICKER", "No") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "UMPV") == 0 && TypedCompare(propertyBag, "idUSE_WEB_DATEPICKER", "No") == 0)
			{
				return false;
			}

			return true;
		}
		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Where is deferred, so IsValid runs against the bag as it stands when the result is
			// enumerated, not when GetValues returns. Example: with idUSE_WEB_DATEPICKER "No",
			// only the "No" item survives; otherwise all three are offered.
			return m_values.Where(v => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			// Lookups use the full array, so a name filtered out of GetValues still goes through
			// GetValue and GetName.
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
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")};
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Must hold the same literal that IsVisible and IsValid read.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idUSE_WEB_DATEPICKER" };
		#endregion
	}

	#endregion

	#region WFirstWeekDatePicker

	/// <summary>
	/// Same structure as the numeric date picker resolver, with "Sunday" and "Monday" in place of
	/// "Yes" and "No".
	/// </summary>
	internal sealed class WBPFIRST_WD_DATEPICKERResolver : WBPResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
			if (TypedCompare(propertyBag, "idUSE_WEB_DATEPICKER", "No") == 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Here "Monday" and "UMPV" are rejected while idUSE_WEB_DATEPICKER is "No"; "Sunday"
			// is accepted in every case.
			if (TypedCompare(propertyBag, value, "Monday") == 0 && TypedCompare(propertyBag, "idUSE_WEB_DATEPICKER", "No") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "UMPV") == 0 && TypedCompare(propertyBag, "idUSE_WEB_DATEPICKER", "No") == 0)
			{
				return false;
			}

			return true;
		}
		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: with idUSE_WEB_DATEPICKER "No" the filtered list holds only "Sunday"; with
			// any other value it holds all three entries.
			return m_values.Where(v => IsValid(propertyBag, v.Value));
		}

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
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("Sunday", "Sunday"),
			new ValuesItem("Monday", "Monday"),
			new ValuesItem("UMPV", "Use Environment property value")};
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Kept in step with the literal read in IsVisible and IsValid.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idUSE_WEB_DATEPICKER" };
		#endregion
	}

	#endregion

	#region USE_ENCRYPTION

	/// <summary>
	/// Encryption choice that depends on the IsPrompt flag: when it is true, the property is
	/// hidden, defaults to "NO" and drops the session and site choices.
	/// </summary>
	internal sealed class WBPUSE_ENCRYPTIONResolver : WBPResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A default is reported only when IsPrompt compares equal to true.
			if (TypedCompare(propertyBag, Jalnora.Elderen.Common.Properties.PropertiesNames.IsPrompt, true) == 0)
			{
				value = "NO";
				return true;
			}

			// C# requires the out parameter to be set on every path, so "NO" is assigned here too,
			// but the false return reports that no default applies.
			value = "NO";
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden while IsPrompt is true, shown in every other case.
			if (TypedCompare(propertyBag, Jalnora.Elderen.Common.Properties.PropertiesNames.IsPrompt, true) == 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// "SESSION" and "SITE" are rejected only while IsPrompt is true. Example: with
			// IsPrompt true, GetValues offers "UMPV" and "NO"; with IsPrompt false, all four
			// entries.
			if (TypedCompare(propertyBag, value, "SESSION") == 0 && TypedCompare(propertyBag, Jalnora.Elderen.Common.Properties.PropertiesNames.IsPrompt, true) == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "SITE") == 0 && TypedCompare(propertyBag, Jalnora.Elderen.Common.Properties.PropertiesNames.IsPrompt, true) == 0)
			{
				return false;
			}

			return true;
		}
		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values.Where(v => IsValid(propertyBag, v.Value));
		}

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
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("NO", "No"),
			new ValuesItem("SESSION", "Session key"),
			new ValuesItem("SITE", "Site key")};
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// The fully qualified PropertiesNames is the same type as the using alias at the top;
		/// IsPrompt is the single flag read by the default, visibility and validity checks.
		/// </summary>
		private static string[] m_dependencies = new string[] { Jalnora.Elderen.Common.Properties.PropertiesNames.IsPrompt };
		#endregion
	}

	#endregion

	#region SPC_HTTP_PROTOCOL

	/// <summary>
	/// Four fixed choices, unfiltered; the default is "Unsecure", not the "UMPV" entry listed
	/// first.
	/// </summary>
	internal sealed class WBPHTTP_PROTOCOLResolver : WBPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Unsecure";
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

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Unsecure", "Unsecure (HTTP:)"),
			new ValuesItem("Secure", "Secure (HTTPS:)"),
			new ValuesItem("None", "Do not specify")};

        #endregion
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
		#endregion
    }

	#endregion

	#region WEB_SECURITY_LEVEL

	/// <summary>
	/// Default "High" is one of three fixed choices, and GetValues filters nothing.
	/// </summary>
	internal sealed class WBPWEB_SECURITY_LEVELResolver : WBPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "High";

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
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("High", "High"),
			new ValuesItem("Medium", "Medium")};

        #endregion
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
		#endregion
    }

	#endregion

	#region ASSIGNED_FNC_KEYS

	/// <summary>
	/// Yes/No/UMPV choice with "UMPV" as the default; the two function key resolvers below read
	/// PropertiesNames.ASSIGNED_FNC_KEYS to decide their visibility.
	/// </summary>
	internal sealed class WBPASSIGNED_FNC_KEYSResolver : WBPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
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
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")};

        #endregion
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
		#endregion
    }

	#endregion

	#region KEY_HELP

	/// <summary>
	/// Function key choice that is hidden while ASSIGNED_FNC_KEYS is "No" and whose offered list
	/// always leaves out the "0" entry.
	/// </summary>
	internal sealed class WBPKEY_HELPResolver : WBPResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
			// Only "No" hides the property; "Yes", "UMPV" or any other value leaves it visible.
			if (TypedCompare(propertyBag, PropertiesNames.ASSIGNED_FNC_KEYS, "No") == 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only "0" is rejected, and no bag property is consulted, so validity depends on the
			// candidate value alone.
			if (TypedCompare(propertyBag, value, "0") == 0)
			{
				return false;
			}

			return true;
		}
		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Of the 27 entries in m_values, 26 are offered: "N", "1" to "24" and "UMPV"; "0" is
			// filtered out by IsValid whatever the bag holds.
			return m_values.Where(v => IsValid(propertyBag, v.Value));
		}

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
		/// <summary>
		/// Values are strings, not integers; entries "13" to "24" are labelled as the shifted forms
		/// of F1 to F12.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("N", "None"),
			new ValuesItem("0", "Disabled"),
			new ValuesItem("1", "F1"),
			new ValuesItem("2", "F2"),
			new ValuesItem("3", "F3"),
			new ValuesItem("4", "F4"),
			new ValuesItem("5", "F5"),
			new ValuesItem("6", "F6"),
			new ValuesItem("7", "F7"),
			new ValuesItem("8", "F8"),
			new ValuesItem("9", "F9"),
			new ValuesItem("10", "F10"),
			new ValuesItem("11", "F11"),
			new ValuesItem("12", "F12"),
			new ValuesItem("13", "F13 (Shift-F1)"),
			new ValuesItem("14", "F14 (Shift-F2)"),
			new ValuesItem("15", "F15 (Shift-F3)"),
			new ValuesItem("16", "F16 (Shift-F4)"),
			new ValuesItem("17", "F17 (Shift-F5)"),
			new ValuesItem("18", "F18 (Shift-F6)"),
			new ValuesItem("19", "F19 (Shift-F7)"),
			new ValuesItem("20", "F20 (Shift-F8)"),
			new ValuesItem("21", "F21 (Shift-F9)"),
			new ValuesItem("22", "F22 (Shift-F10)"),
			new ValuesItem("23", "F23 (Shift-F11)"),
			new ValuesItem("24", "F24 (Shift-F12)"),
			new ValuesItem("UMPV", "Use Environment property value")};

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// ASSIGNED_FNC_KEYS is read only by IsVisible; IsValid does not need a dependency.
		/// </summary>
		private static string[] m_dependencies = new string[] { PropertiesNames.ASSIGNED_FNC_KEYS };
		#endregion
	}

	#endregion

	#region SPC_KEY_REFRESH

	/// <summary>
	/// Same rules and value list as the help key resolver: hidden when ASSIGNED_FNC_KEYS is "No",
	/// with "0" never offered.
	/// </summary>
	internal sealed class WBPKEY_REFRESHResolver : WBPResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
			if (TypedCompare(propertyBag, PropertiesNames.ASSIGNED_FNC_KEYS, "No") == 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "0") == 0)
			{
				return false;
			}

			return true;
		}
		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: the "0" entry is dropped, leaving 26 of 27 items, the same for every bag.
			return m_values.Where(v => IsValid(propertyBag, v.Value));
		}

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
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("N", "None"),
			new ValuesItem("0", "Disabled"),
			new ValuesItem("1", "F1"),
			new ValuesItem("2", "F2"),
			new ValuesItem("3", "F3"),
			new ValuesItem("4", "F4"),
			new ValuesItem("5", "F5"),
			new ValuesItem("6", "F6"),
			new ValuesItem("7", "F7"),
			new ValuesItem("8", "F8"),
			new ValuesItem("9", "F9"),
			new ValuesItem("10", "F10"),
			new ValuesItem("11", "F11"),
			new ValuesItem("12", "F12"),
			new ValuesItem("13", "F13 (Shift-F1)"),
			new ValuesItem("14", "F14 (Shift-F2)"),
			new ValuesItem("15", "F15 (Shift-F3)"),
			new ValuesItem("16", "F16 (Shift-F4)"),
			new ValuesItem("17", "F17 (Shift-F5)"),
			new ValuesItem("18", "F18 (Shift-F6)"),
			new ValuesItem("19", "F19 (Shift-F7)"),
			new ValuesItem("20", "F20 (Shift-F8)"),
			new ValuesItem("21", "F21 (Shift-F9)"),
			new ValuesItem("22", "F22 (Shift-F10)"),
			new ValuesItem("23", "F23 (Shift-F11)"),
			new ValuesItem("24", "F24 (Shift-F12)"),
			new ValuesItem("UMPV", "Use Environment property value")};
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Lists the single property that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { PropertiesNames.ASSIGNED_FNC_KEYS };
		#endregion
	}

	#endregion
}
