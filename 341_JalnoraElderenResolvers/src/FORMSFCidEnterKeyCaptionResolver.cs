/*
 * Offers five exclusive enter-key captions, defaulting to Default. They apply to ControlType 2
 * controls whose idIsSDControl is true, and are shown in UserMode 1 on forms that are not Text.
 * m_values feeds GetValues and the name and value lookups done by the base GetValue and GetName
 * helpers.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCidEnterKeyCaptionResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        /// <summary>
        /// Each stored name here equals its display text. The Default entry matches what
        /// GetDefaultValue returns.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("Default", "Default"),
			new ValuesItem("Go", "Go"),
			new ValuesItem("Search", "Search"),
			new ValuesItem("Send", "Send"),
			new ValuesItem("Join", "Join")};
        private static string[] m_dependencies = new string[]{
			"FormType",
			"idIsSDControl",
			"ControlType"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = (object)"Default";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A non-true idIsSDControl or a ControlType other than 2 alone rules the setting out.
			if (TypedCompare(propertyBag, "idIsSDControl", true) != 0 || TypedCompare(propertyBag, "ControlType", 2) != 0)
			{
				return false;
			}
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

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
