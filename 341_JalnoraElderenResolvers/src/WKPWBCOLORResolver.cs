/*
 * Offers eight choices, none plus seven three-letter color codes, with none as the default. The
 * base GetValue and GetName helpers translate between names and values over the shared static
 * array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPWBCOLORResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// Each entry pairs a three-letter code with the color name it shows. For example, TRQ
		/// shows as Cyan and PNK as Magenta. The none entry falls back to the color rule.
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem("none", "Default to color rule"),
			new ValuesItem("WHT", "White"),
			new ValuesItem("RED", "Red"),
			new ValuesItem("GRN", "Green"),
			new ValuesItem("YLW", "Yellow"),
			new ValuesItem("BLU", "Blue"),
			new ValuesItem("TRQ", "Cyan"),
			new ValuesItem("PNK", "Magenta")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is none, so the color rule decides unless a user sets an explicit color.
			value = "none";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
