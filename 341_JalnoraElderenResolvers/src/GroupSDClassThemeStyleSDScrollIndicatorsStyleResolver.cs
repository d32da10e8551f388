/*
 * Supplies the three-item choice list for this theme style property, with default as its default.
 * Values and names are mapped through the base GetValue and GetName helpers, and only one choice
 * is allowed. It applies whenever SDScrollIndicatorsVisibility does not compare equal to none, and
 * that property is its one listed dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStyleSDScrollIndicatorsStyleResolver : GroupSDClassThemeStyleResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
		new ValuesItem("default","Default"),
		new ValuesItem("dark", "Dark"),
		new ValuesItem("light","Light")
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "default";
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A visibility of both compares unequal to none, so the method returns true; a
			// visibility of none gives 0 and returns false.
			if (base.TypedCompare(propertyBag, "SDScrollIndicatorsVisibility", "none") != 0)
				return true;

			return false;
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
		private static string[] m_dependencies = new string[] { "SDScrollIndicatorsVisibility" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
