// Written for NETCOREPropertyResolverFactory, which registers these resolvers and no part held them:
// each from the same property's resolver of a sibling generator (named above it) or, where none is
// in the tree, from its registration and 728's constants of the property's values.
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Written from its registration and the web panel's ASSIGNED_FNC_KEYS resolver (341) and 728's AssignFunctionKeysToStandardEvents_Values: the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREASSIGNED_FNC_KEYSResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
				return false;
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// Only one provider, "INPROC", is offered, and the default is that same entry.
	/// </summary>
	internal sealed class NETCORECACHE_PROVIDERResolver : NETCOREResourceResolverBase, IResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "INPROC";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("INPROC", "In Process"),
		};
	
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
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

		#endregion
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	internal sealed class NETCORECACHE_STORAGE_SIZEResolver : NETCOREResourceResolverBase, IResolver, IVisibleResolver, IDefaultResolver
	{
		#region Members

		/// <summary>
		/// A default of 0 is stored as an int, and it applies whether or not caching is on.
		/// </summary>
		private const int DEFAULTVALUE = 0;

		private static string[] m_dependencies = new string[] { "CACHING" };

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Storage size follows the same rule: it is visible only when CACHING is not "0".
			if (TypedCompare(propertyBag, "CACHING", "0") == 0)
			{
				return false;
			}
			
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// The caching switch stores "1" and "0", not "Yes" and "No". The TTL and storage-size
	/// resolvers compare against "0", so renaming these stored values would change when those
	/// fields are shown.
	/// </summary>
	internal sealed class NETCORECACHINGResolver : NETCOREResourceResolverBase, IResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		/// <summary>
		/// The default "0" means caching is off. As a result, the TTL and storage-size fields start
		/// hidden.
		/// </summary>
		private const string DEFAULTVALUE = "0";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("1", "Yes"),
			new ValuesItem("0", "No"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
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

		#endregion
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// "GX" is declared for translation only. IsValid keeps it from being chosen.
	/// </summary>
	internal sealed class NETCORECOMMITMENTResolver : NETCOREResourceResolverBase, IResolver, IValuesResolver, IValidResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Yes";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("GX", "All files except Data Views"),
			new ValuesItem("No", "No"),
		};
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		/// <summary>
		/// "GX" is kept in m_values so an existing stored "GX" still maps to its display name. It
		/// is never offered or accepted, which leaves "Yes" (the default) and "No".
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "GX") == 0)
			{
				return false;
			}

			return true;
		}
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

		#endregion
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCORECONFIRMResolver : NETCOREResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver	{
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No"), new ValuesItem("UMPV", "Use Environment property value") };
		/// <summary>
		/// Names the property that GetDefaultValue reads. If another property is compared in
		/// GetDefaultValue, it must be added here too.
		/// </summary>
		static string[] m_dependencies = new string[] { "ConfirmTransaction" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)	{
			// The default follows ConfirmTransaction. UMPV is passed through unchanged, All maps
			// to Yes, and both None and NoFirst map to No. ConfirmTransaction is listed in
			// m_dependencies so this default is worked out again when that property changes.
			if (Compare(propertyBag, "ConfirmTransaction", "UMPV") == 0) {
				value = "UMPV";
				return true;
			} else if (Compare(propertyBag, "ConfirmTransaction", "All") == 0) {
				value = "Yes";
				return true;
			} else if (Compare(propertyBag, "ConfirmTransaction", "None") == 0 || Compare(propertyBag, "ConfirmTransaction", "NoFirst") == 0) {
				value = "No";
				return true;
			}
			// Any other ConfirmTransaction value, or a missing one, falls through to here. The
			// value is still set to Yes, but the method returns false instead of true.
			value = "Yes";
			 	return false;
		}

		/// <summary>
		/// The property is always hidden, but its default still follows ConfirmTransaction.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)	{
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		/// <summary>
		/// Only one value may be chosen at a time. Every values resolver here returns false.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() {
			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	internal sealed class NETCORECS_BLOB_PATHResolver : NETCOREResourceResolverBase, IResolver, IDefaultResolver
	{
		#region Members

		/// <summary>
		/// A fixed string default with no list of choices, so any value the editor accepts is kept
		/// as typed.
		/// </summary>
		private const string DEFAULTVALUE = "PublicTempStorage";

		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	internal sealed class NETCORECS_NAMESPACE_RPC400Resolver : NETCOREResourceResolverBase
	{
		#region Methods
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// Here the stored values are mixed-case "Yes" and "No", unlike the uppercase switches above.
	/// The default must use the same case.
	/// </summary>
	internal sealed class NETCORECS_REORGResolver : NETCOREResourceResolverBase, IResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Yes";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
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

		#endregion
	}
	/// <summary>
	/// Written from its registration and the transaction's ConfirmTransaction resolver (341) and 728's Confirmation_Enum: the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREConfirmTransactionResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("All", "Always prompt"),
			new ValuesItem("None", "Never prompt"),
			new ValuesItem("NoFirst", "Do not prompt on first level")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
				return false;
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCORECopyFilesResolver : NETCOREResourceResolverBase	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// Three stored values are declared, but IsValid keeps "UMPV" from being offered or accepted.
	/// </summary>
	internal sealed class NETCOREDBMS_JOINSResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Yes";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Join tables on the server"),
			new ValuesItem("No", "Join tables on the client"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
				
		/// <summary>
		/// "UMPV" stays in m_values so GetName and GetValue can still translate a stored "UMPV".
		/// IsValid rejects it, so the editor neither offers it as a choice nor accepts it as a new
		/// value.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
			
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The list offered to the user is m_values filtered through IsValid. This yields "Yes"
			// and "No", and the default "Yes" remains among them.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

		#endregion
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCOREDECIMAL_MATHResolver : NETCOREResourceResolverBase, IDefaultResolver, IValuesResolver	{
		/// <summary>
		/// The stored values are the single letters N and Y, not Yes and No. The default is Y.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("N", "No"), new ValuesItem("Y", "Yes")};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Y";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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
	/// Written from its registration and the knowledge base's DKL_CHECK_INTEGRITY resolver (341): the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREDKL_CHECK_INTEGRITYResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("0", "False"),
			new ValuesItem("1", "True"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
				return false;
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	/// <summary>
	/// Written from its registration and 728's ClrStoredProcedureGeneration_Values (ints, as the loader's Int32 default 1): the values the property offers, a value not listed refused; the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREDKL_CLR_STORE_PROCSResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(1, "True"),
			new ValuesItem(0, "False")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	/// <summary>
	/// Written from its registration and the transaction's DKL_READ_UNCOMMITED_BC resolver (341) and 728's ReadUncommitedForBusinessComponent_Values: the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREDKL_READ_UNCOMMITED_BCResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
				return false;
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	/// <summary>
	/// Written from its registration and the data provider's DKL_READ_UNCOMMITED_DP resolver (341) and 728's ReadUncommitedForDataProvider_Values: the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREDKL_READ_UNCOMMITED_DPResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
				return false;
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	/// <summary>
	/// Written from its registration and 728's TargetFramework_Values (Properties.100.cs; ints, as the loader's Int32 default 1): the values the property offers, a value not listed refused; the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREDKL_TARGET_FRAMEWORKResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(1, ".NET Framework"),
			new ValuesItem(2, ".NET Compact Framework")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	/// <summary>
	/// Written from its registration and 728's GenerateDeveloperMenuMakefile_Enum (Elderen.Common.Properties.NETCore.cs): the values the property offers, a value not listed refused; the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREDMENU_MAKResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	/// <summary>
	/// Written from its registration and 728's FieldExit_Enum (Elderen.Common.Properties.NETCore.cs), whose member names give the texts: the values the property offers, a value not listed refused; the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREFIELD_EXITResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Tab", "Tab, Shift-Tab"),
			new ValuesItem("TabEnter", "Enter, Tab, Shift-Tab"),
			new ValuesItem("Enter", "Enter, Down arrow, Up arrow, Tab, Shift-Tab"),
			new ValuesItem("+", "+ key, Down arrow, Up arrow, Tab, Shift-Tab"),
			new ValuesItem("Only+", "+ key, Tab, Shift-Tab"),
			new ValuesItem("last_char", "Passing last char"),
			new ValuesItem("fpw_comp", "FoxPro 2.6 generator")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	/// <summary>
	/// Written from its registration and the Swift generator's and the web panel's FIRST_WD_DATEPICKER resolvers (551, 341; the Swift one is hidden always, which is the SAP designer's rule, not taken): the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREFIRST_WD_DATEPICKERResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Sunday", "Sunday"),
			new ValuesItem("Monday", "Monday"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
				return false;
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCOREGENERATE_ODATA_APIResolver : NETCOREResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver	{
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No"), new ValuesItem("UMPV", "Use Environment property value") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		/// <summary>
		/// This resolver is always hidden, and its default is No.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value) {
			// UMPV is rejected here in the same way as for GENERATE_OPEN_API, so only Yes and No
			// pass.
			if (TypedCompare(propertyBag, value, "UMPV") == 0) {
				return false;
			}
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			// The offered choices are the entries of m_values that pass IsValid, which are Yes and
			// No.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}
		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCOREGENERATE_OPEN_APIResolver : NETCOREResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver	{
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No"), new ValuesItem("UMPV", "Use Environment property value") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value) {
			// UMPV appears in m_values but is always rejected here. Because GetValues filters
			// through this check, UMPV is never offered as a choice, while GetValueFromName and
			// GetNameFromValue can still translate it.
			if (TypedCompare(propertyBag, value, "UMPV") == 0) {
				return false;
			}
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			// Filters the full table through IsValid, so the offered list is Yes and No in their
			// table order. Changing IsValid changes this list as well.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}
		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	internal sealed class NETCOREHARDLY_EVER_TTLResolver : NETCOREResourceResolverBase, IResolver, IVisibleResolver, IDefaultResolver
	{
		#region Members

		/// <summary>
		/// The value is an int, not a string. Whatever reads this default receives a numeric 600.
		/// </summary>
		private const int DEFAULTVALUE = 600;

		/// <summary>
		/// CACHING is declared as a dependency so the editor evaluates IsVisible again whenever
		/// caching is switched on or off. Removing it would leave this field showing or hiding
		/// based on a stale caching value.
		/// </summary>
		private static string[] m_dependencies = new string[] { "CACHING" };
	
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The editor hides this TTL while CACHING holds the stored value "0", the value the
			// caching choice lists as "No". Any other stored value shows it, including "1" and
			// values outside the list.
			if (TypedCompare(propertyBag, "CACHING", "0") == 0)
			{
				return false;
			}
			
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCOREHTTPCLIENT_MAX_PER_ROUTEResolver : NETCOREResourceResolverBase, IDefaultResolver, IValidResolver	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the integer 1000.
			value = 1000;
			return true;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value) {
			if (Compare(propertyBag, value, (object)null) == 0) { 
				return false;
			}
			if (Compare(propertyBag, value, (object)null) == 0) { 
				return false;
			}
			return true;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCOREHelpKeywordResolver : NETCOREResourceResolverBase, IDefaultResolver, IVisibleResolver	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)	{
			// The default is the integer 15, and the property is never shown.
			value = 15;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)	{
			return false;
		}

		public string[] GetDependencies()	{
			return null;
		}
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// "UMPV" is declared for translation only, and the default is "Yes".
	/// </summary>
	internal sealed class NETCOREHint_firstrowsResolver : NETCOREResourceResolverBase, IResolver, IValuesResolver, IValidResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Yes";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value"),
		};

		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
				
		/// <summary>
		/// Rejecting "UMPV" leaves "Yes" and "No", and the default "Yes" is one of them.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}

			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

		#endregion
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// "UMPV" is declared for translation only, and the default is "Yes".
	/// </summary>
	internal sealed class NETCOREINITIALIZE_NEWResolver : NETCOREResourceResolverBase, IResolver, IValuesResolver, IValidResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Yes";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		/// <summary>
		/// Rejecting "UMPV" leaves "Yes" and "No" as the only offered values, and the default "Yes"
		/// is one of them.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}

			return true;
		}
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

		#endregion
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// This resolver declares four isolation levels but offers only two, and it is always
	/// read-only, so the editor shows the fixed default.
	/// </summary>
	internal sealed class NETCOREISOLATION_LEVELResolver : NETCOREResourceResolverBase, IResolver, IValuesResolver, IReadOnlyResolver, IValidResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "CR";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("CR", "Read Committed"),
			new ValuesItem("UR", "Read Uncommitted"),			
			new ValuesItem("RR", "Repeatable Read"),
			new ValuesItem("SE", "Serializable"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
		/// <summary>
		/// The level is always read-only, so the user cannot change the default "CR". The
		/// valid-value filter below still decides which names the editor can display.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		
		/// <summary>
		/// Both "RR" and "SE" are rejected, so of the four declared levels only "CR" and "UR" pass.
		/// The default "CR" is one of them.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "RR") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "SE") == 0)
			{
				return false;
			}
			
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filtering four entries through IsValid yields two: "CR" (Read Committed) and "UR"
			// (Read Uncommitted).
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

		#endregion
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	/// <summary>
	/// The default is true, and the property is never shown.
	/// </summary>
	internal sealed class NETCOREIS_WEB_GENResolver : NETCOREResourceResolverBase, IDefaultResolver, IVisibleResolver	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)	{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)	{
			return false;
		}

		public string[] GetDependencies()	{
			return null;
		}
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// "UMPV" is declared for name and value translation only. IsValid hides it from the choices.
	/// </summary>
	internal sealed class NETCOREJOIN_TYPEResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Default";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Default", "Use default for server"),
			new ValuesItem("Natural", "Natural join"),
			new ValuesItem("Outer", "Outer join"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
				
		/// <summary>
		/// Only the "UMPV" entry is rejected. The default "Default" and both explicit join kinds
		/// stay selectable.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
			
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// With "UMPV" filtered out, three choices remain, in declaration order: "Default",
			// "Natural" and "Outer".
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

		#endregion
	}
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_CANCELResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_CHECKResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_DELETEResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_DISPLAYResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_EXITResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_HELPResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_INSERTResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_MENUResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_NEXTResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_PREVIOUSResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_PROMPTResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_REFRESHResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_RETRIEVEResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_SELECTResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class NETCOREKEY_UPDATEResolver : NETCOREResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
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
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		/// <summary>
		/// This names the one property that IsVisible reads. If IsVisible comes to read another
		/// property, add it here as well.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The option is hidden only when ASSIGNED_FNC_KEYS compares equal to "No". Any other
			// value, including an unset one, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		/// <summary>
		/// "UMPV" and "0" are listed in m_values but fail here. GetValues therefore drops them,
		/// while GetValueFromName and GetNameFromValue still map them, because those search the
		/// full array.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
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
			// The filtered list follows IsValid exactly, so a change to IsValid also changes the
			// choices shown. Each call re-runs IsValid against the current property bag.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False means exactly one code is stored, never a combination of keys.
		/// </summary>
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
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// The values are stored in uppercase. The directory-service login resolver compares this
	/// setting against "YES", so the case here matters.
	/// </summary>
	internal sealed class NETCORELOGIN_AS_USERIDResolver : NETCOREResourceResolverBase, IResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "NO";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("NO", "No"),
			new ValuesItem("YES", "Yes"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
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

		#endregion
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCORELOG_OUTPUTResolver : NETCOREResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This resolver gives only a default and no list of choices.
			value = "RollingFile";
			return true;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCORELOG_USER_LEVELResolver : NETCOREResourceResolverBase, IDefaultResolver, IValuesResolver	{
		/// <summary>
		/// This is the same level table as the threshold resolver, but the default here is ERROR.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("OFF", "0. Off"), new ValuesItem("FATAL", "1. Fatal"), 
			new ValuesItem("ERROR", "2. Error"), new ValuesItem("WARN", "3. Warn"), new ValuesItem("INFO", "4. Info"), new ValuesItem("DEBUG", "5. Debug"), new ValuesItem("ALL", "6. All") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This default differs from the threshold resolver's OFF.
			value = "ERROR";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCOREMAIN_DBMSResolver : NETCOREResourceResolverBase, IVisibleResolver	{
		public bool IsVisible(IPropertyBag propertyBag)	{
			return false;
		}

		public string[] GetDependencies() {
			return null;
		}
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	/// <summary>
	/// The default is true, and the property is never shown.
	/// </summary>
	internal sealed class NETCOREMAIN_GENResolver : NETCOREResourceResolverBase, IDefaultResolver, IVisibleResolver	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)	{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)	{
			return false;
		}

		public string[] GetDependencies()	{
			return null;
		}
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	internal sealed class NETCOREMAX_CURSORResolver : NETCOREResourceResolverBase, IResolver, IDefaultResolver
	{
		#region Members

		/// <summary>
		/// A default of 100 is stored as an int, with no list of choices or validity rule.
		/// </summary>
		private const int DEFAULTVALUE = 100;

		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCORENOTIFICATIONS_PROVIDERResolver : NETCOREResourceResolverBase, IDefaultResolver, IValuesResolver	{
		/// <summary>
		/// A single choice is offered, and its display label is None.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("DEFAULT", "None")};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "DEFAULT";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// "UMPV" is declared for translation only, and the default is "No".
	/// </summary>
	internal sealed class NETCORENULLVALUE_AS_NULLResolver : NETCOREResourceResolverBase, IResolver, IValuesResolver, IValidResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "No";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		/// <summary>
		/// Rejecting "UMPV" leaves "No" and "Yes", and the default "No" is one of them.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}

			return true;
		}
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

		#endregion
	}
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// This resolver has a single choice, "DEFAULT", shown as "None". The default returns that same
	/// stored value, so GetName resolves it.
	/// </summary>
	internal sealed class NETCOREOBSERVABILITY_PROVIDERResolver : NETCOREResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IValuesResolver
	{
		#region Members


		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] {
			new Jalnora.Common.Properties.ValuesItem("DEFAULT", "None")};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			// This literal must match the single entry in m_values. Otherwise the default would
			// have no display name.
			value = "DEFAULT"; return true;
		}
				
		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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

		#endregion
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCOREOPEN_API_VERSIONResolver : NETCOREResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver	{
		/// <summary>
		/// The APIGateway entry is still accepted and listed, and it carries a DeprecatedValue
		/// attribute. The default is the 3.0 entry.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idOPENAPI20", "2.0"), new ValuesItem("idOPENAPI30", "3.0"), new ValuesItem("idAPIGATEWAY", "APIGateway (Deprecated)", new Dictionary<string, string>() {{"DeprecatedValue", ""}}) };
		/// <summary>
		/// Lists GENERATE_OPEN_API so that visibility is checked again when that property changes.
		/// </summary>
		static string[] m_dependencies = new string[] { "GENERATE_OPEN_API" };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idOPENAPI30";
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag) {
			// The property is hidden only when GENERATE_OPEN_API is exactly No. Any other value
			// keeps it visible, including Yes, UMPV or an unset value.
			if (TypedCompare(propertyBag, "GENERATE_OPEN_API", "No") == 0) {	// property is not visible since GENERATE_OPEN_API = No
				return false;
			}
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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
	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	/// <summary>
	/// "UMPV" is declared for translation only, and IsValid rejects it.
	/// </summary>
	internal sealed class NETCOREOptimize_copyResolver : NETCOREResourceResolverBase, IResolver, IValuesResolver, IValidResolver, IDefaultResolver
	{
		#region Members
	
		private const string DEFAULTVALUE = "IfNoUniqueIndex";
	
		private static ValuesItem[] m_values =
		{
			new ValuesItem("IfNoUniqueIndex", "If no unique index"),
			new ValuesItem("Alway", "Always"),
			new ValuesItem("Never", "Never"),
			new ValuesItem("UMPV", "Use Environment property value"),
		};			


		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		/// <summary>
		/// Rejecting "UMPV" leaves three copy modes. The default "IfNoUniqueIndex" is one of them.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}

			return true;
		}
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The offered order follows m_values minus "UMPV": "IfNoUniqueIndex", then "Alway",
			// then "Never".
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

		#endregion
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCOREReferencedFilesResolver : NETCOREResourceResolverBase	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCORESTORAGE_PROVIDERResolver : NETCOREResourceResolverBase, IDefaultResolver, IValuesResolver	{
		/// <summary>
		/// A single choice is offered, and the default must stay equal to its value.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("LOCAL", "Local")};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "LOCAL";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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
	/// Written from its registration and 728's GenerateStrongNamedAssemblies_Enum (Elderen.Common.Properties.NETCore.cs): the values the property offers, a value not listed refused; the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCORESTRONG_NAMED_ASSEMBLYResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	/// <summary>
	/// Written from its registration and 728's ClickToSortInGrid_Values (Elderen.Common.Properties.NETCore.cs): the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCORESUBFILE_ORDERResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Y", "Enabled"),
			new ValuesItem("N", "Disabled"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
				return false;
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	internal sealed class NETCORETIME_TO_TIME_TTLResolver : NETCOREResourceResolverBase, IResolver, IVisibleResolver, IDefaultResolver
	{
		#region Members

		/// <summary>
		/// The value is an int with a default of 60. Only its visibility depends on caching; the
		/// default does not.
		/// </summary>
		private const int DEFAULTVALUE = 60;

		private static string[] m_dependencies = new string[] { "CACHING" };

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This uses the same visibility rule as the other caching-dependent settings. Its key
			// and hidden value must stay in step with the stored values of the CACHING setting,
			// which are "1" and "0", not "Yes" and "No".
			if (TypedCompare(propertyBag, "CACHING", "0") == 0)
			{
				return false;
			}
			
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
	/// <summary>
	/// Written from its registration and 728's SearchablePropertiesLoader, which lists 2010 as VS_VERSION's only value (the loader's default): the values the property offers, a value not listed refused; the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREVS_VERSIONResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(2010, "2010")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	// From the same resolver of the Java generator (722 JAVAResourceResolvers.cs).
	internal sealed class NETCOREWEBNOTIFICATIONS_PROVIDERResolver : NETCOREResourceResolverBase, IResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "INPROCESS";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("NONE", "NONE"),
		};
	
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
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

		#endregion
	}
	/// <summary>
	/// Written from its registration and the Swift generator's and the web panel's WNUM_DATEPICKER resolvers (551, 341; the Swift one is hidden always, which is the SAP designer's rule, not taken): the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREWNUM_DATEPICKERResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
				return false;
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCOREidPackageReferencesResolver : NETCOREResourceResolverBase	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Written from its registration and the Swift generator's and the web panel's idUSE_WEB_DATEPICKER resolvers (551, 341): the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class NETCOREidUSE_WEB_DATEPICKERResolver : NETCOREResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
				return false;
			foreach (ValuesItem item in m_values)
			{
				if (item.Value.Equals(value) || StringComparer.OrdinalIgnoreCase.Equals(item.Value.ToString(), Convert.ToString(value)))
					return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

	// From the same resolver of the Java generator (722 Resolvers.cs).
	internal sealed class NETCOREthresholdResolver : NETCOREResourceResolverBase, IDefaultResolver, IValuesResolver	{
		/// <summary>
		/// The display labels carry a numeric prefix from 0 to 6 so the levels list in order. The
		/// stored values are the bare level names, and the default is OFF.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("OFF", "0. Off"), new ValuesItem("FATAL", "1. Fatal"), 
			new ValuesItem("ERROR", "2. Error"), new ValuesItem("WARN", "3. Warn"), new ValuesItem("INFO", "4. Info"), new ValuesItem("DEBUG", "5. Debug"), new ValuesItem("ALL", "6. All") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "OFF";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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
	// The basic resolvers the factory registers for properties that no sibling generator's resolver
	// and no values constant of the tree describe: each only ties its property to the NETCORE resource
	// set; the property keeps the default and converter its definition loader gives it.
	internal sealed class NETCOREASSEMBLY_VERSIONResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCORECSHARP_NAME_SPACEResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREDKL_ACTIONSResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREDKL_ADDINSResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREDKL_CONNECTIONSTRING_KEYResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREDKL_DSET_ERRORMANAGEMENTResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREDKL_MDL_PERMISSION_BASE_IDResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREDKL_OPTIMIZED_FORREMOTINGResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREDKL_PRESERVE_CASINGResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREDKL_REOR_PATHResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREDKL_USE_ENTLIB_CONFIGResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREDKL_USE_TRN_REORGResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREEVENT_AFTER_COMMITResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREEVENT_AFTER_CONNECTResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREEVENT_AFTER_ROLLBACKResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREEVENT_BEFORE_COMMITResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREEVENT_BEFORE_CONNECTResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREEVENT_BEFORE_ROLLBACKResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREOFFLINE_EVENT_AFTER_REPLICATIONResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREOFFLINE_EVENT_BEFORE_REPLICATIONResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREOFFLINE_EVENT_REPLICATION_ERRORResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCORESESSION_PROVIDERResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCORESessionTimeoutResolver : NETCOREResourceResolverBase
	{
	}

	internal sealed class NETCOREWORKFILE_LINESResolver : NETCOREResourceResolverBase
	{
	}
}
