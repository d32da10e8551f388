/*
 * Describes a two-choice property that defaults to the operating-system option. It is shown only
 * when the ACCESS_TECHNO context value is EMBEDDED_SQL. The default, the listed choices and the
 * name/value lookups in both directions all use one static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICECONNECT_METHODResolver
		: DS_SERVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "OPSYS";
			return true;
		}

		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			// Once AS/400 Native has been ruled out, the property stays visible only when
			// ACCESS_TECHNO equals EMBEDDED_SQL.
			if (TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0)
				return false;
			return true;
		}
		#endregion

		#region IValuesResolver Members
		/// <summary>
		/// The table is shared by every instance, and its first entry is the one GetDefaultValue
		/// returns.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("OPSYS", "Integrated to Operating System"),
			new ValuesItem("DBMS", "Database Server")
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
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
