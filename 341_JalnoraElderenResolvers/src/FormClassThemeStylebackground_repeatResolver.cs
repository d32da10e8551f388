/*
 * Offers an exclusive choice for background repeat: empty, repeat, repeat-x, repeat-y or
 * no-repeat. Name and value are identical in each entry, so GetValue and GetName map each entry to
 * itself.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'BackgroundRepeat' used in the background component.
	/// </summary>
	internal sealed class FormClassThemeStylebackground_repeatResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// One static array shared by every instance; GetValues hands it out directly, so writing
		/// into it would change the list everywhere.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] 
			{ 
				new ValuesItem("", ""),
				new ValuesItem("repeat", "repeat"),
				new ValuesItem("repeat-x", "repeat-x"),
				new ValuesItem("repeat-y", "repeat-y"),
				new ValuesItem("no-repeat", "no-repeat")
			};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }
	}
}
