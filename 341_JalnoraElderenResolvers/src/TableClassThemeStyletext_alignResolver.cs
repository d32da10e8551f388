/*
 * Offers a fixed table of five text alignment pairs and converts between names and values by
 * passing it to the base class helpers GetValue and GetName. GetValues does not read its property
 * bag, so the list is identical across calls and instances.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableClassThemeStyletext_alignResolver : TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Shared by every instance; the first pair is two empty strings and each other pair
		/// repeats its keyword.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
			new ValuesItem("center", "center"),
			new ValuesItem("justify", "justify"),
		};
		
		/// <summary>
		/// The propertyBag parameter is unused; the same static array object is returned each time.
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

		/// <summary>
		/// Constant false, whatever the state.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
