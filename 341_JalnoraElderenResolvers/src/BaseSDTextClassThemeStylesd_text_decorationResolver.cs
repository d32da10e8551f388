/*
 * Offers the sd_text_decoration choices and maps between item names and values with the base class
 * helpers; no dependencies are declared.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStylesd_text_decorationResolver : BaseSDTextClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValueResolver members

		/// <summary>
		/// Three static items: an empty pair, none and line-through.
		/// </summary>
		static ValuesItem[] m_values =  new ValuesItem[] {
			 new ValuesItem("", "" ),new ValuesItem("none", "none" ),new ValuesItem("line-through", "line-through" )
		 };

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
		/// Decorations cannot be combined here, so only one item is chosen.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public override string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
