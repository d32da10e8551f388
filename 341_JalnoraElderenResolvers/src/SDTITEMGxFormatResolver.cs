/*
 * Controls a GxFormat setting that holds a number from 0 to 3. The setting is editable and visible
 * only when ControlType is 2. Outside that case it is read-only and hidden, and the value 0 is
 * reported invalid. GetValues filters the fixed table through IsValid, so the offered choices
 * follow the same ControlType rule. The name and value lookups use the full, unfiltered table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMGxFormatResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is 0, the entry labeled "Text". IsValid rejects 0 whenever ControlType
			// is not 2.
			value= 0;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Any ControlType other than 2 locks the value. Example: ControlType 3 gives true, and
			// ControlType 2 gives false.
			if (TypedCompare(propertyBag, "ControlType", 2) != 0)
			{
				return true;
			}
    		return false;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 14) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "ControlType", 999) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 45) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "ControlType", 2) != 0)
			{
				return false;
			}
			else if (TypedCompareFromContext(propertyBag, "isAttribute", false) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 93) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 92) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 112) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Rejects a value only when it compares equal to 0 and ControlType is not 2. Example:
			// with ControlType 1, the value 0 is invalid and 1 is valid; with ControlType 2, all
			// four values pass.
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "ControlType", 2) != 0)
			{
				return false;
			}
			return true;
		}

		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem(0, "Text"), new ValuesItem(1, "HTML"), new ValuesItem(2, "Raw HTML"), new ValuesItem(3, "Text with meaningful spaces")};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The delegate captures propertyBag, so each table entry is checked against the
			// current bag's ControlType.
			return Jalnora.Elderen.Common.Resolvers.ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}

		/// <summary>
		/// Looks up the full m_values table, so a name is resolved even when GetValues would filter
		/// it out.
		/// </summary>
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

		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType", "AttID"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
