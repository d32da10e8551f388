/*
 * Property resolvers for an item's settings. Each sealed class handles one property and decides
 * whether it is shown, whether it applies to the current item, and, where relevant, its default,
 * its allowed values or whether a value is valid. Every answer comes from comparisons against the
 * property bag. TypedCompare reads the item's own properties and TypedCompareFromContext reads
 * context values such as UserMode and FormType; in both, a result of 0 is treated as a match.
 * Every IsVisible hides its property unless UserMode is 1 and FormType is not Text, and a few add
 * further rules. Each static dependency array names every item property its class compares, some
 * list more, and none list the context values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers {
	/// <summary>
	/// Applies only when DataSourceFromEdit is DataProvider, ControlType is 2, at least one of
	/// EditAutocomplete or InputType is non-zero, and the context UserMode is 1.
	/// </summary>
	internal sealed class SDTITEMDPItemValuesFieldSpecifierEditResolver : SDTITEMResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver {

		/// <summary>
		/// When a comparison on another item property is added to this class, its name belongs here
		/// too. GetDependencies hands out this same static array, not a copy.
		/// </summary>
		private static string[] m_dependencies =
		{
			"DataSourceFromEdit",
			"ControlType",
			"EditAutocomplete",
			"InputType"
		};

		public bool IsVisible(IPropertyBag propertyBag) {
			// The || stops at the first true operand. With UserMode 0 the method returns false
			// before FormType is read, and with UserMode 1 a FormType of Text still hides the
			// property.
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
								TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value) {
			// Null is rejected first, then the empty string, so both a missing value and "" make
			// the property invalid.
			if(this.Compare(propertyBag, value, null) == 0) {
				return false;
			}

			if(TypedCompare(propertyBag, value, "") == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			// Example: DataSourceFromEdit DataProvider, ControlType 2, EditAutocomplete 0 and
			// InputType 1 passes, because only one of the last two must be non-zero. With both at
			// 0 the property does not apply, whatever UserMode is.
			if(	TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0 &&
				TypedCompare(propertyBag, "ControlType", 2) == 0 &&
				(	TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 ||
					TypedCompare(propertyBag, "InputType", 0) != 0)) {
				if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the shared static array from m_dependencies.
		/// </summary>
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}


	/// <summary>
	/// Keys on DataSourceFrom rather than DataSourceFromEdit. It applies to a DataProvider source
	/// when the item has dynamic values or ControlType is 4 or 7, provided UserMode is 1.
	/// </summary>
	internal sealed class SDTITEMDPItemDescriptionFieldSpecifierResolver : SDTITEMResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver 
	{
		private static string[] m_dependencies = {"DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType"};

		public bool IsVisible(IPropertyBag propertyBag)
 {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
 }

		public bool IsValid(IPropertyBag propertyBag, object value) {
			if(this.Compare(propertyBag, value, null) == 0) {
				return false;
			}

			if(TypedCompare(propertyBag, value, "") == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			// The parentheses put all three alternatives under the DataProvider test. For example,
			// ControlType 4 with DataSourceFrom Attributes fails, and so does
			// IsUserControlWithDynamicValues true with any other source.
			if(	TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0 &&
				(
					TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 ||
					TypedCompare(propertyBag, "ControlType", 4) == 0 ||
					TypedCompare(propertyBag, "ControlType", 7) == 0)) {
				if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
					return true;
				}
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// Like the values-edit resolver, but it requires InputType to be non-zero whatever
	/// EditAutocomplete holds. An item with EditAutocomplete set and InputType 0 therefore gets the
	/// values specifier but not this property.
	/// </summary>
	internal sealed class SDTITEMDPItemDescriptionFieldSpecifierEditResolver : SDTITEMResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies = new[]{"DataSourceFromEdit", "ControlType", "InputType"};

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value) {
			if(Compare(propertyBag, value, null) == 0) {
				return false;
			}

			if(TypedCompare(propertyBag, value, "") == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			// All four tests are joined by &&, so the context UserMode test runs only after the
			// three item tests have passed.
			if(TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0 &&
				TypedCompare(propertyBag, "ControlType", 2) == 0 &&
				TypedCompare(propertyBag, "InputType", 0) != 0 &&
				TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
				return true;
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
	/// <summary>
	/// Covers the Attributes source on both routes. The DataSourceFrom branch uses the same control
	/// tests as the DataProvider description resolver, and the DataSourceFromEdit branch uses the
	/// same tests as the edit description resolver.
	/// </summary>
	internal sealed class SDTITEMControlItemDescriptionResolver : SDTITEMResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
		{
			"DataSourceFrom",
			"ControlType",
			"IsUserControlWithDynamicValues",
			"DataSourceFromEdit",
			"InputType"
		};

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Validity rests only on comparisons with null. No empty-string test is made here, unlike
		/// the specifier resolvers above.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value) {
			if(this.Compare(propertyBag, value, null) == 0) {
				return false;
			}

			if(this.Compare(propertyBag, value, null) == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			// The two parenthesised branches are alternatives, and either one, followed by
			// UserMode 1, makes the property applicable. Example: DataSourceFromEdit Attributes,
			// ControlType 2 and InputType 3 pass through the second branch even when
			// DataSourceFrom is not Attributes.
			if(	(
					TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 &&
					(
						TypedCompare(propertyBag, "ControlType", 4) == 0 ||
						TypedCompare(propertyBag, "ControlType", 7) == 0 ||
						TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0)) || (
					TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 &&
					TypedCompare(propertyBag, "ControlType", 2) == 0 &&
					TypedCompare(propertyBag, "InputType", 0) != 0)) {
				if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
					return true;
				}
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
}
	
	
	
	/// <summary>
	/// A three-choice setting stored as the integers 0, 1 and 2, defaulting to 0 (No), for non-user
	/// ControlType 2 items whose idATTISFORMULA is not true.
	/// </summary>
	internal sealed class SDTITEMEditAutocompleteResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver {

		private static string[] m_dependencies = new string[]{"AttID", "InputType", "ControlItemDescription", "ControlType", "idATTISFORMULA", "IsUserControl"};

		/// <summary>
		/// Always reports a default. The boxed int 0 matches the first entry of m_values, so the
		/// two must stay in step.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = 0;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
								TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			// All four tests must hold. Example: ControlType 2 with idATTISFORMULA true fails at
			// the second test, while any idATTISFORMULA other than true passes it.
			if(TypedCompare(propertyBag, "ControlType", 2) == 0 &&
					    TypedCompare(propertyBag, "idATTISFORMULA", true) != 0 &&
				TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 &&
								TypedCompare(propertyBag, "IsUserControl", false) == 0) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Static value-name pairs shared by GetValues, GetValueFromName and GetNameFromValue.
		/// Changing an integer here changes what already stored settings map to.
		/// </summary>
		private static ValuesItem[] m_values = {new ValuesItem(0, "No"), new ValuesItem(1, "OnRequest"), new ValuesItem(2, "Incremental")};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		/// <summary>
		/// Delegates to the base GetValue helper over m_values, so only the three names listed
		/// there take part in the lookup.
		/// </summary>
		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returning false marks the setting as holding a single entry of m_values rather than a
		/// combination.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() {
			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// Applies whenever DataSourceFromEdit is DataProvider and UserMode is 1. There is no
	/// ControlType or InputType test.
	/// </summary>
	internal sealed class SDTITEMGetDescriptionByKeyProcedureResolver : SDTITEMResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies = new[]{"DataSourceFromEdit"};

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Like the resolver above, this rejects only values that compare equal to null.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value) {
			if(this.Compare(propertyBag, value, null) == 0) {
				return false;
			}

			if(this.Compare(propertyBag, value, null) == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0) {
				if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
					return true;
				}				
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// Shares the visibility and applicability rules of the resolver above but implements no
	/// IsValid, so this class performs no check on the value itself.
	/// </summary>
	internal sealed class SDTITEMGetDescriptionByKeyProcedureParametersResolver : SDTITEMResourceResolverBase, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies = new[]{"DataSourceFromEdit"};

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0) {
				if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
					return true;
				}				
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// A two-choice setting stored as 0 or 1, defaulting to 0 (Begins with). It applies only to
	/// non-user ControlType 2 items whose EditAutocomplete is non-zero.
	/// </summary>
	internal sealed class SDTITEMFilterOperatorResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver {

		private static string[] m_dependencies = new string[]{"ControlType", "EditAutocomplete", "IsUserControl"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = 0;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
								TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			// This is the same gate as MaxItems below. With EditAutocomplete 0 the property does
			// not apply, even for a non-user ControlType 2 item in UserMode 1.
			if(TypedCompare(propertyBag, "ControlType", 2) == 0 &&
					    TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 &&
				TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 &&
								TypedCompare(propertyBag, "IsUserControl", false) == 0) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// GetDefaultValue returns 0, so the first pair is the default choice. Keep that value
		/// present if the list changes.
		/// </summary>
		private static ValuesItem[] m_values = {new ValuesItem(0, "Begins with"), new ValuesItem(1, "Contains")};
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

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// A numeric setting defaulting to 5, gated exactly like FilterOperator: ControlType 2,
	/// EditAutocomplete non-zero, UserMode 1 and IsUserControl false.
	/// </summary>
	internal sealed class SDTITEMMaxItemsResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies = new[]{"ControlType", "EditAutocomplete", "IsUserControl"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			// The default is a boxed int 5. No IsValid is defined, so this class enforces no range
			// on the number.
			value = 5;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
								TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompare(propertyBag, "ControlType", 2) == 0 &&
					    TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 &&
				TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 &&
								TypedCompare(propertyBag, "IsUserControl", false) == 0) {
				return true;
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	

	/// <summary>
	/// A boolean setting defaulting to true, with a broad applicability rule that also covers
	/// controls that are not user controls.
	/// </summary>
	internal sealed class SDTITEMControlSortDescriptionResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies =
		{
			"IsUserControlWithFixedValues",
			"IsUserControlWithDynamicValues",
			"DataSourceFrom",
			"ControlType",
			"EditAutocomplete",
			"DataSourceFromEdit"
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			// Because && binds tighter than ||, this reads as (user control with fixed or dynamic
			// values AND DataSourceFrom of Values, Attributes or DataProvider) OR (ControlType 4,
			// ControlType 7, or ControlType 2 with EditAutocomplete non-zero and
			// DataSourceFromEdit Attributes). Example: ControlType 7 with no data source still
			// passes through the second branch.
			if(	(
					TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 ||
					TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) && 
				(
					TypedCompare(propertyBag, "DataSourceFrom", "Values") == 0 ||
					TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 ||
					TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0) || (
					TypedCompare(propertyBag, "ControlType", 4) == 0 ||
					TypedCompare(propertyBag, "ControlType", 7) == 0 || (
					TypedCompare(propertyBag, "ControlType", 2) == 0 &&
					TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 &&
					TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0))) {
				if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
					return true;
				}
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// A boolean setting defaulting to false. It applies only to non-user ControlType 2 items with
	/// EditAutocomplete non-zero and DataSourceFromEdit Attributes, in UserMode 1.
	/// </summary>
	internal sealed class SDTITEMCaseSensitiveResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies = new[]{"ControlType", "EditAutocomplete", "IsUserControl", "DataSourceFromEdit"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			// The boxed false is reported as the default whenever this property is resolved.
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
								TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompare(propertyBag, "ControlType", 2) == 0 &&
					    TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 &&
				TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 &&
								TypedCompare(propertyBag, "IsUserControl", false) == 0 && TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0) {
				return true;
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// An orientation choice stored as 0 or 1, defaulting to 1 (Vertical). It applies only to
	/// ControlType 1 items that are not user controls, in UserMode 1.
	/// </summary>
	internal sealed class SDTITEMControlDirectionResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver {

		private static string[] m_dependencies = new[]{"ControlType", "IsUserControl"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = 1;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
								TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			// Only ControlType 1 qualifies, so items of the other types compared elsewhere in this
			// file never get this property.
			if(TypedCompare(propertyBag, "ControlType", 1) == 0 &&
				TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 &&
								TypedCompare(propertyBag, "IsUserControl", false) == 0) {
				return true;
			}

			return false;
		}

		private static ValuesItem[] m_values = {new ValuesItem(0, "Horizontal"), new ValuesItem(1, "Vertical")};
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

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// Applies for ControlType 3 or 1 in UserMode 1. User controls are excluded by IsVisible, not
	/// by IsApplicable.
	/// </summary>
	internal sealed class SDTITEMControlTitleResolver : SDTITEMResourceResolverBase, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies = new[]{"ControlType", "IsUserControl"};

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
								TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			// Runs after the shared context test, so a user control that passes UserMode and
			// FormType is still hidden here.
			if(TypedCompare(propertyBag, "IsUserControl", true) == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompare(propertyBag, "ControlType", 3) == 0 || TypedCompare(propertyBag, "ControlType", 1) == 0) {
				if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
					return true;
				}
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// Applies to ControlType 3 items that are not user controls. This IsApplicable makes no
	/// UserMode test, unlike most resolvers in this file.
	/// </summary>
	internal sealed class SDTITEMControlCheckValueResolver : SDTITEMResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies = new[]{"IDEnumDefinedValues", "ControlType", "IsUserControl", "IsEnumerated"};

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
								TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value) {
			// An empty or null value is rejected only when ControlType is 3 and IsEnumerated is
			// not true. Example: ControlType 3, IsEnumerated true and value "" returns true, and
			// any non-3 ControlType also accepts an empty value.
			if(TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsEnumerated", true) != 0) {
				return false;
			}

			if(this.Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsEnumerated", true) != 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0) {
				if(TypedCompare(propertyBag, "ControlType", 3) == 0) {
					return true;				
				}
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// Uses the same visibility, validity and applicability rules as the check-value resolver
	/// above, with its own dependency array of the same names.
	/// </summary>
	internal sealed class SDTITEMControlUnCheckValueResolver : SDTITEMResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies = new[]{"IDEnumDefinedValues", "ControlType", "IsUserControl", "IsEnumerated"};

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
								TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value) {
			// As in the check-value resolver, an empty or null value fails only for a ControlType
			// 3 item whose IsEnumerated is not true.
			if(TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsEnumerated", true) != 0) {
				return false;
			}

			if(this.Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsEnumerated", true) != 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0) {
				if(TypedCompare(propertyBag, "ControlType", 3) == 0) {
					return true;				
				}
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// Applies to attribute-backed list-style items and to ControlType 2 edits backed by
	/// Attributes. It is hidden for user controls without dynamic values.
	/// </summary>
	internal sealed class SDTITEMControlWhereResolver : SDTITEMResourceResolverBase, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies =
		{
			"AttID",
			"ControlType",
			"IsUserControlWithDynamicValues",
			"DataSourceFrom",
			"DataSourceFromEdit",
			"EditAutocomplete",
			"InputType",
			"IsUserControl"
		};

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			// A user control without dynamic values is hidden. A user control with dynamic values,
			// or any item that is not a user control, stays visible once the context test passes.
			if(TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0 && TypedCompare(propertyBag, "IsUserControl", true) == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			// UserMode is tested first. By precedence the item rule is then (ControlType 4,
			// ControlType 7 or dynamic values, AND DataSourceFrom Attributes) OR (ControlType 2
			// AND DataSourceFromEdit Attributes AND EditAutocomplete or InputType non-zero).
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
				if(	(
						TypedCompare(propertyBag, "ControlType", 4) == 0 ||
						TypedCompare(propertyBag, "ControlType", 7) == 0 ||
						TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) &&
				    TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 ||
					TypedCompare(propertyBag, "ControlType", 2) == 0 &&
				    TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 &&
						(		TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 ||
							TypedCompare(propertyBag, "InputType", 0) != 0)) {
					return true;
				}
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// Applicability matches ControlWhere, except that dynamic-value user controls do not qualify
	/// through the DataSourceFrom branch. Visibility has no user-control test.
	/// </summary>
	internal sealed class SDTITEMControlRestrictedByResolver : SDTITEMResourceResolverBase, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies =
		{
			"DataSourceFrom",
			"ControlType",
			"DataSourceFromEdit",
			"EditAutocomplete",
			"InputType"
		};

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
								TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			// Precedence groups this as (DataSourceFrom Attributes and ControlType 4 or 7) or
			// (DataSourceFromEdit Attributes, ControlType 2, and EditAutocomplete or InputType
			// non-zero). Example: ControlType 4 with DataSourceFromEdit Attributes fails both
			// branches.
			if(	TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 &&
				(	TypedCompare(propertyBag, "ControlType", 4) == 0 ||
					TypedCompare(propertyBag, "ControlType", 7) == 0) ||
				TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 &&
				TypedCompare(propertyBag, "ControlType", 2) == 0 &&
				(	TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 ||
					TypedCompare(propertyBag, "InputType", 0) != 0)) {
				if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
					return true;
				}
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	/// <summary>
	/// Read-only for standard variables and hidden for several control types and for user controls.
	/// Unlike the rest of the file, it applies when UserMode is 0.
	/// </summary>
	internal sealed class SDTITEMcountResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver {

		private static string[] m_dependencies = new[]{"ControlType", "IsUserControl", "IsStandardVariable"};

		public bool IsReadOnly(IPropertyBag propertyBag) {
			// Only IsStandardVariable being true makes the property read-only; visibility and
			// applicability are decided separately.
			if(TypedCompare(propertyBag, "IsStandardVariable", true) == 0) {
				return true;
			}

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
								TypedCompareFromContext(propertyBag, "FormType", "Text") == 0) {
				return false;
			}

			// Any of ControlType 1, 2, 3 or 20 hides the property. Other types fall through to the
			// user-control test below.
			if(TypedCompare(propertyBag, "ControlType", 2) == 0 ||TypedCompare(propertyBag, "ControlType", 3) == 0 ||TypedCompare(propertyBag, "ControlType", 1) == 0 || TypedCompare(propertyBag, "ControlType", 20) == 0) {
				return false;
			}

			if(TypedCompare(propertyBag, "IsUserControl", true) == 0) {
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag) {
			// Applicability depends only on the context UserMode being 0; no item property is
			// consulted.
			if(TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) {
				return true;
			}

			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}

	}
}
