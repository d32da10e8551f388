/*
 * Offers a two-value choice, 0 or 1, each with display text, plus a default that depends on
 * isVariable. GetValues and the two name and value conversions all use the same table through base
 * helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTControlDirectionResolver : HTMLATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(0, "Horizontal"),
			new ValuesItem(1, "Vertical")
		};
		private static string[] m_dependencies = new string[]
		{
			"ControlType",
			"IsUserControl",
			"isVariable"
		};
		/// <summary>
		/// Writes 1 to value on both paths but returns true only when isVariable matches true. In
		/// every other case the caller receives false along with the same 1.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (base.TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = 1;
				return true;
			}
			value = 1;
			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only for ControlType 1 with context UserMode 1 and IsUserControl false.
			// isVariable affects only the default, not applicability.
			return base.TypedCompare(propertyBag, "ControlType", 1) == 0 && base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.TypedCompare(propertyBag, "IsUserControl", false) == 0;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return HTMLATTControlDirectionResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(HTMLATTControlDirectionResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(HTMLATTControlDirectionResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Shared static array: callers must not modify it.
		/// </summary>
		public string[] GetDependencies()
		{
			return HTMLATTControlDirectionResolver.m_dependencies;
		}
	}
}
