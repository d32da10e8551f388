/*
 * Gives one popup theme style property a fixed set of choices and converts both ways with the base
 * class helpers applied to that set. GetDependencies returns null.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyletext_decorationResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Shared static array created once; each entry repeats its text in both positions, so a
		/// lookup in either direction returns the same string.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("none", "none"),
				new ValuesItem("underline", "underline"),
				new ValuesItem("overline", "overline"),
				new ValuesItem("line-through", "line-through"),
				new ValuesItem("blink", "blink")
			};

		#region IValuesResolver Members

		/// <summary>
		/// Ignores the bag and returns the shared array.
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
