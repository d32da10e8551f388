/*
 * Provides a fixed list of choices for one popup theme style property and converts names and
 * values through the base helpers over that list. No dependencies are reported.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylewhite_spaceResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Shared static table; each entry has the same string in both positions.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("normal", "normal"),
				new ValuesItem("pre", "pre"),
				new ValuesItem("nowrap", "nowrap"),
			};

		#region IValuesResolver Members

		/// <summary>
		/// Ignores the bag, so every call returns the same array instance.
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
		/// Constant false.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

        public string[] GetDependencies()
        {
            return null;
		}
        #endregion
	}
}
