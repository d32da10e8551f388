/*
 * Defines a Yes/No setting for the read/write pool that defaults to "No". Its choices come from
 * one static two-entry table, used both for listing and for name/value lookups in both directions.
 * Its visibility checks compare against ACCESS_TECHNO, PoolRWEnabled and UnlimitedRWPool, and the
 * last two are declared as dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICEPOOL_STARTUPResolver
		: DS_SERVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
				return false;
			return false;
		}
		#endregion

		#region IValuesResolver Members
		/// <summary>
		/// Shared by every instance. GetValue and GetName receive this table for their lookups, so
		/// an entry added here shows up in the list and in both lookups. The default "No" is the
		/// first entry.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
		};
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

		#endregion

		#region IResolver Members
		static string[] m_dependencies = new string[] { "PoolRWEnabled", "UnlimitedRWPool" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
