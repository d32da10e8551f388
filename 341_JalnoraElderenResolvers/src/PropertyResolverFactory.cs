/*
 * Supplies per-property resolvers for a PostgreSQL data store and registers them in a factory,
 * keyed by property name. Each resolver class answers the questions its interfaces ask for one
 * property: a default value, whether the property is shown or applies, its allowed values, and
 * which other properties it depends on. Visibility and applicability come from comparing other
 * properties' values through the base class's TypedCompare helpers. The factory constructor fills
 * the base class's lookup tables and then sets a context resolver whose dependency list includes
 * SQLSERVER_VERSION, the value WAIT_RECORD reads through TypedCompareFromContext.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;

namespace Jalnora.Elderen.Resolvers {
  /// <summary>
  /// Three-choice property defaulting to "Yes", hidden when comparing MAIN_DS with false returns
  /// zero.
  /// </summary>
  internal sealed class DS_POSTGRESQLDCL_REF_INT_DBResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
  {
    /// <summary>
    /// Static, so every instance shares it; GetValues hands out this same array rather than a copy,
    /// and the name/value lookups search it through the base GetValue and GetName helpers.
    /// </summary>
    private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("No", "No"), new ValuesItem("Yes", "Yes"), new ValuesItem("Remove", "Remove") };
    /// <summary>
    /// MAIN_DS is the only property IsVisible reads, so it is the only dependency listed.
    /// </summary>
    private static string[] m_dependencies = new string[] { "MAIN_DS" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = "Yes";
      return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
      // Zero from the comparison with false hides the property; every other result keeps it
      // visible.
      if (TypedCompare(propertyBag, "MAIN_DS", false) == 0)
      {
        return false;
      }
      return true;
    }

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

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }

  /// <summary>
  /// Same shape as the resolver above, but with only No and Yes and a default of "No"; its
  /// visibility follows the same MAIN_DS comparison.
  /// </summary>
  internal sealed class DS_POSTGRESQLCOMMENT_ONResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
  {
    private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("No", "No"), new ValuesItem("Yes", "Yes") };
    private static string[] m_dependencies = new string[] { "MAIN_DS" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = "No";
      return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
      if (TypedCompare(propertyBag, "MAIN_DS", false) == 0)
      {
        return false;
      }
      return true;
    }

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

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }

  /// <summary>
  /// Has no IVisibleResolver, so it declares no visibility rule, and none of its methods read
  /// another property.
  /// </summary>
  internal sealed class DS_POSTGRESQLPOSTGRESQL_VERSIONResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
  {
    /// <summary>
    /// The default "8_3" matches the first argument of the last entry, so renaming that argument
    /// means changing the default with it.
    /// </summary>
    private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("7_1", "7.x"), new ValuesItem("8", "8.0"), new ValuesItem("8_1", "8.1 or 8.2"), new ValuesItem("8_3", "8.3 or higher") };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = "8_3";
      return true;
    }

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

    /// <summary>
    /// Null rather than an empty array, since nothing here reads another property; callers of
    /// GetDependencies receive null for this resolver.
    /// </summary>
    public string[] GetDependencies()
    {
      return null;
    }
  }

  /// <summary>
  /// Only a default and no dependencies: this property has no value list, visibility rule or
  /// applicability rule here.
  /// </summary>
  internal sealed class DS_POSTGRESQLPOSTGRESQL_EXTENSIONSResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = "";
      return true;
    }

    public string[] GetDependencies()
    {
      return null;
    }
  }

  /// <summary>
  /// Default and applicability both depend on the context value SQLSERVER_VERSION compared with
  /// "6", while only ACCESS_TECHNO is listed as a dependency of this resolver.
  /// </summary>
  internal sealed class DS_POSTGRESQLWAIT_RECORDResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
  {
    private static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      // When the context comparison returns zero, the default 0 is reported as supplied; otherwise
      // the method returns false, with value still set to 0 because an out parameter must be
      // assigned on every path.
      if (TypedCompareFromContext(propertyBag, "SQLSERVER_VERSION", "6") == 0)
      {
        value = 0;
        return true;
      }
      else
      {
        value = 0;
        return false;
      }
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
      // Applicable only when both comparisons are non-zero: if SQLSERVER_VERSION compares zero
      // with "6" the result is false whatever ACCESS_TECHNO holds, and if ACCESS_TECHNO compares
      // zero with "ADONET" it is also false.
      if (TypedCompareFromContext(propertyBag, "SQLSERVER_VERSION", "6") != 0)
      {
        if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0)
        {
          return true;
        }
      }
      return false;
    }

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }

  /// <summary>
  /// Property with a fixed default of 10 that applies to three access technologies.
  /// </summary>
  internal sealed class DS_POSTGRESQLLOCK_RETRYResolver : DS_POSTGRESQLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
  {
    private static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = 10;
      return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
      // The || chain stops at the first zero comparison, so an ODBC value returns true after one
      // call; any ACCESS_TECHNO other than ODBC, JDBC or Ruby makes the property not applicable.
      if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
      {
        return true;
      }
      return false;
    }

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }

  /// <summary>
  /// All wiring happens in the constructor, so an instance is ready for lookups as soon as it is
  /// built.
  /// </summary>
  public sealed class DS_POSTGRESQLPropertyResolverFactory : ResolverFactoryBase
  {
    public DS_POSTGRESQLPropertyResolverFactory()
    {

      // Each m_BasicResolvers key is the property name its resolver serves; the same key may also
      // appear in m_CustomDefaultResolver, m_CustomReadOnlyResolver or m_AfterSetHandlersResolver
      // to add behaviour for that property.
      m_BasicResolvers.Add("HelpKeyword", new DS_POSTGRESQLHelpKeywordResolver());
      m_BasicResolvers.Add("REORG_GEN", new DS_POSTGRESQLREORG_GENResolver());
      m_BasicResolvers.Add("MAIN_DS", new DS_POSTGRESQLMAIN_DSResolver());
      m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_POSTGRESQLDS_LAST_CHANGEResolver());
      // ACCESS_TECHNO gets a custom default and a read-only check in addition to its basic
      // resolver registered just below.
      m_CustomDefaultResolver.Add("ACCESS_TECHNO", new DataStoreAccessTechnologyDefaultResolver());
      m_CustomReadOnlyResolver.Add("ACCESS_TECHNO", new Common.Resolvers.Readonly.CheckIfTrialReadonlyResolver());
      m_BasicResolvers.Add("ACCESS_TECHNO", new DS_POSTGRESQLACCESS_TECHNOResolver());
      m_BasicResolvers.Add("CS_RPCPGML", new DS_POSTGRESQLCS_RPCPGMLResolver());
      m_BasicResolvers.Add("CONNECT_METHOD", new DS_POSTGRESQLCONNECT_METHODResolver());
      m_BasicResolvers.Add("JDBC_DRIVER", new DS_POSTGRESQLJDBC_DRIVERResolver());
      m_BasicResolvers.Add("JDBC_CUSTOM_DRIVER", new DS_POSTGRESQLJDBC_CUSTOM_DRIVERResolver());
      m_BasicResolvers.Add("JDBC_CUSTOM_URL", new DS_POSTGRESQLJDBC_CUSTOM_URLResolver());
      m_CustomDefaultResolver.Add("JDBC_CUSTOM_URL", new DataStoreUseCustomJdbcUrlDefaultResolver());
      m_BasicResolvers.Add("DB_URL", new DS_POSTGRESQLDB_URLResolver());
      m_CustomDefaultResolver.Add("DB_URL", new DataStoreCustomJdbcUrlDefaultResolver());
      m_BasicResolvers.Add("CS_USETOCONNECT", new DS_POSTGRESQLCS_USETOCONNECTResolver());
      m_BasicResolvers.Add("CS_DSNAME", new DS_POSTGRESQLCS_DSNAMEResolver());
      m_BasicResolvers.Add("CS_DRVNAME", new DS_POSTGRESQLCS_DRVNAMEResolver());
      m_BasicResolvers.Add("CS_FLEDSNAME", new DS_POSTGRESQLCS_FLEDSNAMEResolver());
      m_BasicResolvers.Add("CS_DBNAME", new DS_POSTGRESQLCS_DBNAMEResolver());
      m_CustomDefaultResolver.Add("CS_DBNAME", new DataStoreDBNameDefaultResolver());
      // CS_DBNAME's after-set handler and read-only resolver are created here and later looked up
      // by key, so these two lines must stay before the lines that read them back.
      m_AfterSetHandlersResolver.Add("CS_DBNAME", new DeployToCloudSettingAfterSetHandler());
      m_CustomReadOnlyResolver.Add("CS_DBNAME", new Common.Resolvers.Readonly.CheckIfTrialStandardReadonlyResolver());
      m_BasicResolvers.Add("CS_SERVER", new DS_POSTGRESQLCS_SERVERResolver());
      m_CustomDefaultResolver.Add("CS_SERVER", new DataStoreServerNameDefaultResolver());
      // Reads the CS_DBNAME entry instead of creating a new handler, so CS_SERVER shares the same
      // after-set handler and read-only resolver objects; USER_ID and USER_PASSWORD share both in
      // the same way.
      m_AfterSetHandlersResolver.Add("CS_SERVER", m_AfterSetHandlersResolver["CS_DBNAME"]);
      m_CustomReadOnlyResolver.Add("CS_SERVER", m_CustomReadOnlyResolver["CS_DBNAME"]);
      m_BasicResolvers.Add("DBMS_PORT", new DS_POSTGRESQLDBMS_PORTResolver());
      m_CustomDefaultResolver.Add("DBMS_PORT", new DataStoreServerTcpIpPortDefaultResolver());
      // DBMS_PORT shares only the read-only resolver; it is given no after-set handler.
      m_CustomReadOnlyResolver.Add("DBMS_PORT", m_CustomReadOnlyResolver["CS_DBNAME"]);
      m_BasicResolvers.Add("CS_CONNECT", new DS_POSTGRESQLCS_CONNECTResolver());
      m_BasicResolvers.Add("CS_CNTDLG", new DS_POSTGRESQLCS_CNTDLGResolver());
      m_BasicResolvers.Add("USER_ID", new DS_POSTGRESQLUSER_IDResolver());
      m_CustomDefaultResolver.Add("USER_ID", new DataStoreUserIdDefaultResolver());
      m_AfterSetHandlersResolver.Add("USER_ID", m_AfterSetHandlersResolver["CS_DBNAME"]);
      m_CustomReadOnlyResolver.Add("USER_ID", m_CustomReadOnlyResolver["CS_DBNAME"]);
      m_BasicResolvers.Add("USER_PASSWORD", new DS_POSTGRESQLUSER_PASSWORDResolver());
      m_CustomDefaultResolver.Add("USER_PASSWORD", new DataStoreUserPasswordDefaultResolver());
      m_AfterSetHandlersResolver.Add("USER_PASSWORD", m_AfterSetHandlersResolver["CS_DBNAME"]);
      m_CustomReadOnlyResolver.Add("USER_PASSWORD", m_CustomReadOnlyResolver["CS_DBNAME"]);
      m_BasicResolvers.Add("DS_DBMS_ADDINFO", new DS_POSTGRESQLDS_DBMS_ADDINFOResolver());
      m_CustomDefaultResolver.Add("DS_DBMS_ADDINFO", new DataStoreConnStringAttsDefaultResolver());
      m_BasicResolvers.Add("USE_JDBC_DATASOURCE", new DS_POSTGRESQLUSE_JDBC_DATASOURCEResolver());
      m_BasicResolvers.Add("JDBC_DATASOURCE", new DS_POSTGRESQLJDBC_DATASOURCEResolver());
      m_BasicResolvers.Add("DS_READ_REPLICA", new DS_POSTGRESQLDS_READ_REPLICAResolver());
      m_BasicResolvers.Add("PoolRWEnabled", new DS_POSTGRESQLPoolRWEnabledResolver());
      m_BasicResolvers.Add("UnlimitedRWPool", new DS_POSTGRESQLUnlimitedRWPoolResolver());
      m_BasicResolvers.Add("POOLSIZE_RW", new DS_POSTGRESQLPOOLSIZE_RWResolver());
      m_BasicResolvers.Add("POOL_STARTUP", new DS_POSTGRESQLPOOL_STARTUPResolver());
      m_BasicResolvers.Add("RecycleRW", new DS_POSTGRESQLRecycleRWResolver());
      m_BasicResolvers.Add("RecycleRWType", new DS_POSTGRESQLRecycleRWTypeResolver());
      m_BasicResolvers.Add("RecycleRWMin", new DS_POSTGRESQLRecycleRWMinResolver());
      m_BasicResolvers.Add("CS_SCHEMA", new DS_POSTGRESQLCS_SCHEMAResolver());
      m_CustomDefaultResolver.Add("CS_SCHEMA", new DatabaseSchemaDefaultResolver());
      m_BasicResolvers.Add("PRIMARY_KEY_TYPE", new DS_POSTGRESQLPRIMARY_KEY_TYPEResolver());
      // The six resolver classes defined above are registered here under their property names.
      m_BasicResolvers.Add("DCL_REF_INT_DB", new DS_POSTGRESQLDCL_REF_INT_DBResolver());
      m_BasicResolvers.Add("COMMENT_ON", new DS_POSTGRESQLCOMMENT_ONResolver());
      m_BasicResolvers.Add("POSTGRESQL_VERSION", new DS_POSTGRESQLPOSTGRESQL_VERSIONResolver());
      m_BasicResolvers.Add("POSTGRESQL_EXTENSIONS", new DS_POSTGRESQLPOSTGRESQL_EXTENSIONSResolver());
      m_BasicResolvers.Add("WAIT_RECORD", new DS_POSTGRESQLWAIT_RECORDResolver());
      m_BasicResolvers.Add("LOCK_RETRY", new DS_POSTGRESQLLOCK_RETRYResolver());
      // Set after all tables are filled; its dependency list is the only place TRUSTED_CONNECTION
      // and SQLSERVER_VERSION are named in this factory.
      m_ContextResolver = new DS_POSTGRESQLContextResolver();
    }

    private class DS_POSTGRESQLContextResolver : ContextResolverBase
    {
      /// <summary>
      /// Instance field, unlike the static arrays of the resolvers above; GetDependencies returns
      /// this array itself.
      /// </summary>
      private string[] m_Dependencies = new string[] { "TRUSTED_CONNECTION", "SQLSERVER_VERSION" };

      public override string[] GetDependencies()
      {
        return m_Dependencies;
      }
    }

  }
}
