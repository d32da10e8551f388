/*
 * Resolves ADONET_DRIVER, which is shown only when ACCESS_TECHNO is "ADONET". Seven providers are
 * listed, but IsValid rejects five of them, so GetValues offers only the first two entries, the
 * second being the default. The default is supplied only under "ADONET"; in any other state
 * GetDefaultValue returns false and sets value to null. ACCESS_TECHNO is the single dependency
 * because both visibility and the default read it.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400ADONET_DRIVERResolver : DS_DB2400ResourceResolverBase, IVisibleResolver, IDefaultResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[7]
		{
			new ValuesItem("HIS", "HIS Data Provider"),
			new ValuesItem("IBM", "IBM Data Provider"),
			new ValuesItem("Microsoft", "Microsoft Data Provider"),
			new ValuesItem("Oracle", "Oracle Data Provider"),
			new ValuesItem("Managed", "Oracle Managed Driver"),
			new ValuesItem("MySQLDriverCS", "MySQLDriverCS"),
			new ValuesItem("MySQLConnector", "MySQL Connector")
		};

		/// <summary>
		/// ACCESS_TECHNO is the one property read by IsVisible and GetDefaultValue.
		/// </summary>
		private static string[] m_dependencies = new string[1] { "ACCESS_TECHNO" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
			{
				value = "IBM";
				return true;
			}
			value = null;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The native technology is checked first, but the next test would also hide it,
			// because only an exact "ADONET" match stays visible.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Each rejected provider is tested in turn. Any other value, including the first two
			// entries, falls through to true.
			if (TypedCompare(propertyBag, value, "Microsoft") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "Oracle") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "Managed") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "MySQLDriverCS") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "MySQLConnector") == 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The lambda captures propertyBag so that each entry is judged against the same bag.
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
			return m_dependencies;
		}
	}
}
