/*
 * Offers the fixed list of sd_font_category choices and maps names to values and back through the
 * base class GetValue and GetName helpers.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStylesd_font_categoryResolver : BaseSDTextClassThemeStyleResourceResolverBase, IValuesResolver
    {
		/// <summary>
		/// Static table of seven items: an empty pair, then headline, subheadline, body, footnote,
		/// caption1 and caption2, each paired with a capitalised form.
		/// </summary>
		static ValuesItem[] m_values =  new ValuesItem[] {
			 new ValuesItem("", "" ),new ValuesItem("headline", "Headline" ),new ValuesItem("subheadline", "Subheadline" ),new ValuesItem("body", "Body" ),new ValuesItem("footnote", "Footnote" ),new ValuesItem("caption1", "Caption1" ),new ValuesItem("caption2", "Caption2" )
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
		/// Only one category can be chosen.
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
