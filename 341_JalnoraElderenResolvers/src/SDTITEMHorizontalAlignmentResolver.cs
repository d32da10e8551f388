/*
 * Controls a horizontal alignment property with a fixed choice of "left", "center" or "right", and
 * a default of "left". It hides the property for a set of AttType codes, for user controls, for
 * ControlType 999 and ControlType 3, and for abstract layout controls in UserMode 1. GetValues
 * returns the whole table, unfiltered. The name and value lookups go through the base GetValue and
 * GetName over the same table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMHorizontalAlignmentResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the lowercase stored value "left". "Left" is its display label in
			// m_values.
			value= "left";
			return true;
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
			else if (TypedCompare(propertyBag, "ControlType", 3) == 0)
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
			else if (TypedCompareFromContext(propertyBag, "IsAbstractLayoutControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return false;
			}

    		return true;
		}

		/// <summary>
		/// Each entry pairs a stored lowercase value with a capitalized label, for example "center"
		/// with "Center".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("left", "Left"), new ValuesItem("center", "Center"), new ValuesItem("right", "Right")};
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

		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType", "AttID"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
