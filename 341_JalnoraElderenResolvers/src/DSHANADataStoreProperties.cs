/*
 * Supplies the per-property rules for a data-store definition: each sealed resolver covers one
 * property and answers the questions its interfaces ask, such as its default, whether it shows,
 * which values it offers and whether a given value is valid. Most rules read the current
 * ACCESS_TECHNO value from the property bag, and some also read CS_USETOCONNECT, JDBC_DRIVER or
 * JDBC_CUSTOM_URL. Each resolver's GetDependencies names exactly the properties its rules read, or
 * returns null when they read none. Choosing JDBC brings in the driver, custom-driver and URL
 * properties, while ODBC brings in the connect-through choice and its datasource, driver or file
 * name. Value lists are static arrays shared by all instances and translated between stored value
 * and display name by base-class helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
  /// <summary>
  /// Hidden property whose default is a fixed boxed integer, returned whatever the bag holds.
  /// </summary>
  internal sealed class DS_HANAHelpKeywordResolver: DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
    {
      value = (Object)99;
      return true;
    }
    public bool IsVisible(IPropertyBag propertyBag)
    {
      return false;
    }
    public string[] GetDependencies()
    {
      return null;
    }
  }
  /// <summary>
  /// Hidden property with a fixed integer default that does not depend on any other property.
  /// </summary>
  internal sealed class DS_HANAREORG_GENResolver: DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
    {
      value = (Object)8;
      return true;
    }
    public bool IsVisible(IPropertyBag propertyBag)
    {
      return false;
    }
    public string[] GetDependencies()
    {
      return null;
    }
  }
  /// <summary>
  /// Hidden flag that defaults to true, with no dependencies.
  /// </summary>
  internal sealed class DS_HANAMAIN_DSResolver: DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
    {
      value = (Object)true;
      return true;
    }
    public bool IsVisible(IPropertyBag propertyBag)
    {
      return false;
    }
    public string[] GetDependencies()
    {
      return null;
    }
  }
  /// <summary>
  /// Only hides the property; because it does not implement IDefaultResolver, it supplies no
  /// default of its own.
  /// </summary>
  internal sealed class DS_HANADS_LAST_CHANGEResolver: DS_HANAResourceResolverBase, IVisibleResolver
  {
    public bool IsVisible(IPropertyBag propertyBag)
    {
      return false;
    }
    public string[] GetDependencies()
    {
      return null;
    }
  }
  /// <summary>
  /// Access technology: the property whose stored value most other resolvers in this file compare
  /// against. Its own rules read nothing, so GetDependencies returns null.
  /// </summary>
  internal sealed class DS_HANAACCESS_TECHNOResolver: DS_HANAResourceResolverBase, IDefaultResolver, IValuesResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
    {
      value = "ADONET";
      return true;
    }
    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
      return m_values;
    }
    public Object GetValueFromName(String name)
    {
      return GetValue(m_values, name);
    }
    public string GetNameFromValue(Object value)
    {
      return GetName(m_values, value);
    }
    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }
    public string[] GetDependencies()
    {
      return null;
    }
    /// <summary>
    /// The first string is the stored value and the second is the display label, so "AS/400 Native"
    /// is stored but shown as "iSeries Native". Other resolvers compare against the stored strings,
    /// so renaming one here silently changes their visibility and validity rules.
    /// </summary>
    private static ValuesItem[] m_values = new ValuesItem[]
    {
      new ValuesItem("ODBC", "ODBC"),
      new ValuesItem("JDBC", "JDBC"),
      new ValuesItem("EMBEDDED_SQL", "Embedded SQL"),
      new ValuesItem("ADONET", "ADO.NET"),
      new ValuesItem("Ruby", "Ruby"),
      new ValuesItem("AS/400 Native", "iSeries Native"),
    };
  }
  /// <summary>
  /// Shown for every access technology except AS/400 Native.
  /// </summary>
  internal sealed class DS_HANACS_RPCPGMLResolver: DS_HANAResourceResolverBase, IVisibleResolver
  {
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
      {
        return false;
      }
      return true;
    }
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
  internal sealed class DS_HANACONNECT_METHODResolver: DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
    {
      value = "OPSYS";
      return true;
    }
    /// <summary>
    /// AS/400 Native is tested first, but the second test already hides every technology other than
    /// EMBEDDED_SQL, so the property appears only under EMBEDDED_SQL.
    /// </summary>
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0)
      {
        return false;
      }
      return true;
    }
    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
      return m_values;
    }
    public Object GetValueFromName(String name)
    {
      return GetValue(m_values, name);
    }
    public string GetNameFromValue(Object value)
    {
      return GetName(m_values, value);
    }
    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }
    /// <summary>
    /// Stored codes with display labels; OPSYS is the default set by GetDefaultValue above.
    /// </summary>
    private static ValuesItem[] m_values = new ValuesItem[]
    {
      new ValuesItem("OPSYS", "Integrated to Operating System"),
      new ValuesItem("DBMS", "Database Server"),
    };
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
  /// <summary>
  /// Picks the JDBC driver class; it is shown only when ACCESS_TECHNO is JDBC, and its choices are
  /// narrowed by IsValid.
  /// </summary>
  internal sealed class DS_HANAJDBC_DRIVERResolver: DS_HANAResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
    {
      value = "com.sap.db.jdbc.Driver";
      return true;
    }
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Rejects a fixed list of driver class names and accepts every other value, including CUSTOM,
    /// the default driver string and any name not listed here.
    /// </summary>
    public bool IsValid(IPropertyBag propertyBag, Object value)
    {
      if(TypedCompare(propertyBag, value, "org.sqlite.JDBC") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "com.mysql.jdbc.Driver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "org.postgresql.Driver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "com.inet.tds.TdsDriver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "com.microsoft.jdbc.sqlserver.SQLServerDriver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "com.microsoft.sqlserver.jdbc.SQLServerDriver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "net.sourceforge.jtds.jdbc.Driver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "weblogic.jdbc.mssqlserver4.Driver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "weblogic.jdbc.informix4.Driver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "com.informix.jdbc.IfxDriver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "oracle.jdbc.driver.OracleDriver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "com.inet.ora.OraDriver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "com.ibm.as400.access.AS400JDBCDriver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "com.ibm.db2.jdbc.app.DB2Driver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "com.ibm.db2.jcc.DB2Driver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.sqlserver.SQLServerDriver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "com.merant.datadirect.jdbc.db2.DB2Driver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "intersolv.jdbc.sequelink.SequeLinkDriver") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, value, "dm.jdbc.driver.DmDriver") == 0)
      {
        return false;
      }
      return true;
    }
    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
      // Filters the static list through IsValid. Checked entry by entry against the rejected
      // names, only com.sap.db.jdbc.Driver and CUSTOM survive, so those two are the only choices
      // offered.
      return Where(m_values, new Predicate<ValuesItem>(v => IsValid(propertyBag, v.Value)));
    }
    public Object GetValueFromName(String name)
    {
      return GetValue(m_values, name);
    }
    public string GetNameFromValue(Object value)
    {
      return GetName(m_values, value);
    }
    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }
    /// <summary>
    /// A few labels differ from another only by a trailing space, which keeps them distinct. The
    /// older Microsoft entry also carries a DeprecatedValue attribute in its metadata dictionary.
    /// </summary>
    private static ValuesItem[] m_values = new ValuesItem[]
    {
      new ValuesItem("org.sqlite.JDBC", "SQLite JDBC Driver"),
      new ValuesItem("com.sap.db.jdbc.Driver", "SAP Hana JDBC Driver"),
      new ValuesItem("com.mysql.jdbc.Driver", "mySQL JDBC Driver (Type 4)"),
      new ValuesItem("org.postgresql.Driver", "PostgreSQL JDBC Driver (Type 4)"),
      new ValuesItem("com.microsoft.jdbc.sqlserver.SQLServerDriver", "Microsoft JDBC Driver (Type 4)", new Dictionary<string, string>() { { "DeprecatedValue", "" } }),
      new ValuesItem("com.microsoft.sqlserver.jdbc.SQLServerDriver", "Microsoft JDBC Driver (Type 4) "),
      new ValuesItem("com.inet.tds.TdsDriver", "I-Net Una/Sprinta (Type 4)"),
      new ValuesItem("com.inet.ora.OraDriver", "I-Net Auguro (Type 4)"),
      new ValuesItem("weblogic.jdbc.mssqlserver4.Driver", "WebLogic jDriver (Type 4)"),
      new ValuesItem("weblogic.jdbc.informix4.Driver", "WebLogic jDriver (Type 4) "),
      new ValuesItem("com.informix.jdbc.IfxDriver", "Informix Thin (Type 4)"),
      new ValuesItem("oracle.jdbc.driver.OracleDriver", "Oracle Thin (Type 4)"),
      new ValuesItem("com.ibm.as400.access.AS400JDBCDriver", "iSeries Toolbox (Type 4)"),
      new ValuesItem("com.ibm.db2.jdbc.app.DB2Driver", "iSeries Native (Type 2)"),
      new ValuesItem("com.ibm.db2.jcc.DB2Driver", "IBM DB2 Driver (Type 4)"),
      new ValuesItem("_COM.ibm.db2.jdbc.app.DB2Driver", "IBM DB2 Driver (Type 2)"),
      new ValuesItem("intersolv.jdbc.sequelink.SequeLinkDriver", "Merant SequeLink (Type 3)"),
      new ValuesItem("com.merant.datadirect.jdbc.sqlserver.SQLServerDriver", "Merant JDBC Connect (Type 4)"),
      new ValuesItem("com.merant.datadirect.jdbc.db2.DB2Driver", "Merant JDBC Connect (Type 4) "),
      new ValuesItem("net.sourceforge.jtds.jdbc.Driver", "jTDS Driver (Type 4)"),
      new ValuesItem("dm.jdbc.driver.DmDriver", "Dameng JDBC Driver"),
      new ValuesItem("CUSTOM", "Custom Driver"),
    };
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
  /// <summary>
  /// Free-text driver class, used when the driver choice is CUSTOM.
  /// </summary>
  internal sealed class DS_HANAJDBC_CUSTOM_DRIVERResolver: DS_HANAResourceResolverBase, IValidResolver, IVisibleResolver
  {
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
      {
        return false;
      }
      // Shown only when ACCESS_TECHNO is JDBC and JDBC_DRIVER is CUSTOM; either condition failing
      // hides it.
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// A value is required only in the state where the property is shown (JDBC with a CUSTOM
    /// driver); otherwise empty or null passes.
    /// </summary>
    public bool IsValid(IPropertyBag propertyBag, Object value)
    {
      if(TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
      {
        return false;
      }
      // The null test goes through Compare rather than TypedCompare. An empty string and a missing
      // value are therefore rejected by separate checks.
      if(Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
      {
        return false;
      }
      return true;
    }
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
	    "JDBC_DRIVER",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
  /// <summary>
  /// Boolean flag for whether a custom URL is used. It is tied to the driver choice, so a CUSTOM
  /// driver forces it on.
  /// </summary>
  internal sealed class DS_HANAJDBC_CUSTOM_URLResolver: DS_HANAResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
  {
    /// <summary>
    /// Defaults to true when JDBC_DRIVER is CUSTOM and to false otherwise. For example, the default
    /// driver string yields false and CUSTOM yields true.
    /// </summary>
    public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
    {
      if(TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
      {
        value = true;
        return true;
      }
      if(TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
      {
        value = false;
        return true;
      }
      value = null;
      return false;
    }
    /// <summary>
    /// Shown only under JDBC with a non-CUSTOM driver. With CUSTOM the flag is hidden, leaving the
    /// true default from GetDefaultValue in place.
    /// </summary>
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
      {
        return false;
      }
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Under JDBC with a CUSTOM driver, false is invalid, so the flag cannot be turned off while a
    /// custom driver is chosen.
    /// </summary>
    public bool IsValid(IPropertyBag propertyBag, Object value)
    {
      if(TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
      {
        return false;
      }
      return true;
    }
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
	    "JDBC_DRIVER",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
  /// <summary>
  /// Connection URL, required when the custom-URL flag is on.
  /// </summary>
  internal sealed class DS_HANADB_URLResolver: DS_HANAResourceResolverBase, IValidResolver, IVisibleResolver
  {
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
      {
        return false;
      }
      // Hidden unless ACCESS_TECHNO is JDBC, and also hidden when JDBC_CUSTOM_URL is false. Under
      // JDBC with the flag true, the URL is shown.
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Empty or null fails only under JDBC with JDBC_CUSTOM_URL true, which is the same state that
    /// makes the property visible.
    /// </summary>
    public bool IsValid(IPropertyBag propertyBag, Object value)
    {
      if(TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
      {
        return false;
      }
      if(Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
      {
        return false;
      }
      return true;
    }
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
	    "JDBC_CUSTOM_URL",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
  /// <summary>
  /// Selects how an ODBC-style connection is made: through a datasource, a file or a driver. It
  /// defaults to Driver.
  /// </summary>
  internal sealed class DS_HANACS_USETOCONNECTResolver: DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
    {
      value = "Driver";
      return true;
    }
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Answers separately from IsVisible: the property shows for every technology except AS/400
    /// Native but reports itself applicable only for ODBC.
    /// </summary>
    public bool IsApplicable(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
      {
        return true;
      }
      return false;
    }
    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
      return m_values;
    }
    public Object GetValueFromName(String name)
    {
      return GetValue(m_values, name);
    }
    public string GetNameFromValue(Object value)
    {
      return GetName(m_values, value);
    }
    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }
    /// <summary>
    /// These stored strings are what the DSNAME, DRVNAME, FLEDSNAME and SERVER resolvers compare
    /// CS_USETOCONNECT against.
    /// </summary>
    private static ValuesItem[] m_values = new ValuesItem[]
    {
      new ValuesItem("Datasource", "Datasource"),
      new ValuesItem("File", "File"),
      new ValuesItem("Driver", "Driver"),
    };
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
  /// <summary>
  /// Datasource name, used when CS_USETOCONNECT is Datasource.
  /// </summary>
  internal sealed class DS_HANACS_DSNAMEResolver: DS_HANAResourceResolverBase, IValidResolver, IVisibleResolver
  {
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
      {
        return false;
      }
      // Needs CS_USETOCONNECT to be Datasource. Of the six technologies, it then shows only under
      // ODBC and Ruby.
      if(TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Required only for ODBC with Datasource. Under Ruby it can show yet stay empty.
    /// </summary>
    public bool IsValid(IPropertyBag propertyBag, Object value)
    {
      if(TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
      {
        return false;
      }
      if(Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
      {
        return false;
      }
      return true;
    }
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
	    "CS_USETOCONNECT",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
  /// <summary>
  /// Driver name, used when CS_USETOCONNECT is Driver.
  /// </summary>
  internal sealed class DS_HANACS_DRVNAMEResolver: DS_HANAResourceResolverBase, IValidResolver, IVisibleResolver
  {
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
      {
        return false;
      }
      // Excludes five of the six access technologies, so it is visible only for ODBC with
      // CS_USETOCONNECT set to Driver.
      if(TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Empty or null is rejected only in that same ODBC and Driver state.
    /// </summary>
    public bool IsValid(IPropertyBag propertyBag, Object value)
    {
      if(TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
      {
        return false;
      }
      if(Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
      {
        return false;
      }
      return true;
    }
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
	    "CS_USETOCONNECT",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
  /// <summary>
  /// File datasource name, used when CS_USETOCONNECT is File.
  /// </summary>
  internal sealed class DS_HANACS_FLEDSNAMEResolver: DS_HANAResourceResolverBase, IValidResolver, IVisibleResolver
  {
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
      {
        return false;
      }
      // With File chosen, it shows under ODBC, ADONET and Ruby, since only AS/400 Native, JDBC and
      // EMBEDDED_SQL are excluded.
      if(TypedCompare(propertyBag, "CS_USETOCONNECT", "File") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Only ODBC requires a value; under ADONET or Ruby it may be left empty while shown.
    /// </summary>
    public bool IsValid(IPropertyBag propertyBag, Object value)
    {
      if(TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
      {
        return false;
      }
      if(Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
      {
        return false;
      }
      return true;
    }
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
	    "CS_USETOCONNECT",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
  /// <summary>
  /// IsVisible returns false for every bag, so this property is never shown, though ACCESS_TECHNO
  /// is still listed as a dependency.
  /// </summary>
  internal sealed class DS_HANACS_DBNAMEResolver: DS_HANAResourceResolverBase, IVisibleResolver
  {
    public bool IsVisible(IPropertyBag propertyBag)
    {
      TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native");
      return false;
    }
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
  /// <summary>
  /// Server name, whose visibility and requirement depend on the technology, the connect choice and
  /// the JDBC settings.
  /// </summary>
  internal sealed class DS_HANACS_SERVERResolver: DS_HANAResourceResolverBase, IValidResolver, IVisibleResolver
  {
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
      {
        return false;
      }
      // Under ODBC it shows only with the Driver connect choice; every technology other than
      // AS/400 Native shows it.
      if(TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Empty and null values are handled identically by the two blocks below; any non-empty value
    /// is always valid.
    /// </summary>
    public bool IsValid(IPropertyBag propertyBag, Object value)
    {
      if(TypedCompare(propertyBag, value, "") == 0)
      {
        // && binds tighter than ||, so a value is required either under JDBC with JDBC_CUSTOM_URL
        // false and a driver other than the _COM DB2 one, or under ADONET or Ruby. For example,
        // JDBC with JDBC_CUSTOM_URL true and a blank server passes.
        if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
        {
          return false;
        }
      }
      if(Compare(propertyBag, value, null) == 0)
      {
        if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
        {
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// Lists every property that IsVisible and IsValid read, so a change to any of them
    /// re-evaluates this resolver.
    /// </summary>
    private static string[] m_dependencies = new string[]
    {
	    "ACCESS_TECHNO",
	    "CS_USETOCONNECT",
	    "JDBC_CUSTOM_URL",
	    "JDBC_DRIVER",
    };
    public string[] GetDependencies()
    {
      return m_dependencies;
    }
  }
}
