/*
 * Offers a fixed list of box-sizing keywords for one theme style entry by implementing
 * IValuesResolver on top of the shared resource resolver base. Listing, name-to-value lookup and
 * value-to-name lookup all read the same static table. The two lookups pass that table to
 * base-class helpers, so adding or removing a keyword only means editing the table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyle_moz_box_sizingResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver 
	{
		/// <summary>
		/// The property bag is ignored, so every caller gets the same static table whatever the bag
		/// holds.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		
		/// <summary>
		/// Four entries: one with both arguments empty, followed by three keywords whose two
		/// arguments are identical.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{	new ValuesItem(string.Empty,  string.Empty)
			,new ValuesItem("content-box", "content-box")
			,new ValuesItem("border-box", "border-box")
			,new ValuesItem("padding-box", "padding-box")				
		}; 
	}
}
