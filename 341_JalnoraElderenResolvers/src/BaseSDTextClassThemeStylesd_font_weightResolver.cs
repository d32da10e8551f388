/*
 * Provides the sd_font_weight choices and uses the base class helpers to turn a name into its
 * value or a value into its name.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStylesd_font_weightResolver : BaseSDTextClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Ten static items: an empty pair, then nine weights whose second string carries the
		/// numeric weight, for example bold paired with "700 (bold)", running from 100 for thin up
		/// to 900 for black.
		/// </summary>
		static ValuesItem[] m_values =  new ValuesItem[] {
			new ValuesItem("", "" ),new ValuesItem("thin", "100 (thin)" ),new ValuesItem("extraLight", "200 (extraLight)" ),new ValuesItem("light", "300 (light)" ),new ValuesItem("normal", "400 (normal)" ),new ValuesItem("medium", "500 (medium)" ),new ValuesItem("semiBold", "600 (semiBold)" ),new ValuesItem("bold", "700 (bold)" ),new ValuesItem("extraBold", "800 (extraBold)" ),new ValuesItem("black", "900 (black)" )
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
		/// Weights are exclusive, so only one item applies.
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
