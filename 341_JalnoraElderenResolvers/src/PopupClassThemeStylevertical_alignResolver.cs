/*
 * Offers a fixed list of choices for one popup theme style property and converts both ways by
 * passing that list to the base class helpers. GetValues ignores its argument, and GetDependencies
 * returns null.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylevertical_alignResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// A single static array shared by all instances, with each string repeated on both sides.
		/// Callers enumerating GetValues see the entries in this order.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("baseline", "baseline"),
				new ValuesItem("sub", "sub"),
				new ValuesItem("super", "super"),
				new ValuesItem("top", "top"),
				new ValuesItem("text-top", "text-top"),
				new ValuesItem("middle", "middle"),
				new ValuesItem("bottom", "bottom"),
				new ValuesItem("text-bottom", "text-bottom")
			};

		#region IValuesResolver Members

		/// <summary>
		/// Returns the shared array for any bag, including null, since the bag is never read.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// How a name not in the table is handled is decided by the base GetValue.
		/// </summary>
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
