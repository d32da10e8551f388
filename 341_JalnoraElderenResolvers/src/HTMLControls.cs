/*
 * Each sealed class here answers, for one property of a control in an editor, whether it applies,
 * whether it is shown, whether a value is valid, and what its default and allowed values are, by
 * reading other properties from an IPropertyBag through comparison helpers of
 * HTMLATTResourceResolverBase. The code treats a helper result of 0 as a match. IsApplicable
 * combines tests on data source, control type, autocomplete mode, input type and user-control
 * flags with a UserMode read from the context. Every IsVisible first hides the property unless
 * UserMode is Developer and FormType is not "Text". No class keeps instance state: the dependency
 * arrays and value tables are static.
 */
using System.Collections.Generic;
using System.Drawing.Design;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Applies only when DataSourceFrom is "DataProvider", the control is a user control with
	/// dynamic values or a Grid or SDT control, and the context UserMode is Developer. IsValid only
	/// rejects a value that Compare matches against null.
	/// </summary>
	internal sealed class HTMLATTDataProviderResolver : HTMLATTResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// These are the bag properties that IsApplicable reads. UserMode and FormType come from
		/// the context, so they are not listed.
		/// </summary>
		static private string[] m_dependencies = new string[] { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType" };

		/// <summary>
		/// Returns false on the first context test that fails: UserMode is not Developer, or
		/// CompareFromContext matches FormType to "Text". FormType uses the untyped compare, while
		/// UserMode is compared as an int.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A value that Compare finds equal to null makes the property invalid. Any other
			// value, including an empty string, passes.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The three tests are nested, so they act as one conjunction. For example,
			// DataSourceFrom "DataProvider", ControlType Grid and IsUserControlWithDynamicValues
			// false passes the middle test on Grid alone, and the result then depends only on
			// UserMode.
			if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)
			{
				if ((TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) || (TypedCompare(propertyBag, "ControlType", (int)eControlType.Grid) == 0) || (TypedCompare(propertyBag, "ControlType", (int)eControlType.SDT) == 0))
				{
					if (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0)
					{
						return true;
					}
				}
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// This is the edit-control counterpart of the class above. It is keyed on DataSourceFromEdit
	/// alone rather than on DataSourceFrom and the control type.
	/// </summary>
	internal sealed class HTMLATTDataProviderEditResolver : HTMLATTResourceResolverBase, IValidResolver
	{
		static private string[] m_dependencies = new string[] { "DataSourceFromEdit" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both parts are joined by &&, so a "DataProvider" source outside Developer mode still
			// yields false.
			if ((TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0) && (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0))
			{
				return true;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Uses the same applicability and visibility rules as HTMLATTDataProviderResolver but does not
	/// implement IValidResolver, so it offers no IsValid check.
	/// </summary>
	internal sealed class HTMLATTDataProviderParametersResolver : HTMLATTResourceResolverBase
	{
		static private string[] m_dependencies = new string[] { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)
			{
				if ((TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) || (TypedCompare(propertyBag, "ControlType", (int)eControlType.Grid) == 0) || (TypedCompare(propertyBag, "ControlType", (int)eControlType.SDT) == 0))
				{
					if (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0)
					{
						return true;
					}
				}
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Uses the same rules as HTMLATTDataProviderEditResolver, without an IsValid check.
	/// </summary>
	internal sealed class HTMLATTDataProviderParametersEditResolver : HTMLATTResourceResolverBase
	{
		static private string[] m_dependencies = new string[] { "DataSourceFromEdit" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0) && (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0))
			{
				return true;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Decides the values property of a control. It also implements IReadOnlyResolver, and it is
	/// the only class here whose IsVisible tests more than the context.
	/// </summary>
	internal sealed class HTMLATTControlValuesResolver : HTMLATTResourceResolverBase, IReadOnlyResolver
	{
		/// <summary>
		/// These names cover what IsReadOnly, IsVisible and IsApplicable read from the bag.
		/// </summary>
		static private string[] m_dependencies = new string[] { "ControlType", "AttType", "IsUserControl", "IsUserControlWithFixedValues", "DataSourceFrom", "IsEnumerated" };

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The property is read-only only when IsEnumerated matches true. Any other outcome
			// leaves it editable.
			if (TypedCompare(propertyBag, "IsEnumerated", true) == 0)
				return true;

			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			// A user control without fixed values is hidden. For example, IsUserControl true and
			// IsUserControlWithFixedValues false returns false here.
			if ((TypedCompare(propertyBag, "IsUserControlWithFixedValues", false) == 0) && (TypedCompare(propertyBag, "IsUserControl", true) == 0))
				return false;

			// A user control with fixed values is shown only when its DataSourceFrom is "Values".
			// For example, fixed values with DataSourceFrom "DataProvider" returns false.
			if ((TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0) && (TypedCompare(propertyBag, "DataSourceFrom", "Values") != 0))
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The two branches are joined by ||. The IsUserControl branch alone makes the property
			// applicable without the UserMode or AttType tests. The other branch needs an Auto,
			// SDC or ComboBox control in Developer mode whose AttType is not BLOB_BITMAP. For
			// example, a ComboBox with AttType BLOB_BITMAP that is not a user control yields
			// false.
			if (
					(
						((TypedCompare(propertyBag, "ControlType", (int)eControlType.Auto) == 0) ||
							(TypedCompare(propertyBag, "ControlType", (int)eControlType.SDC) == 0) ||
							(TypedCompare(propertyBag, "ControlType", (int)eControlType.ComboBox) == 0)) &&
						(TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0) &&
						(TypedCompare(propertyBag, "AttType", (int)eDBType.BLOB_BITMAP) != 0)
					) ||
					(TypedCompare(propertyBag, "IsUserControl", true) == 0)
			  )
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	};

	/// <summary>
	/// Decides the item-values property when data comes from "Attributes", either through
	/// DataSourceFrom or, for Edit controls, through DataSourceFromEdit.
	/// </summary>
	internal sealed class HTMLATTControlItemValuesResolver : HTMLATTResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Lists the six bag properties tested in IsApplicable.
		/// </summary>
		static private string[] m_dependencies = new string[] { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType", "EditAutocomplete", "InputType", "DataSourceFromEdit" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Branch one: DataSourceFrom is "Attributes" with dynamic values, Grid, SDT, or an
			// Edit control whose EditAutocomplete is not No or whose InputType is nonzero. Branch
			// two: DataSourceFromEdit is "Attributes" with the same Edit test. For example, an
			// Edit control with EditAutocomplete No and InputType 0 fails both branches.
			if ((
					(TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0) &&
					(
						(TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) ||
						(TypedCompare(propertyBag, "ControlType", (int)eControlType.Grid) == 0) ||
						(TypedCompare(propertyBag, "ControlType", (int)eControlType.SDT) == 0) ||
						(
							(TypedCompare(propertyBag, "ControlType", (int)eControlType.Edit) == 0) &&
							((TypedCompare(propertyBag, "EditAutocomplete", (int)eAutocomplete.No) != 0) || (TypedCompare(propertyBag, "InputType", 0) != 0))
						)
					)
				)					
			||
					(
						(TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0) &&
						(TypedCompare(propertyBag, "ControlType", (int)eControlType.Edit) == 0) &&
						((TypedCompare(propertyBag, "EditAutocomplete", (int)eAutocomplete.No) != 0) || (TypedCompare(propertyBag, "InputType", 0) != 0))
					)
			  )
			{
				// UserMode is tested only after either branch has matched, so Developer mode is
				// required in both cases.
				if (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0)
				{
					return true;
				}
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Uses the same DataProvider applicability as HTMLATTDataProviderResolver, but IsValid is
	/// stricter.
	/// </summary>
	internal sealed class HTMLATTDPItemValuesFieldSpecifierResolver : HTMLATTResourceResolverBase, IValidResolver
	{
		static private string[] m_dependencies = new string[] { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The null test runs first.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			// The second test also rejects the empty string, which the null test does not catch. A
			// value must therefore be neither null nor "".
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)
			{
				if ((TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) || (TypedCompare(propertyBag, "ControlType", (int)eControlType.Grid) == 0) || (TypedCompare(propertyBag, "ControlType", (int)eControlType.SDT) == 0))
				{
					if (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0)
					{
						return true;
					}
				}
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Edit-control variant of the field specifier, keyed on DataSourceFromEdit being
	/// "DataProvider".
	/// </summary>
	internal sealed class HTMLATTDPItemValuesFieldSpecifierEditResolver : HTMLATTResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Lists the bag properties tested by IsApplicable.
		/// </summary>
		static private string[] m_dependencies = new string[] { "DataSourceFromEdit", "ControlType", "EditAutocomplete", "InputType" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Rejects null first, then the empty string.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Needs an Edit control whose source is "DataProvider" and whose EditAutocomplete is
			// not No or whose InputType is nonzero. For example, EditAutocomplete No with
			// InputType 0 fails before UserMode is even tested.
			if (
					(TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0) &&
					(TypedCompare(propertyBag, "ControlType", (int)eControlType.Edit) == 0) &&
					((TypedCompare(propertyBag, "EditAutocomplete", (int)eAutocomplete.No) != 0) || (TypedCompare(propertyBag, "InputType", 0) != 0))
				)
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0)
				{
					return true;
				}
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Shares applicability with HTMLATTDPItemValuesFieldSpecifierResolver and rejects null or
	/// empty values the same way.
	/// </summary>
	internal sealed class HTMLATTDPItemDescriptionFieldSpecifierResolver : HTMLATTResourceResolverBase, IValidResolver
	{
		static private string[] m_dependencies = new string[] { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Rejects null first, then the empty string.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)
			{
				if ((TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) || (TypedCompare(propertyBag, "ControlType", (int)eControlType.Grid) == 0) || (TypedCompare(propertyBag, "ControlType", (int)eControlType.SDT) == 0))
				{
					if (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0)
					{
						return true;
					}
				}
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Edit-control description field specifier with a narrower test than its values counterpart.
	/// </summary>
	internal sealed class HTMLATTDPItemDescriptionFieldSpecifierEditResolver : HTMLATTResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// EditAutocomplete is absent here because IsApplicable does not read it.
		/// </summary>
		static private string[] m_dependencies = new string[] { "DataSourceFromEdit", "ControlType", "InputType" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Rejects null first, then the empty string.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Only a nonzero InputType opens this property. Autocomplete mode is not consulted, so
			// an autocompleting Edit control with InputType 0 yields false.
			if (
					(TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0) &&
					(TypedCompare(propertyBag, "ControlType", (int)eControlType.Edit) == 0) &&
					(TypedCompare(propertyBag, "InputType", 0) != 0)
				)
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0)
				{
					return true;
				}
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Decides the item-description property for "Attributes" sources.
	/// </summary>
	internal sealed class HTMLATTControlItemDescriptionResolver : HTMLATTResourceResolverBase, IValidResolver
	{
		static private string[] m_dependencies = new string[] { "DataSourceFrom", "ControlType", "IsUserControlWithDynamicValues", "DataSourceFromEdit", "InputType" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only a value matching null is invalid.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The first branch needs DataSourceFrom "Attributes" with a Grid, SDT or
			// dynamic-values user control. The second needs DataSourceFromEdit "Attributes" on an
			// Edit control with a nonzero InputType. Unlike the item-values class, autocomplete
			// mode plays no part.
			if (
					(
						(TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0) &&
						(
							(TypedCompare(propertyBag, "ControlType", (int)eControlType.Grid) == 0) ||
							(TypedCompare(propertyBag, "ControlType", (int)eControlType.SDT) == 0) ||
							(TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0)
						)
					) ||
					(
						(TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0) &&
						(TypedCompare(propertyBag, "ControlType", (int)eControlType.Edit) == 0) &&
						(TypedCompare(propertyBag, "InputType", 0) != 0)
					)
				)
			{
				// Developer mode is required after either branch has matched.
				if (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0)
				{
					return true;
				}
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Offers a fixed table of three autocomplete modes and a default for Edit controls.
	/// </summary>
	internal sealed class HTMLATTEditAutocompleteResolver : HTMLATTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Holds pairs of a numeric value and a display name. GetValueFromName and GetNameFromValue
		/// map between the two by passing this array to the base GetValue and GetName.
		/// </summary>
		readonly static private ValuesItem[] m_values =
		{
			new ValuesItem(0, "No"),
			new ValuesItem(1, "OnRequest"),
			new ValuesItem(2, "Incremental")
		};
		/// <summary>
		/// Only ControlType and IsUserControl are read by IsApplicable. The remaining names are not
		/// read in this class.
		/// </summary>
		static private string[] m_dependencies = new string[] { "AttID", "InputType", "ControlItemDescription", "ControlType", "IsUserControl" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is 0 in every case, and the method always reports that a default exists.
			value = 0;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;

		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Needs an Edit control that is not a user control, in Developer mode, with the
			// context value idATTISFORMULA not matching true. That context value is not in
			// m_dependencies.
			if (
							(TypedCompare(propertyBag, "ControlType", (int)eControlType.Edit) == 0) &&
							(TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0) &&
							(TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0) &&
							(TypedCompare(propertyBag, "IsUserControl", false) == 0)
						)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the same static table whatever the bag holds.
		/// </summary>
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
	/// Has the same applicability as HTMLATTDataProviderEditResolver: the Edit data source is
	/// "DataProvider" and the mode is Developer.
	/// </summary>
	internal sealed class HTMLATTGetDescriptionByKeyProcedureResolver : HTMLATTResourceResolverBase, IValidResolver
	{
		static private string[] m_dependencies = new string[] { "DataSourceFromEdit" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only a value matching null is invalid.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0) && (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0))
			{
				return true;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Uses the same rules as the procedure resolver above, without IValidResolver.
	/// </summary>
	internal sealed class HTMLATTGetDescriptionByKeyProcedureParametersResolver : HTMLATTResourceResolverBase
	{
		static private string[] m_dependencies = new string[] { "DataSourceFromEdit" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0) && (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0))
			{
				return true;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Offers a two-entry filter-operator table for autocompleting Edit controls.
	/// </summary>
	internal sealed class HTMLATTFilterOperatorResolver : HTMLATTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Value 0 is paired with "Begins with" and 1 with "Contains". Lookups in both directions
		/// go through the base GetValue and GetName.
		/// </summary>
		readonly static private ValuesItem[] m_values =
		{
			new ValuesItem(0, "Begins with"),
			new ValuesItem(1, "Contains")
		};

		static private string[] m_dependencies = new string[] { "ControlType", "EditAutocomplete", "IsUserControl", "isVariable" };

		/// <summary>
		/// The value is set to 0 on both paths. Only the returned flag differs: it is true when
		/// isVariable matches true and false otherwise.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = 0;
				return true;
			}
			else
			{
				value = 0;
				return false;
			}
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;

		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Needs an Edit control that is not a user control, with EditAutocomplete other than
			// No, in Developer mode.
			if (
							(TypedCompare(propertyBag, "ControlType", (int)eControlType.Edit) == 0) &&
							(TypedCompare(propertyBag, "EditAutocomplete", (int)eAutocomplete.No) != 0) &&
							(TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0) &&
							(TypedCompare(propertyBag, "IsUserControl", false) == 0)
						)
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
	/// Holds the item limit for autocompleting Edit controls.
	/// </summary>
	internal sealed class HTMLATTMaxItemsResolver : HTMLATTResourceResolverBase, IDefaultResolver
	{
		static private string[] m_dependencies = new string[] { "ControlType", "EditAutocomplete", "IsUserControl" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is 5 whatever the bag holds, and a default is always reported.
			value = 5;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;

		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Uses the same four conditions as HTMLATTFilterOperatorResolver.IsApplicable.
			if (
							(TypedCompare(propertyBag, "ControlType", (int)eControlType.Edit) == 0) &&
							(TypedCompare(propertyBag, "EditAutocomplete", (int)eAutocomplete.No) != 0) &&
							(TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0) &&
							(TypedCompare(propertyBag, "IsUserControl", false) == 0)
						)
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
	/// Controls whether descriptions are sorted, for list-style controls and autocompleting Edit
	/// controls.
	/// </summary>
	internal sealed class HTMLATTControlSortDescriptionResolver : HTMLATTResourceResolverBase, IDefaultResolver
	{
		static private string[] m_dependencies = new string[] { "IsUserControlWithFixedValues", "IsUserControlWithDynamicValues", "DataSourceFrom", "ControlType", "EditAutocomplete", "DataSourceFromEdit", "isVariable" };

		/// <summary>
		/// The value is true on both paths. The flag is true only when isVariable matches true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = true;
				return true;
			}
			else
			{
				value = true;
				return false;
			}
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;

		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Branch one: a user control with fixed or dynamic values whose DataSourceFrom is
			// "Values", "Attributes" or "DataProvider". Branch two: a Grid or SDT control, or an
			// Edit control with autocomplete on and DataSourceFromEdit "Attributes". For example,
			// fixed values with DataSourceFrom "Values" passes branch one, and UserMode then
			// decides.
			if (
					(
							(TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 || TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) &&
							(TypedCompare(propertyBag, "DataSourceFrom", "Values") == 0 || TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 || TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)
					)
					||
					(
							(TypedCompare(propertyBag, "ControlType", (int)eControlType.Grid) == 0) ||
							(TypedCompare(propertyBag, "ControlType", (int)eControlType.SDT) == 0) ||
							(
								(TypedCompare(propertyBag, "ControlType", (int)eControlType.Edit) == 0) &&
								(TypedCompare(propertyBag, "EditAutocomplete", (int)eAutocomplete.No) != 0) &&
								(TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0)
							)
					)
			  )
			{
				// Developer mode is required after either branch has matched.
				if (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0)
				{
					return true;
				}
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

	/// <summary>
	/// Holds the case-sensitivity flag for autocompleting Edit controls fed from "Attributes".
	/// </summary>
	internal sealed class HTMLATTCaseSensitiveResolver : HTMLATTResourceResolverBase, IDefaultResolver
	{
		static private string[] m_dependencies = new string[] { "ControlType", "EditAutocomplete", "IsUserControl", "DataSourceFromEdit", "isVariable" };

		/// <summary>
		/// The value is false on both paths. The flag is true only when isVariable matches true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = false;
				return true;
			}
			else
			{
				value = false;
				return false;
			}
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Check if something else to show
			if ((TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
				return false;

			return true;

		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Uses the conditions of HTMLATTFilterOperatorResolver plus one more:
			// DataSourceFromEdit must be "Attributes". An autocompleting Edit control with a
			// "DataProvider" source therefore yields false.
			if (
						(TypedCompare(propertyBag, "ControlType", (int)eControlType.Edit) == 0) &&
						(TypedCompare(propertyBag, "EditAutocomplete", (int)eAutocomplete.No) != 0) &&
						(TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Developer) == 0) &&
						(TypedCompare(propertyBag, "IsUserControl", false) == 0) && 
						(TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0)
						
				)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	};

}
