using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	// This class will contain the values of a property when at design time it is editable and has a drop down.
	internal sealed class GroupSDClassThemeStylesd_border_styleResolver : GroupSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The first entry is an empty value with an empty label, so the border style can be left
		/// unset; the other entries use the same text for value and label.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
		new ValuesItem("",""),
		new ValuesItem("none", "none"),
		new ValuesItem("dotted", "dotted"),
		new ValuesItem("dashed", "dashed"),
		new ValuesItem("solid", "solid"),
		new ValuesItem("double", "double")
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
		/// Only one of these border styles can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
