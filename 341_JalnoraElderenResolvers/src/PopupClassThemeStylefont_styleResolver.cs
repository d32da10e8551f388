/*
 * Gives one popup theme style property a fixed list of choices and converts in both directions
 * with the base GetValue and GetName helpers over that list. There are no dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylefont_styleResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static and shared; each entry repeats its string in both positions.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("normal", "normal"),
				new ValuesItem("italic", "italic"),
				new ValuesItem("oblique", "oblique")
			};

		#region IValuesResolver Members

		/// <summary>
		/// Ignores the property bag and returns the shared array.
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
