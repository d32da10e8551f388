/*
 * Provides a pick list of marker keywords for its property, an empty entry followed by eight
 * styles from "none" to "lower-alpha". Each entry uses the same text for name and value, lookups
 * in both directions pass this static table to the base helpers, and only one entry may be chosen.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStylelist_style_typeResolver : GridRowClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Order here is the order GetValues returns; the empty entry first leaves the property
		/// unset.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
                {
                    new ValuesItem("", ""),
                    new ValuesItem("none", "none"),
                    new ValuesItem("disc", "disc"),
                    new ValuesItem("circle", "circle"),
                    new ValuesItem("square", "square"),
                    new ValuesItem("decimal", "decimal"),
                    new ValuesItem("lower-roman", "lower-roman"),
                    new ValuesItem("upper-roman", "upper-roman"),
                    new ValuesItem("lower-alpha", "lower-alpha"),
                };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public Object GetValueFromName(string name)
		{
			// Hands the name and this table to the base GetValue helper; the name "upper-roman"
			// goes with the value "upper-roman".
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(Object value)
		{
			return GetName(m_values, value);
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
