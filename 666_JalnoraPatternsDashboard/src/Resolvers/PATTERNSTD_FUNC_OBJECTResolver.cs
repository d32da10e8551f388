/*
 * Supplies a fixed list of three choices for a standard-functions setting, defaults to the "UMPV"
 * entry, and converts between names and values through the base class helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
	/// <summary>
	/// Resolvers for a Standard Functions property.
	/// </summary>
	internal sealed class PATTERNSTD_FUNC_OBJECTResolver : ResolverBase, IDefaultResolver
	{
		/// <summary>
		/// One static array shared by every instance; GetValues returns this same array rather than
		/// a copy.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("UMPV", "Use Environment property value"),
																							new ValuesItem("Yes", "Only standard functions"),
																							new ValuesItem("No", "Allow non-standard functions")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Uses the same string as the first entry, so the default matches one of the listed
			// items.
			value = "UMPV";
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
			// Returns null rather than an empty array, so callers must handle null.
			return null;
		}
	}
}
