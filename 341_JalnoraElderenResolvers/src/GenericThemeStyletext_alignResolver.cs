/*
 * Offers a fixed list of text alignment choices. Name-to-value and value-to-name lookups pass that
 * list to the base class's GetValue and GetName helpers.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStyletext_alignResolver : GenericThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Static and shared by all instances; it starts with an entry of two empty strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem( "", "")
			,new ValuesItem( "left", "left")
			,new ValuesItem( "right", "right")
			,new ValuesItem( "center", "center")
			,new ValuesItem( "justify", "justify")
		};
		/// <summary>
		/// The propertyBag is not read, so the same shared array is returned to every caller.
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
