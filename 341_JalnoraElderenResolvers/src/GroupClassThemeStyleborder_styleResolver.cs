/*
 * Fixed-choice resolver over ten entries: a blank entry followed by none, dotted, dashed, solid,
 * double, groove, ridge, inset and outset. GetValues ignores the property bag and returns the
 * static array. Name and value conversion delegates to the base GetValue and GetName helpers,
 * which search that same table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	internal sealed class GroupClassThemeStyleborder_styleResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry uses one string for both fields, so converting solid gives solid in either
		/// direction. The blank entry comes first.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("dotted", "dotted"),
			new ValuesItem("dashed", "dashed"),
			new ValuesItem("solid", "solid"),
			new ValuesItem("double", "double"),
			new ValuesItem("groove", "groove"),
			new ValuesItem("ridge", "ridge"),
			new ValuesItem("inset", "inset"),
			new ValuesItem("outset", "outset")
		};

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

		/// <summary>
		/// Always false for this table, whatever the property bag holds.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
