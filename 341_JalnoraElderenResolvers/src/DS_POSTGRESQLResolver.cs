/*
 * A set of sealed resolver classes, each named for one property of a DS_POSTGRESQL data source,
 * answers from the property bag whether that property is shown, what its default is, which values
 * it accepts or offers, and which other keys it reads. All but the last two classes key their
 * rules off ACCESS_TECHNO. The last two key off MAIN_DS. The pooling classes form a chain:
 * PoolRWEnabled gates UnlimitedRWPool and RecycleRW, and those gate pool size, startup and recycle
 * settings. Comparisons go through the base helpers, and every rule reads a result of 0 as a
 * match.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using D = Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolver for CS_SERVER. It has no default, so it only rules on visibility and on whether a
	/// missing value is accepted.
	/// </summary>
	internal sealed class DS_POSTGRESQLCS_SERVERResolver : DS_POSTGRESQLResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Declared with new, so it hides the base IsVisible, and a call through a base-class
		/// reference reaches the base version instead. The property is hidden under AS/400 Native.
		/// It is also hidden under ODBC unless CS_USETOCONNECT matches "Driver". For example, ODBC
		/// with CS_USETOCONNECT set to any other value hides it.
		/// </summary>
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0)
				return false;
			return true;
		}

		/// <summary>
		/// An empty string and null are both treated as missing. A missing value fails when
		/// ACCESS_TECHNO is ADONET or Ruby. It also fails when ACCESS_TECHNO is JDBC,
		/// JDBC_CUSTOM_URL is false and JDBC_DRIVER differs from the fixed driver name. Because
		/// &amp;&amp; binds tighter than ||, those three JDBC tests form one group. Any present
		/// value, and any missing value under other techniques, passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 ||
				TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
					return false;
			}
			// The null case uses Compare rather than TypedCompare, then applies the same rule as
			// the empty-string case.
			if (Compare(propertyBag, value, null) == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 ||
				TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
					return false;
			}
			return true;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Static, and every call returns this same array, so callers must not modify it. It lists
		/// the keys that IsVisible and IsValid read here.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "CS_USETOCONNECT", "JDBC_CUSTOM_URL", "JDBC_DRIVER" };
	}
	/// <summary>
	/// Resolver for DBMS_PORT. It supplies a default and rules on visibility and on missing values.
	/// </summary>
	internal sealed class DS_POSTGRESQLDBMS_PORTResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValidResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "5432", whereas the pool sizes and times further down
			// default to ints.
			value = "5432";
			return true;
		}

		/// <summary>
		/// Visible only for JDBC without a custom URL, or for ADONET or Ruby. For example, ODBC
		/// hides it at the inner check. So does JDBC with JDBC_CUSTOM_URL true. JDBC with no custom
		/// URL passes the inner block but is still hidden when JDBC_DRIVER matches the fixed driver
		/// name.
		/// </summary>
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0)
					return false;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
				return false;
			return true;
		}

		/// <summary>
		/// A missing value (empty or null) fails under ADONET, or under JDBC when JDBC_CUSTOM_URL
		/// is false. Unlike the CS_SERVER rule, JDBC_DRIVER and Ruby are not checked here.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 || 
					TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
					return false;
			}
			if (Compare(propertyBag, value, null) == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 || 
					TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
					return false;
			}
			return true;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// JDBC_DRIVER is read only by IsVisible, not by IsValid.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "JDBC_CUSTOM_URL", "JDBC_DRIVER" };
	}
	/// <summary>
	/// Resolver for CS_CONNECT, a single choice from a fixed two-item table.
	/// </summary>
	internal sealed class DS_POSTGRESQLCS_CONNECTResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The first string of each item is what the default is compared against, so "First" below
		/// must match an entry here.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("First", "At first request"),
		new ValuesItem("Startup", "At application startup"),
		};

		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		
		/// <summary>
		/// The default does not depend on the bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "First";
			return true;
		}

		/// <summary>
		/// Hidden under AS/400 Native and EMBEDDED_SQL.
		/// </summary>
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Returns the whole table whatever the bag holds. This differs from the CS_CNTDLG
		/// resolver, which filters its table.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Maps a name to its value through the base helper, using this class's table.
		/// </summary>
		public new object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public new string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Returns false, so this table is treated as allowing one choice.
		/// </summary>
		public new bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for CS_CNTDLG. Its default, allowed values and applicability all depend on
	/// ACCESS_TECHNO.
	/// </summary>
	internal sealed class DS_POSTGRESQLCS_CNTDLGResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Items are listed as "3", "2", "1". GetValues keeps this order and drops entries that
		/// IsValid rejects.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("3", "Always"),
		new ValuesItem("2", "Never"),
		new ValuesItem("1", "Automatic"),
		};

		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		
		/// <summary>
		/// Every technique other than JDBC gets "1", and JDBC gets "2". Giving JDBC "2" matters
		/// because IsValid rejects "1" under JDBC, so a default of "1" there would fail its own
		/// check.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				value = "1";
				return true;
			}
			else if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
			{
				value = "2";
				return true;
			}

			value = null;
			return false;
		}

		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Only the pair of value "1" under JDBC is rejected. Every other value and technique
		/// combination passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "1") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Returns true only for JDBC or ODBC.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 ||
				TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0
				)
				return true;
			return false;
		}

		/// <summary>
		/// Filters the table through the shared Where helper, with IsValid as the predicate. Under
		/// JDBC the result is "3" and "2". Under any other technique all three items remain.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return D.Resolvers.ResolverBase.Where(m_values, 
				delegate(ValuesItem v)
				{
					return IsValid(propertyBag, v.Value);
				});
		}

		public new object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public new string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public new bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for USER_ID. Its visibility and validity also depend on a TRUSTED_CONNECTION
	/// setting that is read with TypedCompareFromContext instead of TypedCompare.
	/// </summary>
	internal sealed class DS_POSTGRESQLUSER_IDResolver : DS_POSTGRESQLResourceResolverBase, IValidResolver
	{
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "CONNECT_METHOD" };
		
		/// <summary>
		/// Hidden under AS/400 Native, and under EMBEDDED_SQL when CONNECT_METHOD is OPSYS. It is
		/// also hidden whenever TRUSTED_CONNECTION is "Yes".
		/// </summary>
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
				return false;
			return true;
		}

		/// <summary>
		/// A missing value fails under JDBC or Ruby regardless of TRUSTED_CONNECTION. Under ADONET
		/// it fails only when TRUSTED_CONNECTION is not "Yes". Inside the parentheses, &amp;&amp;
		/// binds tighter than ||, which is what gives this grouping.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || 
					(TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 &&
					TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 ||
					TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
					return false;
			}
			if (Compare(propertyBag, value, null) == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 ||
					(TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 &&
					TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 ||
					TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
					return false;
			}
			return true;
		}
		
		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for USER_PASSWORD. It shares USER_ID's visibility rule, but its validity grouping
	/// differs.
	/// </summary>
	internal sealed class DS_POSTGRESQLUSER_PASSWORDResolver : DS_POSTGRESQLResourceResolverBase, IValidResolver
	{
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "CONNECT_METHOD" };
		
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Here the parentheses wrap ADONET || Ruby, so a missing value under Ruby fails only when
		/// TRUSTED_CONNECTION is not "Yes". Under USER_ID it fails regardless. JDBC still rejects a
		/// missing value in every case.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && 
					(TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || 
					TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
					return false;
			}
			if (Compare(propertyBag, value, null) == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 &&
					(TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 ||
					TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
					return false;
			}
			return true;
		}
		
		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for DS_DBMS_ADDINFO. It rules only on visibility: the property is hidden under
	/// AS/400 Native, JDBC and EMBEDDED_SQL.
	/// </summary>
	internal sealed class DS_POSTGRESQLDS_DBMS_ADDINFOResolver : DS_POSTGRESQLResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
				return false;
			return true;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for the USE_JDBC_DATASOURCE flag. It defaults to the bool false, and the
	/// JDBC_DATASOURCE resolver below reads it.
	/// </summary>
	internal sealed class DS_POSTGRESQLUSE_JDBC_DATASOURCEResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver
	{
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false; 
			return true;
		}

		/// <summary>
		/// Hidden for every technique except JDBC. The AS/400 Native check is already covered by
		/// the JDBC test.
		/// </summary>
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			return true;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for JDBC_DATASOURCE, which matters only when the USE_JDBC_DATASOURCE flag is on.
	/// </summary>
	internal sealed class DS_POSTGRESQLJDBC_DATASOURCEResolver : DS_POSTGRESQLResourceResolverBase, IValidResolver
	{
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "USE_JDBC_DATASOURCE" };
		
		/// <summary>
		/// Shown only under JDBC when USE_JDBC_DATASOURCE is not false.
		/// </summary>
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", false) == 0)
				return false;
			return true;
		}

		/// <summary>
		/// A missing value fails only when ACCESS_TECHNO is JDBC and USE_JDBC_DATASOURCE is true.
		/// Under those same settings the property is visible.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 &&
				TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0)
				return false;
			if (Compare(propertyBag, value, null) == 0 &&
				TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0)
				return false;
			return true;
		}
		
		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for DS_READ_REPLICA. It is a two-item single choice that defaults to "No" and is
	/// hidden only under AS/400 Native.
	/// </summary>
	internal sealed class DS_POSTGRESQLDS_READ_REPLICAResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("No", "No"),
		new ValuesItem("DEFAULT_DATASTORE", "Default Data Store"),
		};

		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No"; 
			return true;
		}

		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public new object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public new string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public new bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for PoolRWEnabled, the root of the pooling chain. It defaults to the bool true and
	/// is shown only under JDBC.
	/// </summary>
	internal sealed class DS_POSTGRESQLPoolRWEnabledResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver
	{
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true; 
			return true;
		}

		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			return true;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for UnlimitedRWPool. It is shown only under JDBC while PoolRWEnabled is not false,
	/// and it defaults to true.
	/// </summary>
	internal sealed class DS_POSTGRESQLUnlimitedRWPoolResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver
	{
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true; 
			return true;
		}

		/// <summary>
		/// The PoolRWEnabled check must come with the JDBC check, because a disabled pool hides
		/// every setting further down the chain.
		/// </summary>
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			return true;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for POOLSIZE_RW. It is an int with default 10, and it matters only for a limited
	/// pool.
	/// </summary>
	internal sealed class DS_POSTGRESQLPOOLSIZE_RWResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValidResolver
	{
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10; 
			return true;
		}

		/// <summary>
		/// Hidden unless JDBC is selected, PoolRWEnabled is not false and UnlimitedRWPool is not
		/// true. With the default UnlimitedRWPool of true, this property stays hidden.
		/// </summary>
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Zero is rejected only while UnlimitedRWPool is false. For example, 0 with
		/// UnlimitedRWPool false fails, while 0 with it true passes, though the field is then
		/// hidden. Any nonzero value passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
				return false;
			return true;
		}
		
		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for POOL_STARTUP. It is a "No"/"Yes" choice that defaults to "No", and it has the
	/// same visibility gates as POOLSIZE_RW.
	/// </summary>
	internal sealed class DS_POSTGRESQLPOOL_STARTUPResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("No", "No"),
		new ValuesItem("Yes", "Yes"),
		};

		/// <summary>
		/// Matches the three keys that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No"; 
			return true;
		}

		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public new object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public new string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public new bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for RecycleRW. It defaults to true and is shown only under JDBC while PoolRWEnabled
	/// is not false.
	/// </summary>
	internal sealed class DS_POSTGRESQLRecycleRWResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver
	{
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true; 
			return true;
		}

		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			return true;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for RecycleRWType. It chooses between "1" and "2" and defaults to "1".
	/// </summary>
	internal sealed class DS_POSTGRESQLRecycleRWTypeResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("1", "By creation time"),
		new ValuesItem("2", "By idle time"),
		};

		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1"; 
			return true;
		}

		/// <summary>
		/// Shown only when JDBC is selected and neither PoolRWEnabled nor RecycleRW is false.
		/// UnlimitedRWPool plays no part here.
		/// </summary>
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public new object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public new string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public new bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for RecycleRWMin. It is an int with default 30, and its visibility follows
	/// RecycleRWType.
	/// </summary>
	internal sealed class DS_POSTGRESQLRecycleRWMinResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValidResolver
	{
		private static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW", "UnlimitedRWPool" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 30; 
			return true;
		}

		/// <summary>
		/// Visibility ignores UnlimitedRWPool, even though IsValid reads it.
		/// </summary>
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;
			return true;
		}

		/// <summary>
		/// The same zero rule as POOLSIZE_RW: 0 fails only while UnlimitedRWPool is false. For
		/// example, RecycleRW on with UnlimitedRWPool false shows the field and rejects 0, while
		/// the default 30 passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
				return false;
			return true;
		}
		
		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for CS_SCHEMA. It rules only on visibility and is hidden when MAIN_DS is false.
	/// </summary>
	internal sealed class DS_POSTGRESQLCS_SCHEMAResolver : DS_POSTGRESQLResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "MAIN_DS" };
		
		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "MAIN_DS", false) == 0)
				return false;
			return true;
		}
		
		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver for PRIMARY_KEY_TYPE. It is a three-item single choice defaulting to "PK", and it
	/// is hidden when MAIN_DS is false.
	/// </summary>
	internal sealed class DS_POSTGRESQLPRIMARY_KEY_TYPEResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("PK", "Primary key"),
		new ValuesItem("IDX", "Index"),
		new ValuesItem("CNST", "Constraint"),
		};

		private static string[] m_dependencies = new string[] { "MAIN_DS" };
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "PK"; 
			return true;
		}

		public new bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "MAIN_DS", false) == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public new object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public new string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public new bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
