/*
 * Provides the sd_font_style choices and converts between item names and values with the base
 * class lookup helpers.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStylesd_font_styleResolver : BaseSDTextClassThemeStyleResourceResolverBase, IValuesResolver
    {

		/// <summary>
		/// Three static items: an empty pair, normal and italic, each with identical strings on
		/// both sides.
		/// </summary>
		static ValuesItem[] m_values =  new ValuesItem[] {
			 new ValuesItem("", "" ),new ValuesItem("normal", "normal" ),new ValuesItem("italic", "italic" )
		 };

		#region IValueResolver members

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
		/// Normal and italic cannot be combined; only one item is chosen.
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
