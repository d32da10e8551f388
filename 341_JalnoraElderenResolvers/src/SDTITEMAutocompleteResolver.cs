/*
 * Holds three resolvers for edit-field settings. The autocomplete resolver proposes true as a
 * default for text-like attribute types only when EditAutocomplete is None and IsPassword is not
 * true. Its IsVisible and IsValid use that same pair of conditions. The password resolver shows
 * its option only for regular Edit controls on suitable data types and applies it to non-formula
 * attributes. The hint resolver applies only when IsPassword is true.
 */
using System;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAutocompleteResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "EditAutocomplete", "IsPassword", "AttType", "ControlType", "idIsSDControl" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Both conditions gate the default. For example, EditAutocomplete None, IsPassword
			// false and AttType Url give value true and a return of true.
			if (TypedCompare(propertyBag, PropertyNames.EditAutocomplete, AutocompleteOptions.None) == 0 &&
				TypedCompare(propertyBag, PropertyNames.IsPassword, true) != 0)
			{
				// Apply only to character-typed, email and URL attributes
				if ((TypedCompare(propertyBag, PropertyNames.AttType, ParmType.VarChar) == 0) || 
					(TypedCompare(propertyBag, PropertyNames.AttType, ParmType.LongVarChar) == 0) ||
					(TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Url) == 0) ||
					(TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Character) == 0) ||
					(TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Email) == 0)
					)
				{
					value = true;
					return true;
				}
			}
			// Every other case ends here with false in both the value and the return, including a
			// password field or a Boolean attribute.
			value = false;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, PropertyNames.EditAutocomplete, AutocompleteOptions.None) != 0 ||
				TypedCompare(propertyBag, PropertyNames.IsPassword, true) == 0)
				return false;

			return true;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// Only a proposed value equal to true is checked, and any other value is always accepted.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, true) == 0)
			{
				if (TypedCompare(propertyBag, PropertyNames.EditAutocomplete, AutocompleteOptions.None) != 0 ||
					TypedCompare(propertyBag, PropertyNames.IsPassword, true) == 0)
					return false;
			}
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// ReadOnly is read through the context helper rather than from the item's own
			// properties. The setting applies to a non-read-only Edit control that is either not
			// an SD control or is in visual mode.
			if (TypedCompareFromContext(propertyBag, PropertyNames.ReadOnly, true) != 0 &&
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.Edit) == 0)
			{
				if (TypedCompare(propertyBag, PropertyNames.idIsSDControl, false) == 0 ||
					TypedCompareFromContext<UserModes>(propertyBag, PropertyNames.UserMode, UserModes.Visual) == 0)
					return true;
			}
			return false;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }
	}

	internal sealed class SDTITEMIsPasswordResolver : SDTITEMResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The checks run in order and the first failing one hides the option, so a non-Edit
			// control returns false before the attribute type or the user-control flag is read.
			if (TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.Edit) != 0)
				return false;
			// There is no need to show this option in some data types
			if (TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Bitmap) == 0 ||
				TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Boolean) == 0 ||
				TypedCompare(propertyBag, PropertyNames.AttType, ParmType.DateTime) == 0 ||
				TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Time) == 0 ||
				TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Blob) == 0 ||
				TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Datetime_ms) == 0
				)
			{
				return false;
			}
			// But only for regular edits (i.e., not user controls)
			if (TypedCompare(propertyBag, PropertyNames.IsUserControl, true) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Applies whenever idATTISFORMULA does not compare equal to true.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, PropertyNames.idATTISFORMULA, true) != 0)
				return true;

			return false;
		}

		#endregion

		private static string[] m_dependencies = new string[] { "idATTISFORMULA", "ControlType", "AttType", "IsUserControl" };

		public string[] GetDependencies() { return m_dependencies; }
	}

	internal sealed class SDTITEMidEnableShowPasswordHintResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Applies only when IsPassword compares equal to true, which is also its sole listed
		/// dependency.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, PropertyNames.IsPassword, true) == 0)
				return true;

			return false;
		}

		#endregion

		private static string[] m_dependencies = new string[] { "IsPassword" };

		public string[] GetDependencies() { return m_dependencies; }
	}
}
