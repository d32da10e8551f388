/*
 * Resolves the ACCESS_TECHNO property from a fixed list of six access technologies, with "ADONET"
 * as the default in every state. IsValid rejects "EMBEDDED_SQL", and GetValues runs each entry
 * through IsValid, so callers are offered five choices. The name and value lookups still use all
 * six entries.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400ACCESS_TECHNOResolver : DS_DB2400ResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver
	{
		/// <summary>
		/// The first string in each entry is the stored value and the second is its display text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[6]
		{
			new ValuesItem("ODBC", "ODBC"),
			new ValuesItem("JDBC", "JDBC"),
			new ValuesItem("EMBEDDED_SQL", "Embedded SQL"),
			new ValuesItem("ADONET", "ADO.NET"),
			new ValuesItem("Ruby", "Ruby"),
			new ValuesItem("AS/400 Native", "iSeries Native")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "ADONET";
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A TypedCompare result of 0 counts as a match. Any value that does not match
			// "EMBEDDED_SQL" passes.
			if (TypedCompare(propertyBag, value, "EMBEDDED_SQL") == 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, (ValuesItem v) => IsValid(propertyBag, v.Value));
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
			// Null means no other property feeds this one, unlike the sibling resolvers that list
			// ACCESS_TECHNO.
			return null;
		}
	}
}
