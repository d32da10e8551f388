/*
 * Offers a fixed list of text decoration choices. Name-to-value and value-to-name lookups pass
 * that list to the base class's GetValue and GetName helpers.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStyletext_decorationResolver : GenericThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Static and shared by all instances. It opens with an entry of two empty strings, and
		/// every other entry repeats one string twice.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem( "", "")
			,new ValuesItem( "none", "none")
			,new ValuesItem( "underline", "underline")
			,new ValuesItem( "overline", "overline")
			,new ValuesItem( "line-through", "line-through")
			,new ValuesItem( "blink", "blink")
		};
		/// <summary>
		/// The propertyBag is not read; every caller gets this same array.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values , name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values , value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
