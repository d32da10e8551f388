/*
 * Offers nine fixed list-style-type keyword entries for a theme style attribute. GetValues returns
 * the static table, and both conversion methods pass that same table to the base-class GetValue
 * and GetName helpers; the list is exclusive and has no dependencies.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class AttributeClassThemeStylelist_style_typeResolver : AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Empty pair first, then none, three bullet shapes, decimal and three lettered or numeral
		/// styles ending with "lower-alpha"; each name equals its value.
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
		#region IValuesResolver Members

		/// <summary>
		/// The property bag is not read, so the list is the same in every context.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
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

		#endregion
	}
}
