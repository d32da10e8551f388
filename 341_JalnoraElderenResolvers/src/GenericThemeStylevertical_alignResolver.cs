/*
 * Offers a fixed list of vertical alignment choices. Lookups by name or by value pass that list to
 * the base class's GetValue and GetName helpers, and the non-exclusive flag is always false.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStylevertical_alignResolver : GenericThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Static and shared by all instances. It has nine entries, opening with two empty strings;
		/// each of the rest uses one string twice.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem( "", "")
			,new ValuesItem( "baseline", "baseline")
			,new ValuesItem( "sub", "sub")
			,new ValuesItem( "super", "super")
			,new ValuesItem( "top", "top")
			,new ValuesItem( "text-top", "text-top")
			,new ValuesItem( "middle", "middle")
			,new ValuesItem( "bottom", "bottom")
			,new ValuesItem( "text-bottom", "text-bottom")
		};
		/// <summary>
		/// The propertyBag is not read, so the same shared array goes to every caller.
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
