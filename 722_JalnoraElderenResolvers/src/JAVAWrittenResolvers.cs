// Written for JAVAPropertyResolverFactory, which registers these resolvers and no part held them:
// each from the same property's resolver of the .NET Core generator (named above it) or, where
// none is in the tree, from its registration and 728's Properties.JAVA values of the property.
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// Written from its registration and the web panel's ASSIGNED_FNC_KEYS resolver (341) and 728's AssignFunctionKeysToStandardEvents_Values: the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class JAVAASSIGNED_FNC_KEYSResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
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
	/// Written from its registration and 728's Properties.JAVA.AutocenterObjectsIn00_Enum: the values the property
	/// offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAAUTOCENTERResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Yes")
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
	/// Written from its registration and 728's Properties.JAVA.AutomaticWidthScaleFactor_Enum: the values the property
	/// offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAAttWidthScaleResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("1", "1x"),
			new ValuesItem("2", "2x"),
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

	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	/// <summary>
	/// Supplies only the choice list. With no IDefaultResolver, the initial value is not set by
	/// this class.
	/// </summary>
	internal sealed class JAVAAutomaticPromptsResolver : JAVAResourceResolverBase, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	internal sealed class JAVABLANK_EMPTY_DATEResolver : JAVAResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A boxed bool, not the "Yes"/"No" strings used by the list-based options.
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
	/// Written from its registration and 728's Properties.JAVA.CalculatorOnNumericFields_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVACALCResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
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
	/// Written from its registration and 728's Properties.JAVA.CalendarOnDateFields_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVACALENDARResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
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

	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	/// <summary>
	/// Codes for the date input format: "4" marks a four-digit year, and "L" defers the format to
	/// the language. No filtering is done, so all seven codes are offered.
	/// </summary>
	internal sealed class JAVACTOD_FMTResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver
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
			value = "L";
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// Written from its registration and the transaction's ConfirmTransaction resolver (341) and 728's Confirmation_Enum: the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class JAVAConfirmTransactionResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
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
	/// <summary>
	/// Written from its registration and 728's Properties.JAVA.EscKeyAction_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAESCAPE_FUNCTIONResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Change_level", "Change Level"),
			new ValuesItem("Exit_form", "Exit Form"),
			new ValuesItem("None", "None")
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

	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	internal sealed class JAVAEXPAND_DYNAMIC_CALLResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver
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
	/// Written from its registration and 728's Properties.JAVA.ColorInReadOnlyFields_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAFC_READONLYResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("GRAYED", "Grayed Windows Default"),
			new ValuesItem("ORIGINAL", "Original")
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

	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// Written from its registration and 728's FieldExit_Enum (Elderen.Common.Properties.NETCore.cs), whose member names give the texts: the values the property offers, a value not listed refused; the default
	/// stays the loader's.
	/// </summary>
	internal sealed class JAVAFIELD_EXITResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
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
	/// Written from its registration and 728's Properties.JAVA.ClientSideValidation_Enum: the values the property
	/// offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAFIELD_TO_FIELDResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Yes")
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

	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// Written from its registration and the Swift generator's and the web panel's FIRST_WD_DATEPICKER resolvers (551, 341; the Swift one is hidden always, which is the SAP designer's rule, not taken): the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class JAVAFIRST_WD_DATEPICKERResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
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
	/// <summary>
	/// Written from its registration and 728's Properties.JAVA.GraphicReportOutput_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAGRAPH_RPT_OUTPUTResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("GRAPH_RPT_OUTPUT_RV", "Report Viewer"),
			new ValuesItem("GRAPH_RPT_OUTPUT_TXT", "Text")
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
	/// Written from its registration and 728's Properties.JAVA.HelpMode_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAHELP_MODEResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("WEBHTML", "Web Html Help"),
			new ValuesItem("WINHTML", "Windows Html Help")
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
	/// Written from its registration and 728's Properties.JAVA.JfcLookFeel_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAJFC_LFResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("CROSS", "Cross Platform LF"),
			new ValuesItem("NATIVE", "Platform SNative LF")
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

	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_CANCELResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_CHECKResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_DELETEResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_DISPLAYResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	/// <summary>
	/// Same code table and rules as the other key resolvers, but the default is "N" (None), so no
	/// key is assigned unless one is chosen.
	/// </summary>
	internal sealed class JAVAKEY_ENTERResolver : JAVAResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_EXITResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	/// <summary>
	/// Resolves one of the function-key options. The list pairs stored codes ("N", "0" to "24",
	/// "UMPV") with display names. IsValid rejects "UMPV" and "0", so the editor never offers those
	/// two.
	/// </summary>
	internal sealed class JAVAKEY_FIRSTResolver : JAVAResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
		#region IDefaultResolver Members
		/// <summary>
		/// The default "19" (F19) has to pass IsValid, or it would be a value that GetValues never
		/// lists. The sibling resolvers default to "20", "N" and "24".
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "19";
			return true;
		}
		#endregion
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_HELPResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_INSERTResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	/// <summary>
	/// Same code table and rules as the first-key resolver; only the default differs.
	/// </summary>
	internal sealed class JAVAKEY_LASTResolver : JAVAResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
			// "20" (F20) passes IsValid, so the default is one of the listed choices.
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_MENUResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	/// <summary>
	/// Unlike the other key resolvers, this one is always hidden and declares no dependencies. Its
	/// value can still be read and validated, and it defaults to "24" (F24).
	/// </summary>
	internal sealed class JAVAKEY_MOREKEYSResolver : JAVAResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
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
			value = "24";
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always false, whatever ASSIGNED_FNC_KEYS holds, which is why GetDependencies returns
			// null.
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
			// Null here means no dependencies, since nothing in this resolver reads other
			// properties.
			return null;
		}
		#endregion
	}
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_NEXTResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_PREVIOUSResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_PROMPTResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_REFRESHResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_RETRIEVEResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_SELECTResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// From this part's KEY_FIRST resolver (_NETMultipleConfigurations.cs): the same code table,
	/// hidden while ASSIGNED_FNC_KEYS is "No", "UMPV" and "0" refused; no default of its own, so the
	/// loader's stays.
	/// </summary>
	internal sealed class JAVAKEY_UPDATEResolver : JAVAResourceResolverBase, IValidResolver, IVisibleResolver, IValuesResolver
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
	/// Written from its registration and 728's Properties.JAVA.UserIdReturnValue_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVALDAP_USERID_TYPEResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("LDAP", "Ldap User"),
			new ValuesItem("LDAP_SERVER", "Ldap User For User Id Server Only"),
			new ValuesItem("OS", "Operating System User")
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
	/// Written from its registration and 728's Properties.JAVA.GenerateMdiApplication_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAMDI_FORMSResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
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

	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	/// <summary>
	/// Resolves the PDF report library. There is no IVisibleResolver, so the option is never hidden
	/// by this class.
	/// </summary>
	internal sealed class JAVAPDF_RPT_LIBRARYResolver : JAVAResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver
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
			// "ITEXT" passes IsValid, so the default appears in the filtered list.
			value = "ITEXT";
			return true;
		}
		#endregion
		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// "PDFBOX" is kept in m_values so an existing setting still converts to and from its
			// name, but it fails here and is not offered as a new choice.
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
	/// Written from its registration and 728's Properties.JAVA.DefaultUserInterface_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAPREFERRED_UIResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("BEST", "Best Possible Swt Wfc Jfc"),
			new ValuesItem("JFC", "Java Foundation Classes Jfc"),
			new ValuesItem("SWT", "Standard Widget Toolkit Swt"),
			new ValuesItem("WFC", "Windows Foundation Classes Wfc")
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

	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	/// <summary>
	/// Resolves the custom print layout switch. "UMPV" is present in m_values only so it can still
	/// map by name; IsValid drops it from the offered choices, leaving "Yes" and "No".
	/// </summary>
	internal sealed class JAVAPRINT_CUST_LAYOUTResolver : JAVAResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver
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
			value = "No";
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
	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	/// <summary>
	/// Only a default is supplied. There is no choice list, so the editor takes a free value,
	/// initially the name "LayoutMetadata".
	/// </summary>
	internal sealed class JAVAPRINT_LAYOUT_METADATA_DIRResolver : JAVAResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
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
	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	/// <summary>
	/// The print dialog switch has no IValidResolver, so both "Yes" and "No" are always listed
	/// unfiltered.
	/// </summary>
	internal sealed class JAVAPRN_DLGResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver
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
	/// Written from its registration and 728's Properties.JAVA.Maximized_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVARV_MAXIMIZEResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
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
	/// Written from its registration and 728's Properties.JAVA.Modal_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVARV_MODALResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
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
	/// Written from its registration and 728's Properties.JAVA.AlwaysOnTop_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVARV_ONTOPResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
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
	/// Written from its registration and 728's Properties.JAVA.ShowForm_Enum: the values the property
	/// offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVASHOW_FRMResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("AFTER", "After Start Event"),
			new ValuesItem("BEFORE", "Before Start Event"),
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
	/// Written from its registration and 728's Properties.JAVA.ShowStatusBar_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVASTATUSBARResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("always", "Always"),
			new ValuesItem("never", "Never"),
			new ValuesItem("when_needed", "Depending On Object Type")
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

	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// Written from its registration and 728's ClickToSortInGrid_Values (Elderen.Common.Properties.NETCore.cs): the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class JAVASUBFILE_ORDERResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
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
	/// <summary>
	/// Written from its registration and 728's Properties.JAVA.ShowInTaskbarSdi_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAS_TASKResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("NO", "No"),
			new ValuesItem("YES", "Yes")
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
	/// Written from its registration and 728's Properties.JAVA.TextReportOutput_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVATEXT_RPT_OUTPUTResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("TEXT_RPT_OUTPUT_RV", "Report Viewer"),
			new ValuesItem("TEXT_RPT_OUTPUT_TXT", "Text")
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

	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// Written from its registration and the Swift generator's and the web panel's WNUM_DATEPICKER resolvers (551, 341; the Swift one is hidden always, which is the SAP designer's rule, not taken): the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class JAVAWNUM_DATEPICKERResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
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
	/// Written from its registration and 728's Properties.JAVA.AllowColumnResizing_Enum: the values the property
	/// offers, a value not listed refused; no default of its own (the tree gives none).
	/// </summary>
	internal sealed class JAVAWP_RESIZEResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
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

	// From the same resolver of the .NET Core generator (777 _NETMultipleConfigurations.cs).
	internal sealed class JAVAYEAR_LIMITResolver : JAVAResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Unlike most defaults here, this is a boxed int, not a string. Code that reads the
			// value should expect a number, 40.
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
	// From the same resolver of the .NET Core generator (777 NETCOREWrittenResolvers.cs).
	/// <summary>
	/// Written from its registration and the Swift generator's and the web panel's idUSE_WEB_DATEPICKER resolvers (551, 341): the values the property offers, a value not listed refused ("UMPV" is kept for name lookup but refused: an environment has no environment value to use; a value not listed is refused); the default
	/// stays the loader's.
	/// </summary>
	internal sealed class JAVAidUSE_WEB_DATEPICKERResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver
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
	// The basic resolvers the factory registers for properties that no sibling generator's resolver
	// and no values constant of the tree describe: each only ties its property to the JAVA resource
	// set; the property keeps the default and converter its definition loader gives it.
	internal sealed class JAVAEVENT_AFTER_COMMITResolver : JAVAResourceResolverBase
	{
	}

	internal sealed class JAVAEVENT_AFTER_CONNECTResolver : JAVAResourceResolverBase
	{
	}

	internal sealed class JAVAEVENT_AFTER_ROLLBACKResolver : JAVAResourceResolverBase
	{
	}

	internal sealed class JAVAEVENT_BEFORE_COMMITResolver : JAVAResourceResolverBase
	{
	}

	internal sealed class JAVAEVENT_BEFORE_CONNECTResolver : JAVAResourceResolverBase
	{
	}

	internal sealed class JAVAEVENT_BEFORE_ROLLBACKResolver : JAVAResourceResolverBase
	{
	}

	internal sealed class JAVAFormClassSelectorResolver : JAVAResourceResolverBase
	{
	}

	internal sealed class JAVAHELP_BASEURLResolver : JAVAResourceResolverBase
	{
	}

	internal sealed class JAVAOFFLINE_EVENT_AFTER_REPLICATIONResolver : JAVAResourceResolverBase
	{
	}

	internal sealed class JAVAOFFLINE_EVENT_BEFORE_REPLICATIONResolver : JAVAResourceResolverBase
	{
	}

	internal sealed class JAVAOFFLINE_EVENT_REPLICATION_ERRORResolver : JAVAResourceResolverBase
	{
	}

	internal sealed class JAVAWORKFILE_LINESResolver : JAVAResourceResolverBase
	{
	}
}
