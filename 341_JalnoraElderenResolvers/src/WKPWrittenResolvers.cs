// Written for WKPPropertyResolverFactory, which registers these resolvers and no part held them:
// each from the same property's resolver of the transaction or the web panel (named above it; the work
// panel's loader defines the same properties, CFMTRN among them), or a basic tie where those are basic.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using PropertiesNames = Jalnora.Elderen.Common.Properties.PropertiesNames;

namespace Jalnora.Elderen.Resolvers
{
	// From the transaction's resolver of the same property (TRNConfirmTransactionResolver.cs).
	internal sealed class WKPConfirmTransactionResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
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
			if (TypedCompare(propertyBag, "CFMTRN", "Yes") == 0)
			{
				return false;
			}

			return true;
		}

		#endregion
		#region IValuesResolver Members
		/// <summary>
		/// TRNCONFIRMResolver derives its own default from these value strings, so renaming one
		/// here breaks that mapping.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("All", "Always prompt"),
			new ValuesItem("None", "Never prompt"),
			new ValuesItem("NoFirst", "Do not prompt on first level")
		};

		private static string[] m_dependencies = new string[] { "CFMTRN" };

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
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	// From the web panel's resolver of the same property (Jalnora.Elderen.Resolvers.4.cs).
	internal sealed class WKPASSIGNED_FNC_KEYSResolver : WKPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// KEY_HELP and KEY_REFRESH are hidden only when this property is "No".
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

	// From the web panel's resolver of the same property (Jalnora.Elderen.Resolvers.4.cs).
	internal sealed class WKPKEY_HELPResolver : WKPResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
			// Hidden only when ASSIGNED_FNC_KEYS is exactly "No"; "Yes" and "UMPV" both keep it
			// visible, so it stays in GetDependencies to refresh when that property changes.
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
			// "0" is always invalid regardless of other properties. Its table entry is kept so
			// GetNameFromValue can still translate a stored "0".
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
			// Filtering through IsValid removes "0" (Disabled) from the choices in every case,
			// since IsValid ignores the property bag. The remaining list runs "N", "1" to "24",
			// then "UMPV".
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
		/// Values are key numbers stored as strings; 13 to 24 map onto Shift plus F1 to F12, for
		/// example "14" is Shift-F2.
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
		private static string[] m_dependencies = new string[] { PropertiesNames.ASSIGNED_FNC_KEYS };
		#endregion
	}

	// From the web panel's resolver of the same property (Jalnora.Elderen.Resolvers.4.cs).
	internal sealed class WKPKEY_REFRESHResolver : WKPResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
			// Hidden only when ASSIGNED_FNC_KEYS is "No", as for the help key.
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
			// "0" is always invalid and is filtered from the choices, but it stays in m_values for
			// lookups.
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
			// Same rule as the help key: "0" is always dropped from the offered choices but stays
			// resolvable by name.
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
		private static string[] m_dependencies = new string[] { PropertiesNames.ASSIGNED_FNC_KEYS };
		#endregion
	}

	// From the menu-driven form's SUBFILE_ORDER resolver (FORMSFLResourceResolverBase.cs): its values, without
	// the form's applicability rule; the default stays the loader's.
	internal sealed class WKPSUBFILE_ORDERResolver : WKPResourceResolverBase, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("UMPV","Use Environment property value"),
			new ValuesItem("Y","Enabled"),
			new ValuesItem("N","Disabled")
		};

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

		public string[] GetDependencies()
		{
			return null;
		}
	}

	// Basic ties, as the transaction's and the web panel's resolvers of these properties are
	// (TRNBasicResolvers.cs, WBPBasicResolvers.cs): the property keeps its loader's default.
	internal sealed class WKPKEY_EXITResolver : WKPResourceResolverBase
	{
	}

	internal sealed class WKPKEY_MENUResolver : WKPResourceResolverBase
	{
	}

	internal sealed class WKPKEY_CANCELResolver : WKPResourceResolverBase
	{
	}

	internal sealed class WKPKEY_ENTERResolver : WKPResourceResolverBase
	{
	}

	internal sealed class WKPKEY_MOREKEYSResolver : WKPResourceResolverBase
	{
	}

	internal sealed class WKPMENUBARResolver : WKPResourceResolverBase
	{
	}

	internal sealed class WKPBORSTYResolver : WKPResourceResolverBase
	{
	}
}
