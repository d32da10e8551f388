/*
 * Supplies rule objects that decide, for single properties, whether a property applies to the
 * object being edited, whether it is shown, what its default is and, for a few, which fixed
 * choices it offers. Each class derives from EXOPROPResourceResolverBase and answers only by
 * comparing named entries of the IPropertyBag it is handed, through TypedCompare on the bag or
 * TypedCompareFromContext, where a result of 0 is read as a match. No class keeps per-instance
 * state: defaults are literals, and choice lists and dependency names are static arrays shared by
 * every instance. Each GetDependencies lists exactly the names its class reads with TypedCompare;
 * names read through the context are not listed.
 */
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolves a text property for list-style controls, shown only in user mode and applicable
	/// only when an empty entry has been requested.
	/// </summary>
	internal sealed class EXOPROPEmptyItemTextResolver : EXOPROPResourceResolverBase,
		IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Always succeeds and hands back the same string literal, whatever the bag holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "GX_EmptyItemText";
			return true;
		}

		/// <summary>
		/// Hidden in two cases: UserMode does not match 1, or the context's FormType matches
		/// "Text". Example: UserMode 1 on a form whose FormType is not Text gives true; UserMode 0
		/// gives false whatever the FormType, since || stops at the first true operand.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Two nested tests must both pass; there is no else branch, so failing either one falls
		/// through to the final false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The outer test accepts the control either through the dynamic-values flag or through
			// one of five ControlType values: Radio, Combo, ComboDynamic, List or DynamicList. An
			// Edit control with the flag unset goes straight to false.
			if(TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 || TypedCompare(propertyBag, "ControlType", ControlType.Radio) == 0 || TypedCompare(propertyBag, "ControlType", ControlType.Combo) == 0 || TypedCompare(propertyBag, "ControlType", ControlType.ComboDynamic) == 0 || TypedCompare(propertyBag, "ControlType", ControlType.List) == 0 || TypedCompare(propertyBag, "ControlType", ControlType.DynamicList) == 0)
				if(TypedCompare(propertyBag, "AddEmptyItem", true) == 0 && TypedCompare(propertyBag, "UserMode", 1) == 0)
					return true;
			return false;
		}
		/// <summary>
		/// Returns the shared static array itself, not a copy, so writing into the result changes
		/// it for later calls on every instance.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// FormType is checked through the context in IsVisible and so does not appear here.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"IsUserControlWithDynamicValues",
			"ControlType",
			"AddEmptyItem",
		};
	}

	/// <summary>
	/// Resolves a boolean for plain Edit controls bound to character-type attributes, defaulting to
	/// true and shown only in user mode outside Text forms.
	/// </summary>
	internal sealed class EXOPROPAutoCorrectionResolver : EXOPROPResourceResolverBase,
		IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Requires an Edit control that is not a user control, then one of three attribute types
		/// from the context: VARCHAR, LONGVARCHAR or CHARACTER. Any other AttType gives false even
		/// for a plain Edit control.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ControlType", ControlType.Edit) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
				if(TypedCompareFromContext(propertyBag, "AttType", eDBType.VARCHAR) == 0 || TypedCompareFromContext(propertyBag, "AttType", eDBType.LONGVARCHAR) == 0 || TypedCompareFromContext(propertyBag, "AttType", eDBType.CHARACTER) == 0)
					return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// AttType is read through the context in IsApplicable and so is not listed.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"ControlType",
			"IsUserControl",
		};
	}

	/// <summary>
	/// Uses the same visibility and applicability gates as EXOPROPAutoCorrectionResolver and adds a
	/// fixed list of three choices.
	/// </summary>
	internal sealed class EXOPROPAutoCapitalizationResolver : EXOPROPResourceResolverBase,
		IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
		{
		/// <summary>
		/// The default returned below is the first argument of one of these entries, so renaming
		/// that entry means changing GetDefaultValue too.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("None", "None"),
			new ValuesItem("FirstWord", "First word"),
			new ValuesItem("EachWord", "First letter of each word"),
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "FirstWord";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ControlType", ControlType.Edit) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
				if(TypedCompareFromContext(propertyBag, "AttType", eDBType.VARCHAR) == 0 || TypedCompareFromContext(propertyBag, "AttType", eDBType.LONGVARCHAR) == 0 || TypedCompareFromContext(propertyBag, "AttType", eDBType.CHARACTER) == 0)
					return true;
			return false;
		}

		/// <summary>
		/// Ignores the bag and returns the same static array on every call.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Both lookups go through base-class helpers over m_values, so the name and value mappings
		/// stay consistent with what GetValues offers.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Answers false, so the entries are not declared combinable.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"ControlType",
			"IsUserControl",
		};
	}

	/// <summary>
	/// Offers five fixed choices for Edit controls, but only where the context reports
	/// idIsSDControl.
	/// </summary>
	internal sealed class EXOPROPidEnterKeyCaptionResolver : EXOPROPResourceResolverBase,
		IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
		{
		private static ValuesItem[] m_values =
		{
			new ValuesItem("Default", "Default"),
			new ValuesItem("Go", "Go"),
			new ValuesItem("Search", "Search"),
			new ValuesItem("Send", "Send"),
			new ValuesItem("Join", "Join"),
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Matches the first argument of the first entry in m_values.
			value = "Default";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Two early exits in this order: the context must report idIsSDControl as true, then
		/// ControlType must be Edit. Example: an Edit control whose context lacks that flag returns
		/// false at the first check without reaching the second.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "idIsSDControl", true) != 0)
				return false;
			if(TypedCompare(propertyBag, "ControlType", ControlType.Edit) != 0)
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
			return m_dependencies;
		}
		/// <summary>
		/// idIsSDControl is read through the context in IsApplicable and so is not listed.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"ControlType",
		};
	}

	/// <summary>
	/// Shares the visibility and applicability gates of EXOPROPidEnterKeyCaptionResolver but offers
	/// no list of choices.
	/// </summary>
	internal sealed class EXOPROPidEnterEventResolver : EXOPROPResourceResolverBase,
		IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returned as is; with no values list in this class there is nothing to check the
			// literal against.
			value = "<Platform Default>";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "idIsSDControl", true) != 0)
				return false;
			if(TypedCompare(propertyBag, "ControlType", ControlType.Edit) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"ControlType",
		};
	}

	/// <summary>
	/// Same gates as the two classes above, with a boolean default of true.
	/// </summary>
	internal sealed class EXOPROPidDisplaysKeyboardOnFocusResolver : EXOPROPResourceResolverBase,
		IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "idIsSDControl", true) != 0)
				return false;
			if(TypedCompare(propertyBag, "ControlType", ControlType.Edit) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"ControlType",
		};
	}

	/// <summary>
	/// Implements only applicability, so defaults, visibility and choices are not resolved here;
	/// applicable only when ExoTypeRef matches CSHARPID.
	/// </summary>
	internal sealed class EXOPROPExoNameResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.CSHARPID) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}
	/// <summary>
	/// Same rule as EXOPROPExoNameResolver: applicable only when ExoTypeRef matches CSHARPID.
	/// </summary>
	internal sealed class EXOPROPExoNamespaceResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.CSHARPID) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Same CSHARPID-only applicability rule as the two classes above.
	/// </summary>
	internal sealed class EXOPROPExoItemExtTypeResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.CSHARPID) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Offers two fixed choices, applicable under CSHARPID and shown only for items that are
	/// collections.
	/// </summary>
	internal sealed class EXOPROPExoItemWRAPPEDCOLLECTIONResolver : EXOPROPResourceResolverBase,
		IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
		{
		private static ValuesItem[] m_values =
		{
			new ValuesItem("idXmlCollectionWrapped", "Wrapped"),
			new ValuesItem("idXmlCollectionSequence", "Sequence"),
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idXmlCollectionWrapped";
			return true;
		}

		/// <summary>
		/// Visibility and applicability are separate answers: a non-collection item under CSHARPID
		/// is applicable but hidden, because ExoItemIsCollection matches false here.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoItemIsCollection", false) == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Uses the same CSHARPID check as EXOPROPExoNameResolver; ExoItemIsCollection plays no
		/// part in it.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.CSHARPID) != 0)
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

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// Answers false, so the two entries are not declared combinable.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
			"ExoItemIsCollection",
		};
	}

	/// <summary>
	/// Applicable when either ExoTypeRef on the bag or ExoType from the context is Imported or
	/// External.
	/// </summary>
	internal sealed class EXOPROPExoNameCSHARPResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The four inequalities are joined with &&, so false is returned only when none of
			// them matches. Example: ExoTypeRef CSHARPID with context ExoType External makes the
			// third operand false, the whole test false, and the method returns true.
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0 && TypedCompare(propertyBag, "ExoTypeRef", eExoType.External) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.External) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// ExoType is read through the context and so is not listed.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Same Imported-or-External rule, checked on the bag and the context, as
	/// EXOPROPExoNameCSHARPResolver.
	/// </summary>
	internal sealed class EXOPROPExoItemExtTypeCSHARPResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0 && TypedCompare(propertyBag, "ExoTypeRef", eExoType.External) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.External) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Same Imported-or-External rule as the CSHARP classes above.
	/// </summary>
	internal sealed class EXOPROPExoNameNETCOREResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0 && TypedCompare(propertyBag, "ExoTypeRef", eExoType.External) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.External) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Same Imported-or-External rule as EXOPROPExoNameNETCOREResolver.
	/// </summary>
	internal sealed class EXOPROPExoItemExtTypeNETCOREResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0 && TypedCompare(propertyBag, "ExoTypeRef", eExoType.External) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.External) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Same Imported-or-External rule as the CSHARP and NETCORE classes.
	/// </summary>
	internal sealed class EXOPROPExoNameJAVAResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0 && TypedCompare(propertyBag, "ExoTypeRef", eExoType.External) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.External) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Same Imported-or-External rule as EXOPROPExoNameJAVAResolver.
	/// </summary>
	internal sealed class EXOPROPExoItemExtTypeJAVAResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0 && TypedCompare(propertyBag, "ExoTypeRef", eExoType.External) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.External) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}
	/// <summary>
	/// Passes the Imported-or-External gate first, then requires an access type that includes
	/// setting.
	/// </summary>
	internal sealed class EXOPROPExternalSetMethodJAVAResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0 && TypedCompare(propertyBag, "ExoTypeRef", eExoType.External) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.External) != 0)
				return false;
			// Only "idGetSet" and "idSet" pass; "idGet" or any other value returns false even
			// after the type gate succeeded.
			if(TypedCompare(propertyBag, "ExoPropAccessType", "idGetSet") == 0 || TypedCompare(propertyBag, "ExoPropAccessType", "idSet") == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
			"ExoPropAccessType",
		};
	}
	/// <summary>
	/// Mirrors the set-method class, but accepts "idGetSet" or "idGet" instead.
	/// </summary>
	internal sealed class EXOPROPExternalGetMethodJAVAResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0 && TypedCompare(propertyBag, "ExoTypeRef", eExoType.External) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.External) != 0)
				return false;
			// Only "idGetSet" and "idGet" pass; "idSet" returns false here while passing in the
			// set-method class.
			if(TypedCompare(propertyBag, "ExoPropAccessType", "idGetSet") == 0 || TypedCompare(propertyBag, "ExoPropAccessType", "idGet") == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
			"ExoPropAccessType",
		};
	}

	/// <summary>
	/// Applicable only for Imported, on the bag or in the context; unlike the JAVA classes,
	/// External does not count.
	/// </summary>
	internal sealed class EXOPROPExoNameRubyResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: ExoTypeRef External with context ExoType External fails both Imported
			// checks and returns false here, while the JAVA classes return true for the same bag.
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Same Imported-only rule as EXOPROPExoNameRubyResolver.
	/// </summary>
	internal sealed class EXOPROPExoItemExtTypeRubyResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Same Imported-only rule as the Ruby classes.
	/// </summary>
	internal sealed class EXOPROPExoNameIOSResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Same Imported-only rule as EXOPROPExoNameIOSResolver.
	/// </summary>
	internal sealed class EXOPROPExoItemExtTypeIOSResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Same Imported-only rule as the Ruby and IOS classes.
	/// </summary>
	internal sealed class EXOPROPExoNameANDROIDResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Same Imported-only rule as EXOPROPExoNameANDROIDResolver.
	/// </summary>
	internal sealed class EXOPROPExoItemExtTypeANDROIDResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}

	/// <summary>
	/// Imported-only type gate, followed by the same set-access check as the JAVA set-method class.
	/// </summary>
	internal sealed class EXOPROPExternalSetMethodANDROIDResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0)
				return false;
			// Only "idGetSet" and "idSet" pass; an Imported type alone is not enough.
			if(TypedCompare(propertyBag, "ExoPropAccessType", "idGetSet") == 0 || TypedCompare(propertyBag, "ExoPropAccessType", "idSet") == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
			"ExoPropAccessType",
		};
	}
	/// <summary>
	/// Imported-only type gate, followed by the get-access check.
	/// </summary>
	internal sealed class EXOPROPExternalGetMethodANDROIDResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0)
				return false;
			// Only "idGetSet" and "idGet" pass after the type gate.
			if(TypedCompare(propertyBag, "ExoPropAccessType", "idGetSet") == 0 || TypedCompare(propertyBag, "ExoPropAccessType", "idGet") == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
			"ExoPropAccessType",
		};
	}

	/// <summary>
	/// Same Imported-only rule as the Ruby, IOS and ANDROID classes.
	/// </summary>
	internal sealed class EXOPROPExoNameJSResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}
	/// <summary>
	/// Same Imported-only rule as EXOPROPExoNameJSResolver.
	/// </summary>
	internal sealed class EXOPROPExoExtNameJSModuleResolver : EXOPROPResourceResolverBase,
		IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ExoTypeRef", eExoType.Imported) != 0 && TypedCompareFromContext(propertyBag, "ExoType", eExoType.Imported) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// As in every class here, only names read from the bag itself appear; the context's
		/// ExoType is not listed.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ExoTypeRef",
		};
	}
}
