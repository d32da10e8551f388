/*
 * Each sealed class here describes one named configuration setting: its default, its list of
 * allowed values with display labels, and whether it is visible, valid or read-only. All of them
 * build on NETCOREResourceResolverBase. TypedCompare does the comparisons, where a zero result
 * means a match, and GetValue and GetName translate between stored values and labels. Where a
 * class implements IsValid, GetValues passes each static ValuesItem through it, so rejected
 * entries stay mappable by name but are never offered as choices. GetDependencies returns the
 * names of other settings that IsVisible reads, or null when it reads none.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Setting whose choices are function keys. It is shown only while ASSIGNED_FNC_KEYS is not
	/// "No", and it defaults to F19.
	/// </summary>
	sealed class NETCOREKEY_FIRSTResolver : NETCOREResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The first argument of each ValuesItem is the stored value that IsValid and GetValues
		/// test, and the second is its display label. The four key resolvers in this file carry
		/// identical 27-entry tables, so a change to one table must be repeated in the others to
		/// keep them consistent.
		/// </summary>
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
		/// Lists the one setting IsVisible reads, so the caller knows this setting's visibility
		/// depends on ASSIGNED_FNC_KEYS.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "19" is in the table and passes IsValid, so the default is always one of the offered
			// choices; GetNameFromValue maps it to "F19 (Shift-F7)".
			value = "19";
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A zero result means ASSIGNED_FNC_KEYS equals "No", which hides this setting; any
			// other value, including one that differs only in form, leaves it visible.
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// "UMPV" and "0" remain in m_values so existing values can still be mapped to labels,
			// but they are rejected here and so never appear in GetValues.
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
			// Filters the table through IsValid: of the 27 entries, "0" and "UMPV" are dropped,
			// leaving 25, namely "N" and keys "1" to "24" in table order.
			return Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}
		public object GetValueFromName(string name)
		{
			// Name and value lookups search the full table, not the filtered one, so "UMPV" and
			// "0" still resolve here even though GetValues never offers them.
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
	/// <summary>
	/// Same table, visibility rule and validity rule as the first-key resolver. Only the default
	/// differs: F20.
	/// </summary>
	sealed class NETCOREKEY_LASTResolver : NETCOREResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "20" passes IsValid and maps to "F20 (Shift-F8)".
			value = "20";
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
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
	/// Same table, visibility and validity rules as the other key resolvers, but it defaults to no
	/// key.
	/// </summary>
	sealed class NETCOREKEY_ENTERResolver : NETCOREResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
		private static string[] m_dependencies = new string[] { "ASSIGNED_FNC_KEYS" };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "N" is the "None" entry. It passes IsValid because only "UMPV" and "0" are rejected,
			// so no key is a valid choice, distinct from the rejected "Disabled".
			value = "N";
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ASSIGNED_FNC_KEYS", "No") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members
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
	/// Key setting that is never visible and declares no dependencies; its table and validity rule
	/// match the other key resolvers.
	/// </summary>
	sealed class NETCOREKEY_MOREKEYSResolver : NETCOREResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Defaults to "24", the last entry before "UMPV", which maps to "F24 (Shift-F12)".
			value = "24";
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden unconditionally, unlike the other key resolvers, which hide only when
			// ASSIGNED_FNC_KEYS is "No".
			return false;
		}
		#endregion
		#region IValidResolver Members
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
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			// Null rather than a list because IsVisible reads no other setting.
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Setting that selects among four library choices, one of which is excluded from the offered
	/// list.
	/// </summary>
	sealed class NETCOREPDF_RPT_LIBRARYResolver : NETCOREResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("ITEXT", "iText (Legacy)"),
			new ValuesItem("ITEXT8", "iText 8"),
			new ValuesItem("PDFBOX", "PDFBox"),
			new ValuesItem("PDFPIG", "PDFPig")
		};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "ITEXT" passes IsValid, so the default is among the three offered choices.
			value = "ITEXT";
			return true;
		}
		#endregion
		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only "PDFBOX" is rejected; it stays in m_values so an existing value can still be
			// mapped to its label.
			if (TypedCompare(propertyBag, value, "PDFBOX") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Yields three of the four entries, "ITEXT", "ITEXT8" and "PDFPIG", in table order.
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
	/// <summary>
	/// Yes/No setting with no validity rule, defaulting to "Yes".
	/// </summary>
	sealed class NETCOREPRN_DLGResolver : NETCOREResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
		};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}
		#endregion
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Without an IsValid filter, every entry is offered, so both "Yes" and "No" appear.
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
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Yes/No setting whose table also holds "UMPV", which IsValid keeps out of the offered
	/// choices.
	/// </summary>
	sealed class NETCOREPRINT_CUST_LAYOUTResolver : NETCOREResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "No" passes IsValid, so the default is always offered.
			value = "No";
			return true;
		}
		#endregion
		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Rejecting "UMPV" is the only rule, so GetValues yields "Yes" and "No" while
			// GetNameFromValue can still label a stored "UMPV".
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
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
	/// <summary>
	/// Supplies only a default; with no values resolver there is no list of choices, and with no
	/// validity resolver there is no check on the value.
	/// </summary>
	sealed class NETCOREPRINT_LAYOUT_METADATA_DIRResolver : NETCOREResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a plain string with no value table to map it against.
			value = "LayoutMetadata";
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
	/// <summary>
	/// Setting choosing among seven date layouts; each stored code is paired with a label showing
	/// the pattern, for example "SPA4" with "dd/mm/yyyy".
	/// </summary>
	sealed class NETCORECTOD_FMTResolver : NETCOREResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("ENG", "mm/dd/yy"),
			new ValuesItem("SPA", "dd/mm/yy"),
			new ValuesItem("YMD", "yy/mm/dd"),
			new ValuesItem("ENG4", "mm/dd/yyyy"),
			new ValuesItem("SPA4", "dd/mm/yyyy"),
			new ValuesItem("Y4MD", "yyyy/mm/dd"),
			new ValuesItem("L", "Language Dependent"),
		};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "L" is the "Language Dependent" entry; with no IsValid, all seven entries are
			// offered.
			value = "L";
			return true;
		}
		#endregion
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the whole table unfiltered, in the order two-digit-year layouts first, then
			// four-digit, then "L".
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
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Supplies only a default, with no value list or validity check.
	/// </summary>
	sealed class NETCOREYEAR_LIMITResolver : NETCOREResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boxed int, unlike the string defaults of the other resolvers, so
			// code reading it must handle an integer.
			value = 40;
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
	/// <summary>
	/// Supplies only a default, with no value list or validity check.
	/// </summary>
	sealed class NETCOREBLANK_EMPTY_DATEResolver : NETCOREResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boxed bool, not the "Yes"/"No" strings used by the value-table
			// resolvers.
			value = false;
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
	/// <summary>
	/// Yes/No setting that is never visible; it still supplies a default and both choices for
	/// callers that read it.
	/// </summary>
	sealed class NETCOREUSE_DOTNET_CONTROLSResolver : NETCOREResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
		};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default "No" is one of the two table entries.
			value = "No";
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden unconditionally and without reading the property bag, so GetDependencies has
			// nothing to list.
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
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Yes/No setting with no validity or visibility rule, defaulting to "No".
	/// </summary>
	sealed class NETCOREEXPAND_DYNAMIC_CALLResolver : NETCOREResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
		};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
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
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Offers Yes/No choices but implements no default resolver, so no default comes from this
	/// class.
	/// </summary>
	sealed class NETCOREAutomaticPromptsResolver : NETCOREResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
		};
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
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Yes/No setting offering both entries unfiltered, defaulting to "Yes".
	/// </summary>
	sealed class NETCORETYPE_ERRORSResolver : NETCOREResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
		};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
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
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Setting that is always read-only and defaults to "Yes". Its two stored values carry
	/// descriptive labels rather than repeating "Yes" and "No".
	/// </summary>
	sealed class NETCORESTD_FUNCResolver : NETCOREResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Error on non-standard functions when specifying"),
			new ValuesItem("No", "Allows non-standard functions when specifying")
		};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Because IsReadOnly always returns true, this default is the value the setting keeps
			// unless something outside this class changes it.
			value = "Yes";
			return true;
		}
		#endregion
		#region IReadOnlyResolver Members
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Returns true without reading the property bag, so the setting is read-only in every
			// configuration.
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
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Supplies only a default, a single space-separated string of three tokens, with no value
	/// table or validity check.
	/// </summary>
	sealed class NETCORESPC_WARNINGS_DISABLEDResolver : NETCOREResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Kept as one string rather than a list; any code that reads it must split it on
			// spaces to get the individual tokens.
			value = "spc0096 spc0107 spc0142";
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
	/// <summary>
	/// Implements only GetDependencies, so this class supplies no default, value list, visibility
	/// or validity rule of its own.
	/// </summary>
	sealed class NETCORESPC_WARNINGS_AS_ERRORSResolver : NETCOREResourceResolverBase
	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
