/*
 * Offers a "Begins with" or "Contains" filter choice, stored as 0 and 1 and defaulting to 0. It
 * shows from context alone. It applies to a non-user control of ControlType 2 with nonzero
 * EditAutocomplete in UserMode "1", the same rule as the max-items property. Name and value
 * conversions go through base helpers over the static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTFilterOperatorResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Values are integers; the default 0 from GetDefaultValue is "Begins with".
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[]
		{
			new ValuesItem(0, "Begins with"),
			new ValuesItem(1, "Contains"),
		};

		private static string[] m_dependencies =
			new string[] { "ControlType", "EditAutocomplete", "IsUserControl" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((CompareFromContext(propertyBag, "UserMode", "1") != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any one failing test rejects; for example, EditAutocomplete 0 returns false even for
			// a ControlType 2 non-user control.
			if ((TypedCompare(propertyBag, "ControlType", 2) == 0) && 
				(TypedCompare(propertyBag, "EditAutocomplete", 0) != 0) && 
				(CompareFromContext(propertyBag, "UserMode", "1") == 0) &&
				(TypedCompare(propertyBag, "IsUserControl", false) == 0))
			{
				return true;
			}
			return false;
		}

		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// Returns the shared static array for every bag, so the choice set never varies.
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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

}
