/*
 * Offers a fixed list of choices for one popup theme style property and converts between names and
 * values by handing that list to the base class lookup helpers. Every method answers the same way
 * on every call, whatever the input, and GetDependencies reports none.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyle_moz_box_sizingResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static, so all instances share this one array; each entry passes the same string twice.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("content-box", "content-box"),
				new ValuesItem("border-box", "border-box"),
				new ValuesItem("padding-box", "padding-box")
			};

		#region IValuesResolver Members

		/// <summary>
		/// The property bag is not read, so every caller gets the same array instance.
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
