/*
 * Offers five display attributes, with none as the default. The base GetValue and GetName helpers
 * map between names and values over the static array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPWBATTRResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// The short keys stand for attributes: RI is reverse image, + is high, * is blinking and X
		/// is no display. none falls back to the color rule.
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem("none", "Default to color rule"),
			new ValuesItem("RI", "Reverse Image"),
			new ValuesItem("+", "High"),
			new ValuesItem("*", "Blinking"),
			new ValuesItem("X", "No Display")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is none, so the color rule applies unless a user picks an attribute.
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
