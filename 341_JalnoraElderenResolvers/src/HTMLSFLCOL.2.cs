/*
 * Decides, for each property of an HTMLSFLCOL grid column, its default value, whether it is shown,
 * read-only, valid or applicable, and for some properties a fixed list of allowed values. Every
 * class derives from HTMLSFLCOLResourceResolverBase and reads the column's sibling properties
 * through TypedCompare, and editor-wide values through TypedCompareFromContext or
 * CompareFromContext; a zero result is treated as a match. GetDependencies names the sibling
 * properties a resolver reads, and some resolvers return null there instead. All data lives in
 * static arrays, so the classes keep no per-call state and one instance can serve any property
 * bag.
 */
using System;

using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#region Resolver for HTMLSFLCOLidDisplaysKeyboardOnFocusResource
	/// <summary>
	/// Exposes the property only to SD controls in user mode 1 whose form type is not "Text", and
	/// it defaults to true.
	/// </summary>
	internal sealed class HTMLSFLCOLidDisplaysKeyboardOnFocusResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// The default is true and reported as present for every property bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		/// <summary>
		/// Both context tests must pass: UserMode must equal 1, and FormType, compared untyped as a
		/// string, must not equal "Text".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			if (CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Applies only when idIsSDControl is true and ControlType is 2; either mismatch returns
		/// false first.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idIsSDControl", true) != 0)
				return false;

			if (TypedCompare(propertyBag, "ControlType", 2) != 0)
				return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Lists the two properties IsApplicable reads; the context values used by IsVisible are
		/// not listed here.
		/// </summary>
		private static string[] m_dependencies =
		{
			"idIsSDControl",
			"ControlType"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLColReadOnlyResource
	/// <summary>
	/// Forces a column to read-only under three conditions, and GetDefaultValue, IsReadOnly and
	/// IsValid each repeat the same test, so a change to one must be copied to the other two.
	/// </summary>
	internal sealed class HTMLSFLCOLColReadOnlyResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Example: isAttribute true with GxObjClass 13 yields default true; so does ColVisible
		/// false, or AttType 7 when isAttribute is not true or GxObjClass is not 0. Otherwise value
		/// is false and the false return means no default applies.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if ((TypedCompare(propertyBag, "isAttribute", true) == 0 &&
				TypedCompare(propertyBag, "GxObjClass", 13) == 0) ||
				(TypedCompare(propertyBag, "ColVisible", false) == 0) ||
				(TypedCompare(propertyBag, "AttType", 7) == 0 &&
				(TypedCompare(propertyBag, "isAttribute", true) != 0 ||
				TypedCompare(propertyBag, "GxObjClass", 0) != 0)))
			{
				value = true;
				return true;
			}
			value = false;
			return false;
		}

		/// <summary>
		/// Read-only exactly when GetDefaultValue would produce true, so a forced column cannot be
		/// edited away from that value.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "isAttribute", true) == 0 &&
				TypedCompare(propertyBag, "GxObjClass", 13) == 0) ||
				(TypedCompare(propertyBag, "ColVisible", false) == 0) ||
				(TypedCompare(propertyBag, "AttType", 7) == 0 &&
				(TypedCompare(propertyBag, "isAttribute", true) != 0 ||
				TypedCompare(propertyBag, "GxObjClass", 0) != 0)))
				return true;

			return false;
		}

		/// <summary>
		/// Hidden when ControlType is 1, or under the same AttType 7 clause used above; the
		/// isAttribute/GxObjClass 13 and ColVisible clauses do not hide it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "ControlType", 1) == 0) ||
				(TypedCompare(propertyBag, "AttType", 7) == 0 &&
				(TypedCompare(propertyBag, "isAttribute", true) != 0 ||
				TypedCompare(propertyBag, "GxObjClass", 0) != 0)))
				return false;

			return true;
		}

		/// <summary>
		/// Only the candidate value false is checked; any other value passes. False is rejected
		/// whenever the forcing condition holds, keeping the stored value consistent with
		/// IsReadOnly.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, false) == 0)
			{
				if (
					(TypedCompare(propertyBag, "isAttribute", true) == 0 &&
					TypedCompare(propertyBag, "GxObjClass", 13) == 0) ||
					(TypedCompare(propertyBag, "ColVisible", false) == 0) ||
					(TypedCompare(propertyBag, "AttType", 7) == 0 &&
					(TypedCompare(propertyBag, "isAttribute", true) != 0 ||
					TypedCompare(propertyBag, "GxObjClass", 0) != 0)))
					return false;
			}

			return true;
		}

		/// <summary>
		/// Applies only when the context UserMode is 1.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Lists every sibling property the methods above read, plus AttID.
		/// </summary>
		private static string[] m_dependencies =
		{
			"AttID",
			"isAttribute",
			"GxObjClass",
			"ColVisible",
			"AttType",
			"ControlType"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLAutocompleteResource
	/// <summary>
	/// Governs an autocomplete flag for edit controls, turning it on by default for a fixed set of
	/// AttType values when autocomplete editing is 0 and the field is not a password.
	/// </summary>
	internal sealed class HTMLSFLCOLAutocompleteResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// The outer test must pass before AttType is checked. Example: EditAutocomplete 0,
		/// IsPassword false, AttType 5 gives true; the same bag with IsPassword true falls through
		/// to false with a false return.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "EditAutocomplete", 0) == 0 && TypedCompare(propertyBag, "IsPassword", true) != 0)
			{
				// Any one of AttType 4, 6, 12, 5 or 13 is enough.
				if (TypedCompare(propertyBag, "AttType", 4) == 0 ||
					TypedCompare(propertyBag, "AttType", 6) == 0 ||
					TypedCompare(propertyBag, "AttType", 12) == 0 ||
					TypedCompare(propertyBag, "AttType", 5) == 0 ||
					TypedCompare(propertyBag, "AttType", 13) == 0)
				{
					value = true;
					return true;
				}
			}

			value = false;
			return false;
		}

		/// <summary>
		/// Hidden under exactly the conditions that make the outer test in GetDefaultValue fail.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "IsPassword", true) == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Only the value true is checked: it is rejected when the property would be hidden, so a
		/// hidden flag can only hold false or another value.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, true) == 0)
			{
				if (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "IsPassword", true) == 0)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Checks run in order and the first failure returns false: the column must not be
		/// read-only, and ControlType must be 2.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ColReadOnly", true) == 0)
				return false;

			if (TypedCompare(propertyBag, "ControlType", 2) != 0)
				return false;

			// Fails only when both idIsSDControl differs from false and UserMode differs from 1,
			// so either a non-SD control or user mode 1 lets it through.
			if (TypedCompare(propertyBag, "idIsSDControl", false) != 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"EditAutocomplete",
			"IsPassword",
			"AttType",
			"ColReadOnly",
			"ControlType",
			"idIsSDControl"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLEmptyAsNullResource
	/// <summary>
	/// Offers a four-way choice with no default; it is hidden in user mode 0.
	/// </summary>
	internal sealed class HTMLSFLCOLEmptyAsNullResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All three context tests must differ: OBJ_TYPE is neither id_OTYPE_VAR nor
			// id_OTYPE_SDT, and idATTISFORMULA is not true. A formula attribute or either of those
			// object types makes it inapplicable.
			if (TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0 && TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0 && TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0)
				return true;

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

		/// <summary>
		/// Each entry pairs a stored string value with its display label; GetValueFromName and
		/// GetNameFromValue look up this table through the base helpers, and GetValues returns it
		/// unfiltered.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("No", "No Nulls"),
			new ValuesItem("Yes", "Empty as Null"),
			new ValuesItem("Blank", "Blank as Null"),
			new ValuesItem("Compatibility", "Compatible")
		};

		private static string[] m_dependencies =
		{
			"Type",
			"HAS_DOMAIN"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLIsPasswordResource
	/// <summary>
	/// Offers the password flag only for plain edit controls that are not user controls; it has no
	/// default of its own.
	/// </summary>
	internal sealed class HTMLSFLCOLIsPasswordResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) != 0)
				return false;

			// Any of AttType 7, 112, 93, 92, 14 or 45 hides the property; this runs after the
			// ControlType 2 check, so non-edit controls are hidden regardless of AttType.
			if (TypedCompare(propertyBag, "AttType", 7) == 0 || TypedCompare(propertyBag, "AttType", 112) == 0 || TypedCompare(propertyBag, "AttType", 93) == 0 || TypedCompare(propertyBag, "AttType", 92) == 0 || TypedCompare(propertyBag, "AttType", 14) == 0 || TypedCompare(propertyBag, "AttType", 45) == 0)
				return false;

			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Inapplicable only when the context idATTISFORMULA is true; a missing or false value
			// leaves it applicable.
			if (TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"ControlType",
			"AttType",
			"IsUserControl"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLPROP_CTRL_RTPICTURE
	/// <summary>
	/// Applies only in user mode 0 and offers nothing beyond applicability.
	/// </summary>
	internal sealed class HTMLSFLCOLPROP_CTRL_RTPICTUREResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				return true;

			return false;
		}

		/// <summary>
		/// Returns null rather than an empty array, like HTMLSFLCOLColVisibleResolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}


	#endregion

	#region Resolver for HTMLSFLCOLPROP_BLOB_DISPLAYResource
	/// <summary>
	/// Chooses between the two display modes in m_values for columns with AttType 14, hidden for
	/// user controls.
	/// </summary>
	internal sealed class HTMLSFLCOLPROP_BLOB_DISPLAYResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// value is 0 (the "Inline" entry) on both paths; only the returned flag differs, reporting
		/// a default just when isVariable is true.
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

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 14) == 0)
				return true;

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

		/// <summary>
		/// Integer values 0 and 1 are what GetValueFromName and GetNameFromValue map to and from
		/// these labels.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem(0, "Inline"),
			new ValuesItem(1, "Link")
		};

		private static string[] m_dependencies =
		{
			"AttID",
			"AttType",
			"IsUserControl",
			"isVariable"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLPROP_BLOB_CONTENTTYPEResource
	/// <summary>
	/// Uses the same visibility and applicability rules as the display resolver above, without a
	/// default or value list.
	/// </summary>
	internal sealed class HTMLSFLCOLPROP_BLOB_CONTENTTYPEResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 14) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"AttID",
			"AttType",
			"IsUserControl"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLColAutoResizeResource
	/// <summary>
	/// Defaults auto-resize to true and applies only in user mode 1.
	/// </summary>
	internal sealed class HTMLSFLCOLColAutoResizeResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		/// <summary>
		/// Because this default is true, the width and height resolvers below start read-only and
		/// hidden until auto-resize is turned off.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"ColAttId"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLColWidthResource
	/// <summary>
	/// Gives column width a string default of "30" and locks it while ColAutoResize is true.
	/// </summary>
	internal sealed class HTMLSFLCOLColWidthResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "30";
			return true;
		}

		/// <summary>
		/// Read-only and hidden depend only on ColAutoResize; unlike the height resolver, UserMode
		/// is not part of this test.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ColAutoResize", true) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ColAutoResize", true) == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"ColAttId",
			"ColTitle",
			"ColAutoResize"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLHeightResource
	/// <summary>
	/// Gives height a string default of "17", locked and hidden only when auto-resize is on in user
	/// mode 1.
	/// </summary>
	internal sealed class HTMLSFLCOLHeightResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "17";
			return true;
		}

		/// <summary>
		/// Both conditions are required: with ColAutoResize true but UserMode 0 the height stays
		/// editable and visible.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ColAutoResize", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ColAutoResize", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies in user mode 1, or in any mode when AttType is 14.
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 || TypedCompare(propertyBag, "AttType", 14) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"Font",
			"BorderStyle",
			"BorderWidth",
			"Border",
			"AutoResize",
			"AttType",
			"ColAutoResize"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLColPositionResource
	/// <summary>
	/// Hidden for every property bag; applicability in user mode 1 is still reported separately.
	/// </summary>
	internal sealed class HTMLSFLCOLColPositionResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Returns false without reading the bag, so no dependency affects visibility.
			return false;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"ColAttId"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLColLinesFontResource
	/// <summary>
	/// Applies in user mode 1 to any column whose AttType is not 7, and to AttType 14.
	/// </summary>
	internal sealed class HTMLSFLCOLColLinesFontResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The unbraced nested if means both tests must pass; example: UserMode 1 with AttType
			// 7 returns false.
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				if (TypedCompare(propertyBag, "AttType", 7) != 0 || TypedCompare(propertyBag, "AttType", 14) == 0)
					return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"ColAttId",
			"AttType"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLColLinesColorResource
	/// <summary>
	/// Same applicability rule and dependencies as the lines font resolver above.
	/// </summary>
	internal sealed class HTMLSFLCOLColLinesColorResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				if (TypedCompare(propertyBag, "AttType", 7) != 0 || TypedCompare(propertyBag, "AttType", 14) == 0)
					return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"ColAttId",
			"AttType"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLColTitleResource
	/// <summary>
	/// Applies in user mode 0, or in any mode for a control whose IsAbstractLayoutControl is false.
	/// </summary>
	internal sealed class HTMLSFLCOLColTitleResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: UserMode 1 with IsAbstractLayoutControl true fails both tests and returns
			// false.
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"ColAttId",
			"ColTitleExpression",
			"IsAbstractLayoutControl"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLColTitleExpressionResource
	/// <summary>
	/// Shares the title's applicability rule but lists only IsAbstractLayoutControl as a
	/// dependency.
	/// </summary>
	internal sealed class HTMLSFLCOLColTitleExpressionResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"IsAbstractLayoutControl"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLColTitleFontResource
	/// <summary>
	/// Applies only in user mode 1, unlike the title and title color, which apply in user mode 0.
	/// </summary>
	internal sealed class HTMLSFLCOLColTitleFontResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"ColAttId"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLColTitleColorResource
	/// <summary>
	/// Same rule as the title resolver: user mode 0 or a control whose IsAbstractLayoutControl is
	/// false.
	/// </summary>
	internal sealed class HTMLSFLCOLColTitleColorResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies =
		{
			"ColAttId",
			"IsAbstractLayoutControl"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLHorizontalAlignmentResource
	/// <summary>
	/// Picks text alignment from three string values, defaulting to "left", the first entry of
	/// m_values.
	/// </summary>
	internal sealed class HTMLSFLCOLHorizontalAlignmentResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "left";
			return true;
		}

		/// <summary>
		/// Each check returns false as soon as it matches: AttType 45, 7, 93, 92 or 112, or
		/// ControlType 3, hides the property.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 45) == 0)
				return false;

			if (TypedCompare(propertyBag, "ControlType", 3) == 0)
				return false;

			if (TypedCompare(propertyBag, "AttType", 7) == 0)
				return false;

			if (TypedCompare(propertyBag, "AttType", 93) == 0)
				return false;

			if (TypedCompare(propertyBag, "AttType", 92) == 0)
				return false;

			if (TypedCompare(propertyBag, "AttType", 112) == 0)
				return false;

			// An abstract layout control is hidden only in user mode 1; in other modes it falls
			// through to visible.
			if (TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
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
		/// Stored values are lowercase strings and labels are capitalized; the default must match
		/// one of these stored values.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("left", "Left"),
			new ValuesItem("center", "Center"),
			new ValuesItem("right", "Right")
		};

		private static string[] m_dependencies =
		{
			"AttID",
			"AttType",
			"ControlType",
			"IsAbstractLayoutControl"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLGxFormatResource
	/// <summary>
	/// Chooses how a column's content is formatted, restricting non-edit controls to formats other
	/// than 0.
	/// </summary>
	internal sealed class HTMLSFLCOLGxFormatResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Both paths report a default: 1 when ControlType is not 2, otherwise 0, so the default
		/// always survives the IsValid filter.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) != 0)
			{
				value = 1;
				return true;
			}

			value = 0;
			return true;
		}

		/// <summary>
		/// Read-only when ColReadOnly is false, or when ControlType is not 2; only an edit control
		/// with ColReadOnly set to something other than false stays editable.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ColReadOnly", false) == 0)
				return true;

			if (TypedCompare(propertyBag, "ControlType", 2) != 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 45) == 0)
				return false;

			// Hidden for any non-edit control and for AttType 7, 14 or 45; the checks before and
			// after add AttType 45, 93, 92 and 112.
			if (TypedCompare(propertyBag, "ControlType", 2) != 0 ||
				TypedCompare(propertyBag, "AttType", 7) == 0 ||
				TypedCompare(propertyBag, "AttType", 14) == 0 ||
				TypedCompare(propertyBag, "AttType", 45) == 0)
				return false;

			if (TypedCompare(propertyBag, "AttType", 93) == 0)
				return false;

			if (TypedCompare(propertyBag, "AttType", 92) == 0)
				return false;

			if (TypedCompare(propertyBag, "AttType", 112) == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Only value 0 can be rejected, and only when ControlType is not 2.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, 0) == 0)
			{
				if (TypedCompare(propertyBag, "ControlType", 2) != 0)
				{
					return false;
				}
			}

			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters m_values through IsValid with the same bag. Example: ControlType 3 drops
			// value 0 and offers 1, 2 and 3; ControlType 2 offers all four.
			return Where(m_values, delegate (ValuesItem v)
			{
				return IsValid(propertyBag, v.Value);
			});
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
		/// Integer values 0 to 3, in the order shown; GetValueFromName and GetNameFromValue search
		/// this full table, not the filtered list.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem(0, "Text"),
			new ValuesItem(1, "HTML"),
			new ValuesItem(2, "Raw HTML"),
			new ValuesItem(3, "Text with meaningful spaces")
		};

		private static string[] m_dependencies =
		{
			"AttID",
			"AttType",
			"ControlType",
			"ColReadOnly"
		};
	}


	#endregion

	#region Resolver for HTMLSFLCOLColVisibleResource
	/// <summary>
	/// Defaults column visibility to true; HTMLSFLCOLColReadOnlyResolver reads ColVisible, and a
	/// false value forces read-only there.
	/// </summary>
	internal sealed class HTMLSFLCOLColVisibleResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		/// <summary>
		/// Returns null, like the RTPICTURE resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}


	#endregion
}
