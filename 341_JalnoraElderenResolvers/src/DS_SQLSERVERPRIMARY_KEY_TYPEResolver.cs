/*
 * Chooses among the key types "PK", "IDX" and "CNST", defaulting to "PK". Like the schema setting,
 * it depends only on MAIN_DS and is hidden when that is false. There is no validity rule, so
 * GetValues returns all three codes unfiltered, and lookups go through the base helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERPRIMARY_KEY_TYPEResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The short codes are what gets stored; the lookups convert between them and the labels.
		/// </summary>
		private static ValuesItem[] m_values = {new ValuesItem("PK", "Primary key"),new ValuesItem("IDX", "Index"),new ValuesItem("CNST", "Constraint")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "PK";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "MAIN_DS", false) == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		private static string[] m_dependencies = { "MAIN_DS" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
