/*
 * Supplies a fixed list of font weight choices. Conversion between entry names and values is done
 * by handing that same list to the base class's GetValue and GetName helpers.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStylefont_weightResolver : GenericThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Static and shared by all instances. The first entry pairs two empty strings, and each
		/// numeric entry carries a parenthesised label in its second string.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem( "", "")
			,new ValuesItem( "normal", "normal")
			,new ValuesItem( "bold", "bold")
			,new ValuesItem( "bolder", "bolder")
			,new ValuesItem( "lighter", "lighter")
			,new ValuesItem( "100", "100 (thin)")
			,new ValuesItem( "200", "200 (extraLight)")
			,new ValuesItem( "300", "300 (light)")
			,new ValuesItem( "400", "400 (normal)")
			,new ValuesItem( "500", "500 (medium)")
			,new ValuesItem( "600", "600 (semiBold)")
			,new ValuesItem( "700", "700 (bold)")
			,new ValuesItem( "800", "800 (extraBold)")
			,new ValuesItem( "900", "900 (black)")
		};
		/// <summary>
		/// The propertyBag argument is never read, so every caller receives the same shared array,
		/// not a copy.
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
