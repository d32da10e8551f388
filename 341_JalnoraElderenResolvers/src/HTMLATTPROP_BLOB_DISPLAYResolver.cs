/*
 * Defines a two-choice property for AttType 14 controls that is hidden on user controls. Its
 * default value is always 0. GetDefaultValue returns true only when isVariable is true; otherwise
 * it still sets 0 but returns false. GetValues returns the full table without filtering.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTPROP_BLOB_DISPLAYResolver :HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = 0;
				return true;
			}
			value = 0;
			return false;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members
		/// <summary>
		/// Only AttType 14 applies; every other type returns false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 14) == 0)
				return true;
			return false;
		}
		#endregion
		#region IValuesResolver Members
		/// <summary>
		/// Stored ints 0 and 1 map to the display names Inline and Link; the default 0 is the first
		/// entry.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem(0, "Inline"),
			new ValuesItem(1, "Link")
		};
		private static string[] m_dependencies = { "AttID", "AttType", "IsUserControl", "isVariable" };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }
		#endregion
	}
}
