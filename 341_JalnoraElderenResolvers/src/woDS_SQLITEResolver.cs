/*
 * Holds the rules for a data-source property sheet. Each sealed resolver answers for one property:
 * it reads other properties from an IPropertyBag to decide a default, whether the property is
 * shown, whether a value is accepted, and which fixed choices are offered. Every check goes
 * through the base class's TypedCompare or Compare, and a zero result counts as a match.
 * ACCESS_TECHNO drives most decisions: the connection-method choice depends on EMBEDDED_SQL, while
 * the driver, custom-driver and URL properties depend on JDBC. The pool settings read JDBC
 * together with PoolRWEnabled, UnlimitedRWPool and RecycleRW, and each GetDependencies returns a
 * static array of the names its resolver's answers read.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Offers a fixed choice between two connection methods, defaulting to OPSYS, and is shown only
	/// for the EMBEDDED_SQL access technology.
	/// </summary>
	internal sealed class DS_SQLITECONNECT_METHODResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Ignores the bag and always succeeds with "OPSYS", which is the first stored value in
		/// m_values; changing one without the other would leave a default outside the offered list.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "OPSYS";
			return true;
		}

		/// <summary>
		/// The "AS/400 Native" test runs first and returns false on its own. After it, the property
		/// stays hidden unless ACCESS_TECHNO compares equal to "EMBEDDED_SQL". For example, "JDBC"
		/// returns false at the second test.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns the shared static array itself rather than a copy, so every instance and caller
		/// sees the same two items.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return DS_SQLITECONNECT_METHODResolver.m_values;
		}

		/// <summary>
		/// Maps a display name to its stored value, and the method below maps back, through the
		/// base helpers over the same m_values array.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(DS_SQLITECONNECT_METHODResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(DS_SQLITECONNECT_METHODResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITECONNECT_METHODResolver.m_dependencies;
		}

		/// <summary>
		/// Pairs stored values with display names; the stored strings are what the bag holds and
		/// what GetDefaultValue returns.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"OPSYS", (string)"Integrated to Operating System"),
			new ValuesItem((object)"DBMS", (string)"Database Server")
		};

		/// <summary>
		/// Only ACCESS_TECHNO is read by IsVisible, so it is the single dependency.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
	}

	/// <summary>
	/// Chooses the JDBC driver class name, shown only under JDBC, and limits the offered list to
	/// the entries that IsValid accepts.
	/// </summary>
	internal sealed class DS_SQLITEJDBC_DRIVERResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Always succeeds with "org.sqlite.JDBC", one of the two values that IsValid lets through.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "org.sqlite.JDBC";
			return true;
		}

		/// <summary>
		/// Hidden for "AS/400 Native" and for any technology other than "JDBC", so the property
		/// appears only when ACCESS_TECHNO compares equal to "JDBC".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rejects each of twenty listed driver class names one by one and accepts anything else.
		/// That includes "org.sqlite.JDBC", "CUSTOM" and any name not in m_values. For example,
		/// "oracle.jdbc.driver.OracleDriver" returns false at its test, while "CUSTOM" passes every
		/// test and returns true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "com.sap.db.jdbc.Driver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "com.mysql.jdbc.Driver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "org.postgresql.Driver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "com.inet.tds.TdsDriver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "com.microsoft.jdbc.sqlserver.SQLServerDriver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "com.microsoft.sqlserver.jdbc.SQLServerDriver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "net.sourceforge.jtds.jdbc.Driver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "weblogic.jdbc.mssqlserver4.Driver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "weblogic.jdbc.informix4.Driver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "com.informix.jdbc.IfxDriver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "oracle.jdbc.driver.OracleDriver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "com.inet.ora.OraDriver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "com.ibm.as400.access.AS400JDBCDriver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "com.ibm.db2.jdbc.app.DB2Driver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "com.ibm.db2.jcc.DB2Driver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.sqlserver.SQLServerDriver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.db2.DB2Driver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "intersolv.jdbc.sequelink.SequeLinkDriver") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "dm.jdbc.driver.DmDriver") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Filters m_values through IsValid with a lambda that captures propertyBag. Of the
		/// twenty-two entries, twenty are rejected, so the list yields only "org.sqlite.JDBC" and
		/// "CUSTOM".
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return ResolverBase.Where(DS_SQLITEJDBC_DRIVERResolver.m_values, (ValuesItem v) => this.IsValid(propertyBag, v.Value));
		}

		/// <summary>
		/// Looks up names in the unfiltered m_values, so a display name of a driver that GetValues
		/// hides still resolves to its value, and the reverse lookup below works the same way.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(DS_SQLITEJDBC_DRIVERResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(DS_SQLITEJDBC_DRIVERResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITEJDBC_DRIVERResolver.m_dependencies;
		}

		/// <summary>
		/// Any value added here that should stay hidden needs a matching test in IsValid, or it
		/// will pass the GetValues filter. "CUSTOM" is also the value that the custom-driver and
		/// custom-URL resolvers compare against.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"org.sqlite.JDBC", (string)"SQLite JDBC Driver"),
			new ValuesItem((object)"com.sap.db.jdbc.Driver", (string)"SAP Hana JDBC Driver"),
			new ValuesItem((object)"com.mysql.jdbc.Driver", (string)"mySQL JDBC Driver (Type 4)"),
			new ValuesItem((object)"org.postgresql.Driver", (string)"PostgreSQL JDBC Driver (Type 4)"),
			new ValuesItem((object)"com.microsoft.jdbc.sqlserver.SQLServerDriver", (string)"Microsoft JDBC Driver (Type 4)", new Dictionary<string, string>
			{
				{
					"DeprecatedValue",
					""
				}
			}),
			new ValuesItem((object)"com.microsoft.sqlserver.jdbc.SQLServerDriver", (string)"Microsoft JDBC Driver (Type 4) "),
			new ValuesItem((object)"com.inet.tds.TdsDriver", (string)"I-Net Una/Sprinta (Type 4)"),
			new ValuesItem((object)"com.inet.ora.OraDriver", (string)"I-Net Auguro (Type 4)"),
			new ValuesItem((object)"weblogic.jdbc.mssqlserver4.Driver", (string)"WebLogic jDriver (Type 4)"),
			new ValuesItem((object)"weblogic.jdbc.informix4.Driver", (string)"WebLogic jDriver (Type 4) "),
			new ValuesItem((object)"com.informix.jdbc.IfxDriver", (string)"Informix Thin (Type 4)"),
			new ValuesItem((object)"oracle.jdbc.driver.OracleDriver", (string)"Oracle Thin (Type 4)"),
			new ValuesItem((object)"com.ibm.as400.access.AS400JDBCDriver", (string)"iSeries Toolbox (Type 4)"),
			new ValuesItem((object)"com.ibm.db2.jdbc.app.DB2Driver", (string)"iSeries Native (Type 2)"),
			new ValuesItem((object)"com.ibm.db2.jcc.DB2Driver", (string)"IBM DB2 Driver (Type 4)"),
			new ValuesItem((object)"_COM.ibm.db2.jdbc.app.DB2Driver", (string)"IBM DB2 Driver (Type 2)"),
			new ValuesItem((object)"intersolv.jdbc.sequelink.SequeLinkDriver", (string)"Merant SequeLink (Type 3)"),
			new ValuesItem((object)"com.merant.datadirect.jdbc.sqlserver.SQLServerDriver", (string)"Merant JDBC Connect (Type 4)"),
			new ValuesItem((object)"com.merant.datadirect.jdbc.db2.DB2Driver", (string)"Merant JDBC Connect (Type 4) "),
			new ValuesItem((object)"net.sourceforge.jtds.jdbc.Driver", (string)"jTDS Driver (Type 4)"),
			new ValuesItem((object)"dm.jdbc.driver.DmDriver", (string)"Dameng JDBC Driver"),
			new ValuesItem((object)"CUSTOM", (string)"Custom Driver")
		};

		/// <summary>
		/// IsVisible reads only ACCESS_TECHNO; IsValid tests the value alone, so no other property
		/// is listed.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
	}

	/// <summary>
	/// Holds a free-form driver name that is shown and required only when JDBC is used with the
	/// "CUSTOM" driver choice.
	/// </summary>
	internal sealed class DS_SQLITEJDBC_CUSTOM_DRIVERResolver : DS_SQLITEResourceResolverBase, IValidResolver, IResolver, IVisibleResolver
	{
		/// <summary>
		/// Both conditions must hold. If ACCESS_TECHNO is "JDBC" but JDBC_DRIVER is the default,
		/// the or-test returns false and the field stays hidden.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || base.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// An empty or null value is rejected only while the field is in use, that is under JDBC
		/// with the "CUSTOM" driver. For example, "" with ACCESS_TECHNO "ODBC" is accepted, because
		/// the second condition fails.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "") == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}
			// Null is checked through Compare rather than TypedCompare, as a separate test from
			// the empty-string test above.
			if (base.Compare(propertyBag, value, null) == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITEJDBC_CUSTOM_DRIVERResolver.m_dependencies;
		}

		/// <summary>
		/// Lists both properties that IsVisible and IsValid read.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"JDBC_DRIVER"
		};
	}

	/// <summary>
	/// A boolean flag for using a custom JDBC URL; its default and validity are tied to the
	/// "CUSTOM" driver choice.
	/// </summary>
	internal sealed class DS_SQLITEJDBC_CUSTOM_URLResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// The default follows the driver choice. JDBC_DRIVER "CUSTOM" yields true, and
		/// "org.sqlite.JDBC" fails the first test and yields false at the second.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (base.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				value = true;
				return true;
			}
			if (base.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
			{
				value = false;
				return true;
			}
			value = null;
			return false;
		}

		/// <summary>
		/// Shown under JDBC only while a listed driver is chosen. With "CUSTOM" it is hidden, since
		/// the default and IsValid already require it to be true.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rejects false only under JDBC with the "CUSTOM" driver, so a custom driver always needs
		/// a custom URL; false with the default driver is accepted.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, false) == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITEJDBC_CUSTOM_URLResolver.m_dependencies;
		}

		/// <summary>
		/// Lists the two properties that the default, visibility and validity rules read.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"JDBC_DRIVER"
		};
	}

	/// <summary>
	/// Holds the connection URL, which is shown and required only under JDBC with JDBC_CUSTOM_URL
	/// on.
	/// </summary>
	internal sealed class DS_SQLITEDB_URLResolver : DS_SQLITEResourceResolverBase, IValidResolver, IResolver, IVisibleResolver
	{
		/// <summary>
		/// Hidden when ACCESS_TECHNO is not "JDBC" or when JDBC_CUSTOM_URL compares equal to false,
		/// so under JDBC it appears exactly when the flag is not false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// An empty or null URL is rejected only under JDBC with JDBC_CUSTOM_URL true. With the
		/// flag false, "" is accepted, because the field is not in use.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "") == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{
				return false;
			}
			if (base.Compare(propertyBag, value, null) == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITEDB_URLResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"JDBC_CUSTOM_URL"
		};
	}

	/// <summary>
	/// Holds the database name, which under JDBC is used instead of DB_URL when the custom-URL flag
	/// is off.
	/// </summary>
	internal sealed class DS_SQLITECS_DBNAMEResolver : DS_SQLITEResourceResolverBase, IValidResolver, IResolver, IVisibleResolver
	{
		/// <summary>
		/// Hidden for "AS/400 Native", and under JDBC when JDBC_CUSTOM_URL is true. This is the
		/// case in which DB_URL is shown instead.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rejects an empty value when two things hold. First, the technology is not "ODBC", or the
		/// "CS_USETOCONNECT" setting read by TypedCompareFromContext is "Driver". Second, the
		/// technology is not "JDBC", or JDBC_CUSTOM_URL is false; the ADONET, Ruby and
		/// other-technology branches all reduce to this. For example, ODBC with CS_USETOCONNECT
		/// "Driver" rejects "", ODBC with any other setting accepts it, and JDBC with the custom
		/// URL on accepts it.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "") == 0 && (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || base.TypedCompareFromContext(propertyBag, "CS_USETOCONNECT", "Driver") == 0) && ((base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) || (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0 || (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0))))
			{
				return false;
			}
			// Repeats the same conditions for a null value, tested through Compare instead of
			// TypedCompare.
			if (base.Compare(propertyBag, value, null) == 0 && (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || base.TypedCompareFromContext(propertyBag, "CS_USETOCONNECT", "Driver") == 0) && ((base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) || (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0 || (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0))))
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITECS_DBNAMEResolver.m_dependencies;
		}

		/// <summary>
		/// Lists the bag properties that IsVisible and IsValid read through TypedCompare.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"JDBC_CUSTOM_URL"
		};
	}

	/// <summary>
	/// A boolean switch for the read-write pool, defaulting to true; the other pool resolvers read
	/// it as "PoolRWEnabled".
	/// </summary>
	internal sealed class DS_SQLITEPoolRWEnabledResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC");
			return false;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITEPoolRWEnabledResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
	}

	/// <summary>
	/// A boolean for an unbounded read-write pool, defaulting to true; POOLSIZE_RW and RecycleRWMin
	/// read it as "UnlimitedRWPool".
	/// </summary>
	internal sealed class DS_SQLITEUnlimitedRWPoolResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			base.TypedCompare(propertyBag, "PoolRWEnabled", false);
			return false;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITEUnlimitedRWPoolResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled"
		};
	}

	/// <summary>
	/// Holds the read-write pool size, defaulting to 10.
	/// </summary>
	internal sealed class DS_SQLITEPOOLSIZE_RWResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
			{
				return false;
			}
			base.TypedCompare(propertyBag, "UnlimitedRWPool", true);
			return false;
		}

		/// <summary>
		/// Rejects a size of 0 only when UnlimitedRWPool is false. For example, 0 with
		/// UnlimitedRWPool true is accepted, and 5 with it false is accepted too.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, 0) == 0 && base.TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITEPOOLSIZE_RWResolver.m_dependencies;
		}

		/// <summary>
		/// Lists the three bag properties that IsVisible and IsValid read.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled",
			"UnlimitedRWPool"
		};
	}

	/// <summary>
	/// Offers a Yes/No choice stored as the strings "No" and "Yes", defaulting to "No".
	/// </summary>
	internal sealed class DS_SQLITEPOOL_STARTUPResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "No", which matches the stored value in m_values exactly;
			// a bool here would not match.
			value = "No";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
			{
				return false;
			}
			base.TypedCompare(propertyBag, "UnlimitedRWPool", true);
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return DS_SQLITEPOOL_STARTUPResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(DS_SQLITEPOOL_STARTUPResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(DS_SQLITEPOOL_STARTUPResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITEPOOL_STARTUPResolver.m_dependencies;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"No", (string)"No"),
			new ValuesItem((object)"Yes", (string)"Yes")
		};

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled",
			"UnlimitedRWPool"
		};
	}

	/// <summary>
	/// A boolean switch for recycling read-write connections, defaulting to true; RecycleRWType and
	/// RecycleRWMin read it as "RecycleRW".
	/// </summary>
	internal sealed class DS_SQLITERecycleRWResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			base.TypedCompare(propertyBag, "PoolRWEnabled", false);
			return false;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITERecycleRWResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled"
		};
	}

	/// <summary>
	/// Picks how connections are recycled from two choices stored as the strings "1" and "2",
	/// defaulting to "1".
	/// </summary>
	internal sealed class DS_SQLITERecycleRWTypeResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "1", not the number 1, so that it matches the stored value
			// in m_values.
			value = "1";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
			{
				return false;
			}
			base.TypedCompare(propertyBag, "RecycleRW", false);
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return DS_SQLITERecycleRWTypeResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(DS_SQLITERecycleRWTypeResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(DS_SQLITERecycleRWTypeResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITERecycleRWTypeResolver.m_dependencies;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"1", (string)"By creation time"),
			new ValuesItem((object)"2", (string)"By idle time")
		};

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled",
			"RecycleRW"
		};
	}

	/// <summary>
	/// Holds a recycle threshold, defaulting to 30.
	/// </summary>
	internal sealed class DS_SQLITERecycleRWMinResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 30;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
			{
				return false;
			}
			base.TypedCompare(propertyBag, "RecycleRW", false);
			return false;
		}

		/// <summary>
		/// Rejects 0 only when UnlimitedRWPool is false, the same rule as the pool size; that is
		/// why UnlimitedRWPool is among the dependencies below.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, 0) == 0 && base.TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITERecycleRWMinResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled",
			"RecycleRW",
			"UnlimitedRWPool"
		};
	}

	/// <summary>
	/// Holds a lock retry count, defaulting to 10. Unlike the resolvers above, it implements
	/// IApplyResolver and IsApplicable rather than visibility or validity checks.
	/// </summary>
	internal sealed class DS_SQLITELOCK_RETRYResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		/// <summary>
		/// Returns true when ACCESS_TECHNO compares equal to "ADONET", "ODBC", "JDBC" or "Ruby",
		/// and false for any other value, such as "AS/400 Native" or "EMBEDDED_SQL".
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return DS_SQLITELOCK_RETRYResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
	}
}
