/*
 * Offers a fixed list of text transform choices. Lookups by name or by value hand that list to the
 * base class's GetValue and GetName helpers.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStyletext_transformResolver : GenericThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Static and shared by all instances. It begins with an entry of two empty strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem( "", "")
			,new ValuesItem( "none", "none")
			,new ValuesItem( "capitalize", "capitalize")
			,new ValuesItem( "uppercase", "uppercase")
			,new ValuesItem( "lowercase", "lowercase")
		};
		/// <summary>
		/// The propertyBag is not read, so every caller receives this same array.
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
