/*
 * Offers a Horizontal/Vertical choice for control direction, stored as 0 and 1, with a default of
 * 1. The property shows when context UserMode is "1" and FormType is not "Text". It applies only
 * to a non-user control of ControlType 1 in that same UserMode. Value-to-name conversions use base
 * helpers over the static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTControlDirectionResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Stored values are integers; the default 1 set in GetDefaultValue maps to "Vertical"
		/// here.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[]
		{
			new ValuesItem(0, "Horizontal"),
			new ValuesItem(1, "Vertical"),
		};

		private static string[] m_dependencies =
			new string[] { "ControlType", "IsUserControl" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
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
			// UserMode is checked again here, so applicability holds or fails on its own without
			// relying on IsVisible.
			if ((TypedCompare(propertyBag, "ControlType", 1) == 0) &&
				(CompareFromContext(propertyBag, "UserMode", "1") == 0) &&
				(TypedCompare(propertyBag, "IsUserControl", false) == 0))
			{
				return true;
			}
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
			return m_dependencies;
		}

		#endregion
	}

}
