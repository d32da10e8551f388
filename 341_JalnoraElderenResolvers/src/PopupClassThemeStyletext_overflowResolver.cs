/*
 * Holds a short fixed list of choices for one popup theme style property and converts names and
 * values through the base helpers over that list. It has no dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class PopupClassThemeStyletext_overflowResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Shared static table; the two strings match in every entry.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("clip", "clip"),
				new ValuesItem("ellipsis", "ellipsis")
			};

		#region IValuesResolver Members

		/// <summary>
		/// The argument is ignored, and the shared array is returned.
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
