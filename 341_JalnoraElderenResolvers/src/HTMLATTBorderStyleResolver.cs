/*
 * Describes a three-choice property whose allowed values and default depend on AttType, ReadOnly
 * and layout state. GetDefaultValue and IsValid encode the same three cases: AttType 7 uses 1, and
 * a non-abstract ControlType 2 control uses 0 when read-only and 2 when editable. GetValues
 * filters the fixed table through IsValid, so the list offers only the values those cases permit.
 * The property is never visible. It applies only to ControlType 2 controls that are in UserMode 0
 * or are not abstract layout controls.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTBorderStyleResolver :HTMLATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Cases are tried in order and the first match wins. When none matches, for example for an
		/// abstract layout control, value is set to 2 but the method returns false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
			{
				value = 1;
				return true;
			}else if(TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && TypedCompare(propertyBag, "ControlType", 2) == 0 && 
				TypedCompare(propertyBag, "AttType", 7) != 0 && TypedCompare(propertyBag, "ReadOnly", true) == 0)
			{
				value = 0;
				return true;
			}
			else if(TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && TypedCompare(propertyBag, "ControlType", 2) == 0 && 
				TypedCompare(propertyBag, "AttType", 7) != 0 && TypedCompare(propertyBag, "ReadOnly", false) == 0)
			{
				value = 2;
				return true;
			}else
			{
				value = 2;
				return false;
			}

		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion
		#region IValidResolver Members

		/// <summary>
		/// Each rule rejects one value for one case. For example, an editable, non-abstract
		/// ControlType 2 control with AttType 5 rejects 1 and 0, leaving only 2. Outside all three
		/// cases every value passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "AttType", 7) == 0)
				return false;
			if (TypedCompare(propertyBag, value, 2) == 0 && TypedCompare(propertyBag, "AttType", 7) == 0)
				return false;
			if (TypedCompare(propertyBag, value, 1) == 0 && TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && TypedCompare(propertyBag, "ControlType", 2) == 0 && 
				TypedCompare(propertyBag, "AttType", 7) != 0 && TypedCompare(propertyBag, "ReadOnly", true) == 0)
				return false;
			if (TypedCompare(propertyBag, value, 2) == 0 && TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && TypedCompare(propertyBag, "ControlType", 2) == 0 && 
				TypedCompare(propertyBag, "AttType", 7) != 0 && TypedCompare(propertyBag, "ReadOnly", true) == 0)
				return false;
			if (TypedCompare(propertyBag, value, 1) == 0 && TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && TypedCompare(propertyBag, "ControlType", 2) == 0 && 
				TypedCompare(propertyBag, "AttType", 7) != 0 && TypedCompare(propertyBag, "ReadOnly", false) == 0)
				return false;
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0 && TypedCompare(propertyBag, "ControlType", 2) == 0 && 
				TypedCompare(propertyBag, "AttType", 7) != 0 && TypedCompare(propertyBag, "ReadOnly", false) == 0)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) == 0)
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
					return true;
			}
			return false;
		}
		#endregion
		#region IValuesResolver Members
		/// <summary>
		/// Each item pairs a stored int with its display name; GetValueFromName and
		/// GetNameFromValue map through this table.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem(0, "None"),
			new ValuesItem(1, "Single"),
			new ValuesItem(2, "3D")
		};
		private static string[] m_dependencies = { "ControlType", "IsAbstractLayoutControl", "AttType", "ReadOnly" };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{ 
			// Runs IsValid on each item against the current bag, so when one of the three cases
			// matches, the list shrinks to the single value that case allows.
			return ResolverBase.Where(m_values, v => IsValid(propertyBag, v.Value));
		}
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }
		#endregion
	}
}
