/*
 * Lists the allowed sd_border_style values and converts between item names and values through the
 * base class helpers, reporting no dependencies.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStylesd_border_styleResolver : BaseSDTextClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValueResolver members

		/// <summary>
		/// Shared static table whose first item pairs two empty strings, giving an empty choice
		/// ahead of none, dotted, dashed, solid and double.
		/// </summary>
		static ValuesItem[] m_values =  new ValuesItem[] {
			 new ValuesItem("", "" ),new ValuesItem("none", "none" ),new ValuesItem("dotted", "dotted" ),new ValuesItem("dashed", "dashed" ),new ValuesItem("solid", "solid" ),new ValuesItem("double", "double" )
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
		/// Values are mutually exclusive, so items cannot be combined.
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
