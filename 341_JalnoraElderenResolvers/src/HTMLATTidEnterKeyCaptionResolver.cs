/*
 * Offers five fixed choices for a setting with Default as the default. It applies when
 * idIsSDControl is true and ControlType is 2. GetValues and the two conversions read the same
 * static table through base helpers, so the default must remain one of its stored values.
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
	internal sealed class HTMLATTidEnterKeyCaptionResolver : HTMLATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Stored value and display text are identical for every item. GetValueFromName and
		/// GetNameFromValue resolve through this array.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Default", "Default"),
			new ValuesItem("Go", "Go"),
			new ValuesItem("Search", "Search"),
			new ValuesItem("Send", "Send"),
			new ValuesItem("Join", "Join")
		};
		private static string[] m_dependencies = new string[]
		{
			"idIsSDControl",
			"ControlType"
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Matches the first item's stored value in the table above.
			value = "Default";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Same condition as the enter-event resolver; context UserMode is not checked here.
			return base.TypedCompare(propertyBag, "idIsSDControl", true) == 0 && base.TypedCompare(propertyBag, "ControlType", 2) == 0;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return HTMLATTidEnterKeyCaptionResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(HTMLATTidEnterKeyCaptionResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(HTMLATTidEnterKeyCaptionResolver.m_values, value);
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
			return HTMLATTidEnterKeyCaptionResolver.m_dependencies;
		}
	}
}
