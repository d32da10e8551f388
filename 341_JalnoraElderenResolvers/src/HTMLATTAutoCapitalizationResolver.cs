/*
 * Supplies a fixed three-value choice for a setting, plus its default, visibility and
 * applicability. GetValues exposes the table directly. GetValueFromName and GetNameFromValue
 * translate through the same table via base helpers, so the table drives both directions. The
 * default FirstWord is one of the table's stored values.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTAutoCapitalizationResolver : HTMLATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Each item pairs a stored value with its display text. The value GetDefaultValue returns
		/// matches the second item's stored value, so renaming it here means changing the default
		/// too.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("None", "None"),
			new ValuesItem("FirstWord", "First word"),
			new ValuesItem("EachWord", "First letter of each word")
		};
		private static string[] m_dependencies = new string[]
		{
			"ControlType",
			"IsUserControl",
			"AttType"
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "FirstWord";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only for ControlType 2 where IsUserControl is false and AttType is 5, 13 or
			// 8. Unlike IsVisible, it reads nothing from the context. Example: ControlType 2 with
			// AttType 8 applies, but AttType 14 does not.
			return base.TypedCompare(propertyBag, "ControlType", 2) == 0 && base.TypedCompare(propertyBag, "IsUserControl", false) == 0 && (base.TypedCompare(propertyBag, "AttType", 5) == 0 || base.TypedCompare(propertyBag, "AttType", 13) == 0 || base.TypedCompare(propertyBag, "AttType", 8) == 0);
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return HTMLATTAutoCapitalizationResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(HTMLATTAutoCapitalizationResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(HTMLATTAutoCapitalizationResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Returns the shared static array, so callers must not change its contents.
		/// </summary>
		public string[] GetDependencies()
		{
			return HTMLATTAutoCapitalizationResolver.m_dependencies;
		}
	}
}
