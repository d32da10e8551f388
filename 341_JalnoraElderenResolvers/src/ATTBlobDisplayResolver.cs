/*
 * Two resolvers for blob attributes that share the same visibility rules and the same
 * applicability test, which passes only when AttType is 14. The display resolver also supplies a
 * two-entry table, 0 for "Inline" and 1 for "Link", with 0 as the default. It maps between names
 * and values through the base helpers. The content-type resolver has no default and no value list.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTPROP_BLOB_DISPLAYResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Values are integers here, so the default 0 from GetDefaultValue matches the first entry,
		/// "Inline".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem(0, "Inline"),
																new ValuesItem(1, "Link")};
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "AttID" };

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		/// <summary>
		/// Hides the property for AttType 7 or 14, for user controls and for ControlType 999. Any
		/// other combination is visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 14) == 0)
				return false;
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			if (TypedCompare(propertyBag, "ControlType", 999) == 0)
				return false;
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members
		/// <summary>
		/// Applicable only for AttType 14; every other attribute type returns false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 14) == 0)
				return true;
			return false;
		}
		#endregion
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Looks up a display name such as "Link" in this table to get its value, 1.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>
		/// Reverse lookup through the same table, for example value 1 to "Link".
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		#endregion
		#region IResolver Members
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
	/// <summary>
	/// Resolves only visibility and applicability, using the same checks as the display resolver
	/// above.
	/// </summary>
	internal sealed class ATTPROP_BLOB_CONTENTTYPEResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "AttID" };

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 14) == 0)
				return false;
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			if (TypedCompare(propertyBag, "ControlType", 999) == 0)
				return false;
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 14) == 0)
				return true;
			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
