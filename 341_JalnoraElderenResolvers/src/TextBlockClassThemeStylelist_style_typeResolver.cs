/*
 * Offers nine list style type entries: an empty one, then none, disc, circle, square, decimal and
 * three roman or alpha forms. It translates names to values and back via the base GetValue and
 * GetName helpers.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylelist_style_typeResolver: TextBlockClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] {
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

		/// <summary>
		/// Looks the name up in the same static array that GetValues returns; since names equal
		/// values, decimal pairs with decimal.
		/// </summary>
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
	}
}
