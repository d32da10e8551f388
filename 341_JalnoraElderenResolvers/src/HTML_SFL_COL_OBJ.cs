/*
 * Holds one sealed resolver class per property, and each answers questions about that property for
 * a given IPropertyBag: whether it applies, whether it is shown, and, depending on the interfaces
 * it declares, its default, its list of allowed values, whether a value is valid or whether it is
 * read-only. Every answer comes from comparing other properties of the bag (TypedCompare, Compare)
 * or values from its context (TypedCompareFromContext, CompareFromContext) against literals, using
 * helpers inherited from HTMLSFLCOLResourceResolverBase. The classes keep no instance state; their
 * only data are static arrays of dependency names and value entries, so no call order between
 * methods is needed. Throughout, a zero result from a compare helper is read as a match and a
 * non-zero result as a mismatch.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;


#pragma warning disable 1591
#pragma warning disable 109
#pragma warning disable 649

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolves a two-entry choice, offered only for ControlType 2 with EditAutocomplete not 0,
	/// UserMode 1 in the context and IsUserControl false.
	/// </summary>
	internal sealed class HTMLSFLCOLFilterOperatorResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver, Jalnora.Common.Properties.IValuesResolver
	{
		/// <summary>
		/// Static table shared by all instances; GetValues hands out this array itself, and the
		/// name and value lookups search the same table, so the offered list and the lookups always
		/// agree.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[2]
		{
			new ValuesItem(0, "Begins with"),
			new ValuesItem(1, "Contains")
		};

		/// <summary>
		/// Names of bag properties this resolver declares it depends on; the context values
		/// UserMode and FormType, which are read from the context rather than the bag, are not
		/// among them.
		/// </summary>
		private static string[] m_dependencies = new string[4] { "ControlType", "EditAutocomplete", "IsUserControl", "isVariable" };

		/// <summary>
		/// The out parameter must be assigned on every path, so it is set to 0 in both branches;
		/// only the returned flag changes, being true just when isVariable matches true, e.g.
		/// isVariable false gives value 0 with false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = 0;
				return true;
			}
			value = 0;
			return false;
		}

		/// <summary>
		/// Hidden whenever the context UserMode does not match 1, or the context FormType matches
		/// "Text"; either condition alone is enough, and otherwise the property is shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// All four tests must hold; with ControlType 2, EditAutocomplete 3, UserMode 1 and
		/// IsUserControl false the result is true, while EditAutocomplete 0 alone makes it false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Ignores the bag, so the same two entries are offered in every state.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Looks the name up in m_values through the base helper, the reverse of GetNameFromValue.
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
		/// Returns false for every bag; the shown code never varies it.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// Supplies a fixed default of 5 and uses the same applicability rule as the two-entry choice
	/// above, without any isVariable test.
	/// </summary>
	internal sealed class HTMLSFLCOLMaxItemsResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[3] { "ControlType", "EditAutocomplete", "IsUserControl" };

		/// <summary>
		/// Unconditional: the default 5 is reported as available (true) regardless of the bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 5;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same four-part test as HTMLSFLCOLFilterOperatorResolver; ControlType other than 2
		/// returns false before the context is consulted, because &amp;&amp; stops at the first
		/// failing test.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// A boolean-valued property whose applicability combines a user-control branch with a
	/// ControlType branch.
	/// </summary>
	internal sealed class HTMLSFLCOLControlSortDescriptionResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[7] { "IsUserControlWithFixedValues", "IsUserControlWithDynamicValues", "DataSourceFrom", "ControlType", "EditAutocomplete", "DataSourceFromEdit", "isVariable" };

		/// <summary>
		/// Value is true on both paths; the return is true only when isVariable matches true, so in
		/// other states the caller receives the value with a false flag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = true;
				return true;
			}
			value = true;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Since &amp;&amp; binds tighter than ||, this reads as ((fixed-values or dynamic-values
		/// user control) and DataSourceFrom is Values, Attributes or DataProvider) or (ControlType
		/// 4, or 7, or ControlType 2 with EditAutocomplete not 0 and DataSourceFromEdit
		/// Attributes), all of it also requiring context UserMode 1. Example: ControlType 7 with
		/// UserMode 1 is true whatever DataSourceFrom holds; ControlType 2 with EditAutocomplete 0
		/// and no user-control flags is false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (((TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 || TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) && (TypedCompare(propertyBag, "DataSourceFrom", "Values") == 0 || TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 || TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0) || (TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0 || TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 && TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0)) && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// A boolean property defaulting to false, applicable only to ControlType 2 edits with
	/// autocomplete, not user controls, and DataSourceFromEdit Attributes.
	/// </summary>
	internal sealed class HTMLSFLCOLCaseSensitiveResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[5] { "ControlType", "EditAutocomplete", "IsUserControl", "DataSourceFromEdit", "isVariable" };

		/// <summary>
		/// Value false in both branches; only the returned flag depends on isVariable matching
		/// true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = false;
				return true;
			}
			value = false;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Five tests must all match; compared with HTMLSFLCOLMaxItemsResolver this adds the
		/// DataSourceFromEdit "Attributes" requirement, so Values-based edits get false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0 && TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// Two-entry choice, defaulting to the entry whose first argument is 1, applicable only to
	/// ControlType 1 outside user controls.
	/// </summary>
	internal sealed class HTMLSFLCOLControlDirectionResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver, Jalnora.Common.Properties.IValuesResolver
	{
		/// <summary>
		/// Shared static table; the default 1 in GetDefaultValue equals the first argument of the
		/// second entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[2]
		{
			new ValuesItem(0, "Horizontal"),
			new ValuesItem(1, "Vertical")
		};

		private static string[] m_dependencies = new string[3] { "ControlType", "IsUserControl", "isVariable" };

		/// <summary>
		/// Assigns 1 on both paths; the flag is true only when isVariable matches true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = 1;
				return true;
			}
			value = 1;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Requires ControlType 1, context UserMode 1 and IsUserControl false, in that order; the
		/// first mismatch ends the test.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 1) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				return true;
			}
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
	}



	/// <summary>
	/// Has no default or value list; it only decides visibility and applicability.
	/// </summary>
	internal sealed class HTMLSFLCOLControlTitleResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[2] { "ControlType", "IsUserControl" };

		/// <summary>
		/// Adds a third hiding rule to the shared context checks: a bag whose IsUserControl matches
		/// true hides the property even in UserMode 1.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applicable for ControlType 3 or 1, in each case only with context UserMode 1; the
		/// parentheses keep the UserMode test applied to both control types.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "ControlType", 3) == 0 || TypedCompare(propertyBag, "ControlType", 1) == 0) && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// Validates a value instead of supplying a default; it and
	/// HTMLSFLCOLControlUnCheckValueResolver contain identical rules.
	/// </summary>
	internal sealed class HTMLSFLCOLControlCheckValueResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[4] { "IDEnumDefinedValues", "ControlType", "IsUserControl", "IsEnumerated" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rejects an empty or null value only when ControlType is 3 and IsEnumerated does not
		/// match true. Example: ControlType 3, IsEnumerated false, value "" returns false; the same
		/// value with IsEnumerated true, or with ControlType 1, returns true. Note the first
		/// argument after the bag is the value itself, not a property name.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsEnumerated", true) != 0)
			{
				return false;
			}
			// Null is checked separately with the untyped Compare, since the typed comparison
			// against "" is a distinct test.
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsEnumerated", true) != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applicable for ControlType 3 outside user controls; unlike most resolvers here it does
		/// not test UserMode.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// Same visibility, validity and applicability rules as HTMLSFLCOLControlCheckValueResolver,
	/// applied to a different property.
	/// </summary>
	internal sealed class HTMLSFLCOLControlUnCheckValueResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[4] { "IDEnumDefinedValues", "ControlType", "IsUserControl", "IsEnumerated" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns false only for an empty-string or null value on ControlType 3 with IsEnumerated
		/// not true; every other combination is valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsEnumerated", true) != 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsEnumerated", true) != 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// Applies to list-style controls and user controls with dynamic values fed from Attributes,
	/// and to ControlType 2 edits sourced from Attributes.
	/// </summary>
	internal sealed class HTMLSFLCOLControlWhereResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[9] { "AttID", "GxObjClass", "ControlType", "IsUserControlWithDynamicValues", "DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete", "InputType", "IsUserControl" };

		/// <summary>
		/// Besides the shared context checks, hides the property for a user control that lacks
		/// dynamic values, e.g. IsUserControl true with IsUserControlWithDynamicValues false gives
		/// false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0 && TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// With &amp;&amp; binding tighter than ||, it needs UserMode 1 and then either
		/// (ControlType 4 or 7 or a dynamic-values user control) with DataSourceFrom Attributes, or
		/// ControlType 2 with DataSourceFromEdit Attributes and EditAutocomplete or InputType not
		/// 0. Example: ControlType 2, DataSourceFromEdit Attributes, EditAutocomplete 0, InputType
		/// 1 is true.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && ((TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0 || TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) && TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 || TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 && (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "InputType", 0) != 0)))
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// Same shape as HTMLSFLCOLControlWhereResolver without the user-control branch.
	/// </summary>
	internal sealed class HTMLSFLCOLControlRestrictedByResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[5] { "DataSourceFrom", "ControlType", "DataSourceFromEdit", "EditAutocomplete", "InputType" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Either DataSourceFrom Attributes with ControlType 4 or 7, or DataSourceFromEdit
		/// Attributes with ControlType 2 and a non-zero EditAutocomplete or InputType; the context
		/// UserMode 1 test applies to both branches through the outer parentheses.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (((TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 && (TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0)) || (TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 && TypedCompare(propertyBag, "ControlType", 2) == 0 && (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "InputType", 0) != 0))) && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// Adds a read-only rule and a longer visibility rule; its applicability test differs from the
	/// others in this group.
	/// </summary>
	internal sealed class HTMLSFLCOLcountResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IReadOnlyResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[3] { "ControlType", "IsUserControl", "IsStandardVariable" };

		/// <summary>
		/// Read-only exactly when IsStandardVariable matches true; every other bag gets false.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Checks run in order, each returning false on its own: the shared context checks, then
		/// ControlType 2, 3, 1 or 20, then IsUserControl true; only a bag passing all three is
		/// shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 || TypedCompare(propertyBag, "ControlType", 3) == 0 || TypedCompare(propertyBag, "ControlType", 1) == 0 || TypedCompare(propertyBag, "ControlType", 20) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Tests context UserMode against 0, whereas the other resolvers in this group test it
		/// against 1, and it reads no bag property.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// A boolean property, false by default, for controls with a list or dynamic source.
	/// </summary>
	internal sealed class HTMLSFLCOLAddEmptyItemResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[3] { "IsUserControlWithDynamicValues", "DataSourceFrom", "ControlType" };

		/// <summary>
		/// Always reports false as an available default.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// True with context UserMode 1 and either a dynamic-values user control whose
		/// DataSourceFrom is Values, Attributes or DataProvider, or ControlType 4, 7, 0, 6 or 1.
		/// Example: ControlType 6 in UserMode 1 is true; a dynamic-values user control with any
		/// other DataSourceFrom and ControlType 2 is false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 && (TypedCompare(propertyBag, "DataSourceFrom", "Values") == 0 || TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 || TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0) || (TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0 || TypedCompare(propertyBag, "ControlType", 0) == 0 || TypedCompare(propertyBag, "ControlType", 6) == 0 || TypedCompare(propertyBag, "ControlType", 1) == 0)) && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// Text shown for the extra empty entry; reads AddEmptyItem, which is the property resolved by
	/// HTMLSFLCOLAddEmptyItemResolver.
	/// </summary>
	internal sealed class HTMLSFLCOLEmptyItemTextResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[3] { "IsUserControlWithDynamicValues", "ControlType", "AddEmptyItem" };

		/// <summary>
		/// Always returns this fixed string as an available default.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "GX_EmptyItemText";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Written in negated form: returns false if (not a dynamic-values user control and
		/// ControlType is none of 4, 7, 0, 6, 1), or AddEmptyItem does not match true, or UserMode
		/// is not 1. Example: ControlType 6, AddEmptyItem true, UserMode 1 gives true; setting
		/// AddEmptyItem false gives false. Unlike HTMLSFLCOLAddEmptyItemResolver, DataSourceFrom is
		/// not checked.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) != 0 && TypedCompare(propertyBag, "ControlType", 4) != 0 && TypedCompare(propertyBag, "ControlType", 7) != 0 && TypedCompare(propertyBag, "ControlType", 0) != 0 && TypedCompare(propertyBag, "ControlType", 6) != 0 && TypedCompare(propertyBag, "ControlType", 1) != 0) || TypedCompare(propertyBag, "AddEmptyItem", true) != 0 || TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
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



	/// <summary>
	/// A boolean property, true by default, for ControlType 2 outside user controls with AttType 5,
	/// 13 or 8.
	/// </summary>
	internal sealed class HTMLSFLCOLAutoCorrectionResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[3] { "ControlType", "IsUserControl", "AttType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// ControlType and IsUserControl must match and AttType must be one of three values; no
		/// UserMode test is made here.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0 && (TypedCompare(propertyBag, "AttType", 5) == 0 || TypedCompare(propertyBag, "AttType", 13) == 0 || TypedCompare(propertyBag, "AttType", 8) == 0))
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// A three-entry string choice with the same applicability rule as
	/// HTMLSFLCOLAutoCorrectionResolver.
	/// </summary>
	internal sealed class HTMLSFLCOLAutoCapitalizationResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver, Jalnora.Common.Properties.IValuesResolver
	{
		/// <summary>
		/// Unlike the integer tables above, entries here are keyed by strings; the first argument
		/// differs from the second in two of the three entries.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[3]
		{
			new ValuesItem("None", "None"),
			new ValuesItem("FirstWord", "First word"),
			new ValuesItem("EachWord", "First letter of each word")
		};

		private static string[] m_dependencies = new string[3] { "ControlType", "IsUserControl", "AttType" };

		/// <summary>
		/// "FirstWord" equals the first argument of the second entry, not its display text "First
		/// word".
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "FirstWord";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0 && (TypedCompare(propertyBag, "AttType", 5) == 0 || TypedCompare(propertyBag, "AttType", 13) == 0 || TypedCompare(propertyBag, "AttType", 8) == 0))
			{
				return true;
			}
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
	}



	/// <summary>
	/// Applicability depends on one bag flag and one context value; only the bag flag is declared
	/// as a dependency.
	/// </summary>
	internal sealed class HTMLSFLCOLNotifyContextChangeResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[1] { "idIsSDControl" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// True when idIsSDControl matches false and the context idATTISFORMULA does not match
		/// true; either condition failing gives false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idIsSDControl", false) == 0 && TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}



	/// <summary>
	/// A five-entry string choice, defaulting to "Default", applicable only when idIsSDControl is
	/// true on ControlType 2.
	/// </summary>
	internal sealed class HTMLSFLCOLidEnterKeyCaptionResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver, Jalnora.Common.Properties.IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[5]
		{
			new ValuesItem("Default", "Default"),
			new ValuesItem("Go", "Go"),
			new ValuesItem("Search", "Search"),
			new ValuesItem("Send", "Send"),
			new ValuesItem("Join", "Join")
		};

		private static string[] m_dependencies = new string[2] { "idIsSDControl", "ControlType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Default";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Negated form: any mismatch in idIsSDControl true or ControlType 2 returns false; no
		/// UserMode test is made.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idIsSDControl", true) != 0 || TypedCompare(propertyBag, "ControlType", 2) != 0)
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
	}



	/// <summary>
	/// Supplies a fixed string default, with the same applicability rule as
	/// HTMLSFLCOLidEnterKeyCaptionResolver.
	/// </summary>
	internal sealed class HTMLSFLCOLidEnterEventResolver : Jalnora.Elderen.Resolvers.HTMLSFLCOLResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new string[2] { "idIsSDControl", "ControlType" };

		/// <summary>
		/// Returns this literal text unchanged as the default for every bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "<Platform Default>";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applicable only when idIsSDControl matches true and ControlType matches 2.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idIsSDControl", true) != 0 || TypedCompare(propertyBag, "ControlType", 2) != 0)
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
}
#pragma warning restore 1591
