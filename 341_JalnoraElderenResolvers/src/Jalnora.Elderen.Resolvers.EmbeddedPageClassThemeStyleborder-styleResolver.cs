/*
 * Supplies the border-style keyword list for a theme style entry through IValuesResolver.
 * GetValues returns the static table as it is. GetValueFromName and GetNameFromValue both forward
 * that same table to base-class helpers, so the table fully decides which names and values these
 * lookups can match.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleborder_styleResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver 
	{
        /// <summary>
        /// The propertyBag argument is not read, so the list is the same for every bag.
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
		/// <summary>
		/// This is a constant false; it does not depend on the bag or on the current value.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		
		/// <summary>
		/// Ten entries: one empty pair first, then nine keywords, each using the same string for
		/// both arguments.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{	new ValuesItem(string.Empty,  string.Empty)
			,new ValuesItem("none", "none")
			,new ValuesItem("dotted", "dotted")
			,new ValuesItem("dashed", "dashed")
			,new ValuesItem("solid", "solid")
			,new ValuesItem("double", "double")
			,new ValuesItem("groove", "groove")
			,new ValuesItem("ridge", "ridge")
			,new ValuesItem("inset", "inset")
			,new ValuesItem("outset", "outset")
		}; 
	}
}
