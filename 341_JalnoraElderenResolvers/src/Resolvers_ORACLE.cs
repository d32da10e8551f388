/*
 * Supplies per-property rules for an Oracle data-source definition, with one sealed resolver class
 * per property, each built on DS_ORACLEResourceResolverBase and declaring only the resolver
 * interfaces it implements. Each resolver reads other properties from the IPropertyBag it is given
 * through the inherited TypedCompare and Compare helpers, treating a result of 0 as a match, and
 * uses that to decide default, visibility, validity, applicability or the offered choices.
 * GetDependencies names the properties a resolver reads, so its rules can be re-evaluated when
 * those properties change. Several properties are gated in chains: ACCESS_TECHNO and PoolRWEnabled
 * gate UnlimitedRWPool, which in turn hides POOLSIZE_RW and POOL_STARTUP, while RecycleRW gates
 * the recycle type and minimum; MAIN_DS gates the schema, key and tablespace properties.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Resolves the Oracle service string used in an ODBC connection string, which only applies to
    /// the ORACLI driver type under ODBC access.
    /// </summary>
    sealed class DS_ORACLEDS_ODBCDRV_CNTSTR_ORASVCResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
    {
		/// <summary>
		/// The default is the fixed string "DBQ", whatever the bag holds; returning true reports
		/// that a default exists.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "DBQ"; return true; }

        /// <summary>
        /// Hidden only for AS/400 Native access; under every other access technology the property
        /// is shown, even where IsApplicable returns false.
        /// </summary>
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
            return true;
        }
        /// <summary>
        /// A value is rejected only when it is missing under ODBC with the ORACLI driver. For
        /// example, "" with ACCESS_TECHNO "ODBC" and DS_CS_ORADRVTYPE "ORACLI" gives false, while
        /// the same "" with DS_CS_ORADRVTYPE "WIRE" gives true.
        /// </summary>
        public bool IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, object value)
        {
            // Empty string check, done with the typed comparison so the value is compared as this
            // property's type.
            if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "ORACLI") == 0) return false;
            // Second check catches a null value through the untyped Compare; both the empty and
            // the null case need their own test, because either one alone leaves the other
            // accepted.
            if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "ORACLI") == 0) return false;
            return true;
        }
        /// <summary>
        /// Shared static array listing the properties read by IsValid and IsApplicable;
        /// GetDependencies hands out this same instance, so changing its contents would affect
        /// every caller.
        /// </summary>
        private static string[] m_dependencies = { "ACCESS_TECHNO", "DS_CS_ORADRVTYPE" };


        /// <summary>
        /// Uses the same two-part condition as IsValid, so the non-empty rule only matters where
        /// this returns true.
        /// </summary>
        public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "ORACLI") == 0) return true;
            return false;
        }
		/// <summary>
		/// Returns the shared static array, not a copy.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Resolves a server attribute for an ODBC connection, which applies only to the WIRE driver
    /// type under ODBC access.
    /// </summary>
    sealed class DS_ORACLEDS_ODBCDRV_CNT_SRV_SRVATTResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
    {
		/// <summary>
		/// Default is the fixed string "HOST".
		/// </summary>
		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "HOST"; return true; }

        /// <summary>
        /// Hidden for AS/400 Native access, and hidden under ODBC unless CS_USETOCONNECT is
        /// "Driver"; any other access technology shows it.
        /// </summary>
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
            // For example, ACCESS_TECHNO "ODBC" with CS_USETOCONNECT "DSN" hides the property,
            // while ACCESS_TECHNO "JDBC" shows it whatever CS_USETOCONNECT holds.
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0) return false;
            return true;
        }
        /// <summary>
        /// Rejects an empty or null value only under ODBC with the WIRE driver type; any value
        /// passes in other combinations.
        /// </summary>
        public bool IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, object value)
        {
            // Empty-string case tested with TypedCompare; the null case on the next line needs the
            // untyped Compare.
            if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "WIRE") == 0) return false;
            if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "WIRE") == 0) return false;
            return true;
        }
        /// <summary>
        /// Includes CS_USETOCONNECT because IsVisible reads it, in addition to the two properties
        /// used by IsValid and IsApplicable.
        /// </summary>
        private static string[] m_dependencies = { "ACCESS_TECHNO", "CS_USETOCONNECT", "DS_CS_ORADRVTYPE" };


        /// <summary>
        /// Same driver condition as IsValid: ODBC access with DS_CS_ORADRVTYPE "WIRE".
        /// </summary>
        public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "WIRE") == 0) return true;
            return false;
        }
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Boolean switch choosing whether a JDBC data source is used; JDBC_DATASOURCE reads it to
    /// decide its own visibility and validity.
    /// </summary>
    sealed class DS_ORACLEUSE_JDBC_DATASOURCEResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
    {
		/// <summary>
		/// Defaults to false, so the JDBC_DATASOURCE property stays hidden until this is switched
		/// on.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = false; return true; }

        /// <summary>
        /// Shown only when ACCESS_TECHNO is "JDBC".
        /// </summary>
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
            return true;
        }
        private static string[] m_dependencies = { "ACCESS_TECHNO" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Resolves the JDBC data-source name, which matters only under JDBC access with
    /// USE_JDBC_DATASOURCE set to true.
    /// </summary>
    sealed class DS_ORACLEJDBC_DATASOURCEResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver
    {
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
            // Hidden when the access technology is not JDBC or when USE_JDBC_DATASOURCE is false;
            // both must hold for it to show.
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", false) == 0) return false;
            return true;
        }
        /// <summary>
        /// Requires a name only when it is both visible and in use. For example, "" with
        /// ACCESS_TECHNO "JDBC" and USE_JDBC_DATASOURCE true is invalid, but "" with
        /// USE_JDBC_DATASOURCE false is valid.
        /// </summary>
        public bool IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, object value)
        {
            // Empty-string case; the null case follows with the untyped Compare so a missing value
            // is rejected too.
            if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0) return false;
            if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0) return false;
            return true;
        }
        /// <summary>
        /// Lists both properties read by IsVisible and IsValid.
        /// </summary>
        private static string[] m_dependencies = { "ACCESS_TECHNO", "USE_JDBC_DATASOURCE" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Choice of read-replica handling, offered as a fixed list of two entries.
    /// </summary>
    sealed class DS_ORACLEDS_READ_REPLICAResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
    {
		/// <summary>
		/// Default is "No", which is the first entry of the value list.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "No"; return true; }

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
            return true;
        }
        /// <summary>
        /// Each ValuesItem pairs a stored value with its display name, such as the stored
        /// "DEFAULT_DATASTORE" shown as "Default Data Store".
        /// </summary>
        static Jalnora.Common.Properties.ValuesItem[] m_values = { new Jalnora.Common.Properties.ValuesItem("No", "No"), new Jalnora.Common.Properties.ValuesItem("DEFAULT_DATASTORE", "Default Data Store") };

        /// <summary>
        /// Returns the full fixed list regardless of the bag's contents.
        /// </summary>
        public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            return m_values;
        }
        /// <summary>
        /// Maps a name back to its stored value through the inherited GetValue lookup over the same
        /// list.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }
        /// <summary>
        /// Reverse mapping of GetValueFromName, from a stored value to its name, using the
        /// inherited GetName.
        /// </summary>
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }
        /// <summary>
        /// Returning false means only one of the listed values can be selected at a time.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        private static string[] m_dependencies = { "ACCESS_TECHNO" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Boolean switch enabling the read-write connection pool for JDBC access; UnlimitedRWPool,
    /// POOLSIZE_RW, POOL_STARTUP, RecycleRW and the recycle settings all hide when it is false.
    /// </summary>
    sealed class DS_ORACLEPoolRWEnabledResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
    {
		/// <summary>
		/// Defaults to true, so the dependent pool properties start out visible under JDBC.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = true; return true; }

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            // Any access technology other than JDBC hides it, AS/400 Native included.
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
            return true;
        }
        private static string[] m_dependencies = { "ACCESS_TECHNO" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Switch for an unbounded read-write pool; when true it hides the pool size and startup
    /// properties.
    /// </summary>
    sealed class DS_ORACLEUnlimitedRWPoolResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
    {
		/// <summary>
		/// Defaults to true, so POOLSIZE_RW and POOL_STARTUP start out hidden even under JDBC with
		/// pooling on.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = true; return true; }

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
            // Hidden when pooling is off, since an unlimited flag has no meaning without a pool.
            if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
            return true;
        }
        private static string[] m_dependencies = { "ACCESS_TECHNO", "PoolRWEnabled" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Size of the read-write pool, used when the pool is enabled and not unlimited.
    /// </summary>
    sealed class DS_ORACLEPOOLSIZE_RWResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver
    {
		/// <summary>
		/// Default size is the integer 10.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = 10; return true; }

        /// <summary>
        /// Three gates in order: JDBC access, pooling enabled, pool not unlimited; failing any one
        /// hides the property.
        /// </summary>
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
            if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
            if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0) return false;
            return true;
        }
        /// <summary>
        /// Zero is rejected only for a limited pool. For example, 0 with UnlimitedRWPool false
        /// gives false, 0 with UnlimitedRWPool true gives true, and 5 gives true in either case.
        /// </summary>
        public bool IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, object value)
        {
            // Only the exact value 0 is tested here; other values, negatives included, pass this
            // check.
            if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0) return false;
            return true;
        }
        /// <summary>
        /// Lists every property read by IsVisible and IsValid, UnlimitedRWPool included for both.
        /// </summary>
        private static string[] m_dependencies = { "ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Yes or No choice for startup of the read-write pool, shown under the same conditions as
    /// POOLSIZE_RW.
    /// </summary>
    sealed class DS_ORACLEPOOL_STARTUPResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
    {
		/// <summary>
		/// Default is "No".
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "No"; return true; }

        /// <summary>
        /// Same three gates as POOLSIZE_RW: JDBC access, pooling enabled, pool not unlimited.
        /// </summary>
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
            if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
            if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0) return false;
            return true;
        }
        /// <summary>
        /// Stored values and display names are identical for both entries.
        /// </summary>
        static Jalnora.Common.Properties.ValuesItem[] m_values = { new Jalnora.Common.Properties.ValuesItem("No", "No"), new Jalnora.Common.Properties.ValuesItem("Yes", "Yes") };
        private static string[] m_dependencies = { "ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool" };

        public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Switch for recycling read-write pool connections; RecycleRWType and RecycleRWMin hide when
    /// it is false.
    /// </summary>
    sealed class DS_ORACLERecycleRWResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
    {
		/// <summary>
		/// Defaults to true, so the recycle type and minimum start out visible when the pool is on.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = true; return true; }

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            // Gated by JDBC access and by PoolRWEnabled, but not by UnlimitedRWPool.
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
            if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
            return true;
        }
        private static string[] m_dependencies = { "ACCESS_TECHNO", "PoolRWEnabled" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Chooses how pooled connections are recycled, by creation time or by idle time.
    /// </summary>
    sealed class DS_ORACLERecycleRWTypeResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
    {
		/// <summary>
		/// Default is the string "1", the stored value of the "By creation time" entry, not an
		/// integer.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "1"; return true; }

        /// <summary>
        /// Shown only under JDBC with the pool enabled and RecycleRW true.
        /// </summary>
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
            if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
            if (TypedCompare(propertyBag, "RecycleRW", false) == 0) return false;
            return true;
        }
        /// <summary>
        /// Stored values are the strings "1" and "2", so lookups through GetName must be given
        /// strings to match.
        /// </summary>
        static Jalnora.Common.Properties.ValuesItem[] m_values = { new Jalnora.Common.Properties.ValuesItem("1", "By creation time"), new Jalnora.Common.Properties.ValuesItem("2", "By idle time") };
        private static string[] m_dependencies = { "ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW" };

        public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Minimum setting for recycling read-write pool connections, shown alongside RecycleRWType.
    /// </summary>
    sealed class DS_ORACLERecycleRWMinResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver
    {
		/// <summary>
		/// Default is the integer 30.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = 30; return true; }

        /// <summary>
        /// Same gates as RecycleRWType: JDBC access, pool enabled, recycling on.
        /// </summary>
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
            if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
            if (TypedCompare(propertyBag, "RecycleRW", false) == 0) return false;
            return true;
        }
        /// <summary>
        /// Validity follows the pool's unlimited flag rather than RecycleRW. For example, 0 with
        /// UnlimitedRWPool false is invalid, and 0 with UnlimitedRWPool true is valid.
        /// </summary>
        public bool IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, object value)
        {
            if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0) return false;
            return true;
        }
        /// <summary>
        /// UnlimitedRWPool is listed because IsValid reads it, even though IsVisible does not.
        /// </summary>
        private static string[] m_dependencies = { "ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW", "UnlimitedRWPool" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Schema property shown only when MAIN_DS is not false; it has no default, validity rule or
    /// value list.
    /// </summary>
    sealed class DS_ORACLECS_SCHEMAResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver
    {
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            // For example, MAIN_DS false hides it, while MAIN_DS true shows it.
            if (TypedCompare(propertyBag, "MAIN_DS", false) == 0) return false;
            return true;
        }
        private static string[] m_dependencies = { "MAIN_DS" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Choice of primary-key kind, shown only when MAIN_DS is not false.
    /// </summary>
    sealed class DS_ORACLEPRIMARY_KEY_TYPEResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
    {
		/// <summary>
		/// Default "PK" maps to the "Primary key" entry.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "PK"; return true; }

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "MAIN_DS", false) == 0) return false;
            return true;
        }
        /// <summary>
        /// Three stored codes, PK, IDX and CNST, with their display names.
        /// </summary>
        static Jalnora.Common.Properties.ValuesItem[] m_values = { new Jalnora.Common.Properties.ValuesItem("PK", "Primary key"), new Jalnora.Common.Properties.ValuesItem("IDX", "Index"), new Jalnora.Common.Properties.ValuesItem("CNST", "Constraint") };

        public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
        private static string[] m_dependencies = { "MAIN_DS" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Three-way choice tied to MAIN_DS, offering No, Yes and Remove.
    /// </summary>
    sealed class DS_ORACLEDCL_REF_INT_DBResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
    {
		/// <summary>
		/// Default is "Yes", the second entry rather than the first.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "Yes"; return true; }

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "MAIN_DS", false) == 0) return false;
            return true;
        }
        /// <summary>
        /// Only one entry can be chosen, since GetNonExclusiveValuesSupported returns false.
        /// </summary>
        static Jalnora.Common.Properties.ValuesItem[] m_values = { new Jalnora.Common.Properties.ValuesItem("No", "No"), new Jalnora.Common.Properties.ValuesItem("Yes", "Yes"), new Jalnora.Common.Properties.ValuesItem("Remove", "Remove") };

        public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
        private static string[] m_dependencies = { "MAIN_DS" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Table tablespace property, free text, shown only when MAIN_DS is not false.
    /// </summary>
    sealed class DS_ORACLEDFT_TBL_TBLSPACEResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver
    {
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "MAIN_DS", false) == 0) return false;
            return true;
        }
        private static string[] m_dependencies = { "MAIN_DS" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Index tablespace property with the same MAIN_DS visibility rule as the table tablespace.
    /// </summary>
    sealed class DS_ORACLEDFT_IDX_TBLSPACEResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver
    {
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "MAIN_DS", false) == 0) return false;
            return true;
        }
        private static string[] m_dependencies = { "MAIN_DS" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Temporary tablespace property, also hidden when MAIN_DS is false.
    /// </summary>
    sealed class DS_ORACLEDFT_TMP_TBLSPACEResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver
    {
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "MAIN_DS", false) == 0) return false;
            return true;
        }
        private static string[] m_dependencies = { "MAIN_DS" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Yes or No choice shown only when MAIN_DS is not false.
    /// </summary>
    sealed class DS_ORACLECOMMENT_ONResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
    {
		/// <summary>
		/// Default is "No".
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "No"; return true; }

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "MAIN_DS", false) == 0) return false;
            return true;
        }
        static Jalnora.Common.Properties.ValuesItem[] m_values = { new Jalnora.Common.Properties.ValuesItem("No", "No"), new Jalnora.Common.Properties.ValuesItem("Yes", "Yes") };

        public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
        private static string[] m_dependencies = { "MAIN_DS" };


		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }
    /// <summary>
    /// Yes or No choice whose list also holds a "UMPV" entry that IsValid rejects.
    /// </summary>
    sealed class DS_ORACLECS_ORA_FORUPDResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IValuesResolver
    {
		/// <summary>
		/// Default "Yes" passes IsValid, so the default is never the rejected UMPV entry.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "Yes"; return true; }

        /// <summary>
        /// Rejects the value "UMPV" alone; "Yes", "No" and anything else pass, whatever the bag
        /// holds.
        /// </summary>
        public bool IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, object value)
        {
            if (TypedCompare(propertyBag, value, "UMPV") == 0) return false;
            return true;
        }
        /// <summary>
        /// The UMPV entry stays in this array so names and values can still be mapped for it.
        /// </summary>
        static Jalnora.Common.Properties.ValuesItem[] m_values = { new Jalnora.Common.Properties.ValuesItem("UMPV", "Use Environment property value"), new Jalnora.Common.Properties.ValuesItem("Yes", "Yes"), new Jalnora.Common.Properties.ValuesItem("No", "No") };

        /// <summary>
        /// Filters the list through IsValid with the inherited Where helper, so only the Yes and No
        /// entries are offered.
        /// </summary>
        public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            return Where(m_values, v => IsValid(propertyBag, v.Value));
        }
        /// <summary>
        /// Looks up the full array, not the filtered list, so "UMPV" can still be turned into a
        /// name or value here.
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
        /// <summary>
        /// Returns null rather than an empty array, so callers of GetDependencies must handle null
        /// for this resolver.
        /// </summary>
        public string[] GetDependencies() { return null; }

    }
    /// <summary>
    /// Yes or No choice with no visibility or validity rules and no dependencies.
    /// </summary>
    sealed class DS_ORACLESVCHAR_AS_VARCHAR2Resolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValuesResolver
    {
		/// <summary>
		/// Default is "Yes", the first entry of the list.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "Yes"; return true; }

        static Jalnora.Common.Properties.ValuesItem[] m_values = { new Jalnora.Common.Properties.ValuesItem("Yes", "Yes"), new Jalnora.Common.Properties.ValuesItem("No", "No") };

        public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
        public string[] GetDependencies() { return null; }

    }
    /// <summary>
    /// Choice of the Oracle version range, offered as three fixed entries.
    /// </summary>
    sealed class DS_ORACLEORACLE_VERSIONResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValuesResolver
    {
		/// <summary>
		/// Default is the string "12", matching the "12c or higher" entry.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "12"; return true; }

        /// <summary>
        /// Stored codes are strings, including "8_15" for the 8.1.5 to 8.x.x range.
        /// </summary>
        static Jalnora.Common.Properties.ValuesItem[] m_values = { new Jalnora.Common.Properties.ValuesItem("8_15", "8.1.5 to 8.x.x"), new Jalnora.Common.Properties.ValuesItem("9", "9 to 11g"), new Jalnora.Common.Properties.ValuesItem("12", "12c or higher") };

        public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
        /// <summary>
        /// Null instead of an array, as for the other resolvers here with no dependencies.
        /// </summary>
        public string[] GetDependencies() { return null; }

    }
    /// <summary>
    /// Isolation-level choice with a fixed default that cannot be edited.
    /// </summary>
    sealed class DS_ORACLEISOLATION_LEVELResolver : DS_ORACLEResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IReadOnlyResolver, Jalnora.Common.Properties.IValuesResolver
    {
		/// <summary>
		/// Default "CR" maps to the "Read Committed" entry.
		/// </summary>
		public  bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) { value = "CR"; return true; }

        /// <summary>
        /// Returns true whatever the bag holds, so the property stays fixed at its value.
        /// </summary>
        public bool IsReadOnly(Jalnora.Common.Properties.IPropertyBag propertyBag) { return true; }
        /// <summary>
        /// Four entries are listed even though the property is read-only, so stored codes such as
        /// "SE" can still be turned into display names.
        /// </summary>
        static Jalnora.Common.Properties.ValuesItem[] m_values = { new Jalnora.Common.Properties.ValuesItem("CR", "Read Committed"), new Jalnora.Common.Properties.ValuesItem("UR", "Read Uncommitted"), new Jalnora.Common.Properties.ValuesItem("RR", "Repeatable Read"), new Jalnora.Common.Properties.ValuesItem("SE", "Serializable") };

        public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
        /// <summary>
        /// Returns null, since no rule in this resolver reads another property.
        /// </summary>
        public string[] GetDependencies() { return null; }

    }
}
