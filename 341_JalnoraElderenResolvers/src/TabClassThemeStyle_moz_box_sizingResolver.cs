/*
 * Offers a fixed table of box-sizing keywords. Name-to-value and value-to-name conversion is done
 * by passing that static table to the base-class GetValue and GetName helpers. GetValues ignores
 * the property bag, so every caller gets the same array instance.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyle_moz_box_sizingResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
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

		#region Non public methods

		#endregion

		#region Non-public members

		/// <summary>
		/// Each keyword is given as the same string for both constructor arguments. The table opens
		/// with an entry whose two strings are both empty.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
        {
			new ValuesItem("", ""),
			new ValuesItem("content-box", "content-box"),
			new ValuesItem("border-box", "border-box"),
			new ValuesItem("padding-box", "padding-box")
        };

		#endregion
	}
}
