/*
 * Defines the internal data type of a query parameter as a fixed choice among nine values,
 * defaulting to DT_NUMERIC, always read-only and always hidden. The length, decimals, signed and
 * collection resolvers compare against these stored values through TypedCompare to set their own
 * visibility.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class QueryParameterPropertiesObjectQueryParameterDataTypeInternalResolver : Jalnora.Elderen.Resolvers.QueryParameterPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IReadOnlyResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
	{
		/// <summary>
		/// Each item pairs a stored value with its display name. The Boolean entry's value has an
		/// id_ prefix unlike the rest, and the collection resolver compares against that exact
		/// text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem(@"DT_NUMERIC", @"Numeric"),
			new ValuesItem(@"DT_CHARACTER", @"Character"),
			new ValuesItem(@"DT_VARCHAR", @"VarChar"),
			new ValuesItem(@"DT_LONGVARCHAR", @"Long Varchar"),
			new ValuesItem(@"DT_DATE", @"Date"),
			new ValuesItem(@"id_DT_BOOLEAN", @"Boolean"),
			new ValuesItem(@"DT_DATETIME", @"DateTime"),
			new ValuesItem(@"DT_GUID", @"GUID"),
			new ValuesItem(@"DT_GEOPOINT", @"GeoPoint")};
		private static string[] m_dependencies = new string[] {
			@"QUERYPARAMETERCUSTOMTYPE"};
		/// <summary>
		/// Always supplies DT_NUMERIC and returns true, whatever the property bag holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = @"DT_NUMERIC";
			return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Both lookups use base helpers over the same nine-item table, so adding a data type means
		/// adding one ValuesItem above.
		/// </summary>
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
