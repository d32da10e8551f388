/*
 * Supplies a fixed, single-choice list of border styles for sd_border_style. The list holds an
 * empty entry plus none, dotted, dashed, solid and double, each with the same name and value.
 * Lookups in both directions go through base class helpers over that one array.
 */
using System.Collections.Generic;
//#reference_Jalnora.Elderen.Common
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDBoxClassThemeStylesd_border_styleResolver : BaseSDBoxClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The first entry pairs an empty name with string.Empty.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", string.Empty),
			new ValuesItem("none", "none"),
			new ValuesItem("dotted", "dotted"),
			new ValuesItem("dashed", "dashed"),
			new ValuesItem("solid", "solid"),
			new ValuesItem("double", "double")
		};
		/// <summary>
		/// Returns the same shared array on every call, whatever the bag holds.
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
		/// Returns false: non-exclusive values are not supported.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}
}
