/*
 * Offers an exclusive choice for background attachment: empty, scroll or fixed, each with
 * identical name and value, so name and value lookups through the base helpers map each entry to
 * itself.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'BackgroundAttachment' used in the background component.
	/// </summary>
	internal sealed class FormClassThemeStylebackground_attachmentResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Shared by every instance, and GetValues returns this same array without copying, so a
		/// caller that writes into it changes the list for all.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] 
			{ 
				new ValuesItem("", ""),
				new ValuesItem("scroll", "scroll"),
				new ValuesItem("fixed", "fixed"),
			};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }
	}
}
