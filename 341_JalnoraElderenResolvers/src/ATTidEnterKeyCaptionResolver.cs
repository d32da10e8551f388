/*
 * Handles an enter-key caption setting with five fixed string choices, defaulting to "Default". It
 * has the same visibility and applicability rules as the enter-event resolver. The value table
 * serves both the offered list and the name/value conversions through the base helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTidEnterKeyCaptionResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Each entry's value equals its name.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("Default", "Default"), new ValuesItem("Go", "Go"), new ValuesItem("Search", "Search"), new ValuesItem("Send", "Send"), new ValuesItem("Join", "Join")};
		private static string[] m_dependencies = new string[] { "idIsSDControl", "ControlType" };

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default matches the first table entry.
			value = "Default";
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "UserMode", "1") != 0)
				return false;
			if (CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both idIsSDControl true and ControlType 2 are required; either mismatch returns
			// false.
			if (TypedCompare(propertyBag, "idIsSDControl", true) != 0 ||
				TypedCompare(propertyBag, "ControlType", 2) != 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			// Looks up a caption name in this table to get its value.
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		#endregion
		#region IResolver Members
		/// <summary>
		/// Returns false, as the other resolvers with value tables do.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
