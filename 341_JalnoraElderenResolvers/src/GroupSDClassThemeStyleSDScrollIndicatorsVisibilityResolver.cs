/*
 * Supplies the five-item choice list for this theme style property, with default as its default.
 * Values and names are mapped through the base GetValue and GetName helpers. Only one choice is
 * allowed, and no dependencies are declared.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStyleSDScrollIndicatorsVisibilityResolver : GroupSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Includes the none value that the scroll indicators style resolver compares against to
		/// decide whether it applies.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
		new ValuesItem("default","Platform Default"),
		new ValuesItem("both","Both"),
		new ValuesItem("horizontal","Horizontal"),
		new ValuesItem("vertical","Vertical"),
		new ValuesItem("none","None")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "default";
			return true;
		}
		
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
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
