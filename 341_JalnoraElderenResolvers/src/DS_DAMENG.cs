/*
 * Declares property resolvers for one data-source definition. Each sealed class answers, for the
 * property in its name, some of these questions: whether it is shown, what its default is, which
 * values are allowed, and which other properties its answers read. Most rules hinge on the stored
 * ACCESS_TECHNO value. AS/400 Native shows the library, journal and save-file properties and hides
 * the connection properties, while JDBC, ADONET, EMBEDDED_SQL and ODBC each enable their own
 * options. The JDBC rules form a chain from JDBC_DRIVER through JDBC_CUSTOM_DRIVER and
 * JDBC_CUSTOM_URL to DB_URL, with each class reading the earlier choice from the property bag
 * passed to it. All classes share one lazily created ResourceManager from the common base, and
 * each keeps its value list and dependency names in static arrays.
 */
namespace Jalnora.Elderen.Resolvers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Resources;
    using System.Reflection;
    using Jalnora.Common.Properties;
    using Jalnora.Elderen.Common.Resolvers;

    /// <summary>
    /// Common base for every resolver below. It adds only resource lookup to ResolverBase, whose
    /// TypedCompare, Compare, GetValue, GetName and Where helpers the subclasses call.
    /// </summary>
    internal class DS_DAMENGResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        /// <summary>
        /// Static, so one instance is shared by all derived resolver classes rather than held per
        /// class or per object.
        /// </summary>
        private static ResourceManager m_ResourceManager;

        /// <summary>
        /// The first call from any subclass creates the manager for the
        /// Jalnora.Elderen.Resolvers.Resources base name, using the assembly of the caller's
        /// runtime type. Every later call, from any subclass, returns that same instance.
        /// </summary>
        public ResourceManager GetResourceManager()
        {
            if(m_ResourceManager == null)
            {
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
            }
            return m_ResourceManager;
        }
    }

    /// <summary>
    /// Gives a fixed numeric default. IsVisible returns false whatever the bag holds, so the
    /// property stays hidden. GetDependencies returns null because none of its checks reads another
    /// property.
    /// </summary>
    internal sealed class DS_DAMENGHelpKeywordResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The constant is boxed as an int, and returning true reports that a default exists.
            value = (102);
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
    /// Same shape as the resolver above: constant default 8, never visible, no dependencies.
    /// </summary>
    internal sealed class DS_DAMENGREORG_GENResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = (8);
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
    /// Hidden property whose default is the boolean true rather than a string.
    /// </summary>
    internal sealed class DS_DAMENGMAIN_DSResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = (true);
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
    /// Offers no default and no value list; its only rule is that the property stays hidden.
    /// </summary>
    internal sealed class DS_DAMENGDS_LAST_CHANGEResolver : DS_DAMENGResourceResolverBase, IVisibleResolver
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
    /// Resolver for the access technology that most other classes here test. The first string of
    /// each m_values entry, such as JDBC, ADONET or AS/400 Native, is the exact string those
    /// classes compare against.
    /// </summary>
    internal sealed class DS_DAMENGACCESS_TECHNOResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // ADONET appears as the first string of an m_values entry, so the default is one of
            // the listed choices.
            value = ("ADONET");
            return true;
        }
        /// <summary>
        /// Returns the whole static array each time; unlike the driver resolvers, this list does
        /// not depend on the bag.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        /// <summary>
        /// Both directions of the name/value mapping go through the ResolverBase helpers over the
        /// same m_values array.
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
        public string[] GetDependencies()
        {
            return null;
        }
        /// <summary>
        /// Six entries. The first and second strings differ only for EMBEDDED_SQL, ADONET and
        /// AS/400 Native, so comparisons elsewhere must use the left-hand strings.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("ODBC", "ODBC"),
            new ValuesItem("JDBC", "JDBC"),
            new ValuesItem("EMBEDDED_SQL", "Embedded SQL"),
            new ValuesItem("ADONET", "ADO.NET"),
            new ValuesItem("Ruby", "Ruby"),
            new ValuesItem("AS/400 Native", "iSeries Native"),
        };

    }
    /// <summary>
    /// Shown for every access technology except AS/400 Native, the inverse of the AS/400-only
    /// resolvers that follow.
    /// </summary>
    internal sealed class DS_DAMENGCS_RPCPGMLResolver : DS_DAMENGResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // A result of 0 from TypedCompare is treated as a match; here a match hides the
            // property.
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        /// <summary>
        /// Lists ACCESS_TECHNO because IsVisible reads it. Every m_dependencies array in this file
        /// names exactly the properties its own class's checks read.
        /// </summary>
        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO"
                };
    }
    /// <summary>
    /// Visible only when ACCESS_TECHNO is AS/400 Native. IsValid has no technology condition, so a
    /// value is required under every technology.
    /// </summary>
    internal sealed class DS_DAMENGDTALIBResolver : DS_DAMENGResourceResolverBase, IValidResolver, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Here a non-zero result hides the property, so every technology other than AS/400
            // Native keeps it out of view.
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rejects null first, then the empty string; any other value passes.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if(Compare(propertyBag, value, (object)null) == 0)
            {
                return false;
            }
            if(TypedCompare(propertyBag, value, "") == 0)
            {
                return false;
            }
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO"
                };
    }
    /// <summary>
    /// Same visibility and required-value rules as the resolver above, applied to a separate
    /// property.
    /// </summary>
    internal sealed class DS_DAMENGPGMLIBResolver : DS_DAMENGResourceResolverBase, IValidResolver, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
            {
                return false;
            }
            return true;
        }
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if(Compare(propertyBag, value, (object)null) == 0)
            {
                return false;
            }
            if(TypedCompare(propertyBag, value, "") == 0)
            {
                return false;
            }
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO"
                };
    }
    /// <summary>
    /// Yes/No choice that defaults to Yes and is shown only for AS/400 Native.
    /// </summary>
    internal sealed class DS_DAMENGCREATE_SAVFResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = ("Yes");
            return true;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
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
        /// <summary>
        /// The first and second strings of each entry are identical.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("Yes", "Yes"),
            new ValuesItem("No", "No"),
        };

        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO"
                };
    }
    /// <summary>
    /// Fixed string default, shown only for AS/400 Native; there is no value list and no validity
    /// rule.
    /// </summary>
    internal sealed class DS_DAMENGJRN400Resolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = ("QSQJRN");
            return true;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
            {
                return false;
            }
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO"
                };
    }
    /// <summary>
    /// Same rules as the save-file resolver: Yes/No, default Yes, visible only for AS/400 Native.
    /// </summary>
    internal sealed class DS_DAMENGSORT_ATTRIBUTESResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = ("Yes");
            return true;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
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
        static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("Yes", "Yes"),
            new ValuesItem("No", "No"),
        };

        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO"
                };
    }
    /// <summary>
    /// Choice between the stored values OPSYS and DBMS, defaulting to OPSYS.
    /// </summary>
    internal sealed class DS_DAMENGCONNECT_METHODResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = ("OPSYS");
            return true;
        }
        /// <summary>
        /// Trace: AS/400 Native fails the first test and is hidden; JDBC passes the first test but
        /// fails the second; only EMBEDDED_SQL reaches return true, so the property shows for that
        /// technology alone.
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
        static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("OPSYS", "Integrated to Operating System"),
            new ValuesItem("DBMS", "Database Server"),
        };

        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO"
                };
    }
    /// <summary>
    /// Rules for the JDBC driver class name. The default is a class that IsValid leaves allowed,
    /// and the property shows only under JDBC.
    /// </summary>
    internal sealed class DS_DAMENGJDBC_DRIVERResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = ("dm.jdbc.driver.DmDriver");
            return true;
        }
        /// <summary>
        /// As with the connect-method resolver, the two tests together leave JDBC as the only
        /// technology that shows this property.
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
            return true;
        }
        /// <summary>
        /// Checks the candidate against twenty class names in turn and returns false at the first
        /// match. Any value not named here passes, including CUSTOM, the default class and any
        /// other text.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if(TypedCompare(propertyBag, value, "com.sap.db.jdbc.Driver") == 0)
            {
                return false;
            }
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
            return true;
        }
        /// <summary>
        /// Filters m_values through IsValid against the current bag. Of the 22 entries, 20 match a
        /// rejected name, so the predicate accepts only the default class and CUSTOM.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return Where(m_values, new Predicate<ValuesItem>(v => IsValid(propertyBag, v.Value)));
        }
        /// <summary>
        /// Name/value lookups search the full m_values array, not the filtered list from GetValues.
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
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        /// <summary>
        /// Entry order differs from the test order in IsValid. A new entry appears in GetValues
        /// unless IsValid also names it. One entry also carries a dictionary with the key
        /// DeprecatedValue, and two display texts differ from other entries only by a trailing
        /// space.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("org.sqlite.JDBC", "SQLite JDBC Driver"),
            new ValuesItem("com.sap.db.jdbc.Driver", "SAP Hana JDBC Driver"),
            new ValuesItem("com.mysql.jdbc.Driver", "mySQL JDBC Driver (Type 4)"),
            new ValuesItem("org.postgresql.Driver", "PostgreSQL JDBC Driver (Type 4)"),
            new ValuesItem("com.microsoft.jdbc.sqlserver.SQLServerDriver", "Microsoft JDBC Driver (Type 4)", new Dictionary<string, string>(){{"DeprecatedValue",""}}),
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

        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO"
                };
    }
    /// <summary>
    /// ADO.NET provider choice, shown only when ACCESS_TECHNO is ADONET.
    /// </summary>
    internal sealed class DS_DAMENGADONET_DRIVERResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
    {
        /// <summary>
        /// Offers its fixed provider value as the default only while ACCESS_TECHNO is ADONET.
        /// Otherwise it sets value to null and returns false to report that there is no default.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
            {
                value = ("Oracle");
                return true;
            }
            value = null;
            return false;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rejects four of the seven stored values; every other value passes, including one not in
        /// m_values.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if(TypedCompare(propertyBag, value, "HIS") == 0)
            {
                return false;
            }
            if(TypedCompare(propertyBag, value, "IBM") == 0)
            {
                return false;
            }
            if(TypedCompare(propertyBag, value, "MySQLDriverCS") == 0)
            {
                return false;
            }
            if(TypedCompare(propertyBag, value, "MySQLConnector") == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Of the seven entries, IsValid rejects four, so three pass the predicate, the default
        /// among them.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return Where(m_values, new Predicate<ValuesItem>(v => IsValid(propertyBag, v.Value)));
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
        static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("HIS", "HIS Data Provider"),
            new ValuesItem("IBM", "IBM Data Provider"),
            new ValuesItem("Microsoft", "Microsoft Data Provider"),
            new ValuesItem("Oracle", "Oracle Data Provider"),
            new ValuesItem("Managed", "Oracle Managed Driver"),
            new ValuesItem("MySQLDriverCS", "MySQLDriverCS"),
            new ValuesItem("MySQLConnector", "MySQL Connector"),
        };

        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO"
                };
    }
    /// <summary>
    /// Rules for a value that is shown, and required, only when ACCESS_TECHNO is JDBC and
    /// JDBC_DRIVER is CUSTOM.
    /// </summary>
    internal sealed class DS_DAMENGJDBC_CUSTOM_DRIVERResolver : DS_DAMENGResourceResolverBase, IValidResolver, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            // Either mismatch hides it: JDBC with a listed driver class stays hidden, and so does
            // any technology other than JDBC.
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Example: with JDBC and CUSTOM selected, an empty string or null fails. With JDBC and the
        /// default class selected, the same empty value passes because the inner condition is
        /// false.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if(TypedCompare(propertyBag, value, "") == 0)
            {
                if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
                {
                    return false;
                }
            }
            if(Compare(propertyBag, value, (object)null) == 0)
            {
                if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
                {
                    return false;
                }
            }
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO",
                    "JDBC_DRIVER"
                };
    }
    /// <summary>
    /// Boolean flag whose default follows JDBC_DRIVER and which must be true when the custom driver
    /// is chosen.
    /// </summary>
    internal sealed class DS_DAMENGJDBC_CUSTOM_URLResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
    {
        /// <summary>
        /// Trace: JDBC_DRIVER equal to CUSTOM gives a default of true; any other driver gives
        /// false.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            if(TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
            {
                value = (true);
                return true;
            }
            if(TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
            {
                value = (false);
                return true;
            }
            value = null;
            return false;
        }
        /// <summary>
        /// Shown only under JDBC with a driver other than CUSTOM. When CUSTOM is chosen the flag is
        /// hidden, and IsValid then requires it to be true.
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
        /// Rejects false only when JDBC and CUSTOM are both selected; with any listed driver, both
        /// true and false pass.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if(TypedCompare(propertyBag, value, false) == 0)
            {
                if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
                {
                    return false;
                }
            }
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO",
                    "JDBC_DRIVER"
                };
    }
    /// <summary>
    /// URL value whose requirement depends on the JDBC_CUSTOM_URL flag above.
    /// </summary>
    internal sealed class DS_DAMENGDB_URLResolver : DS_DAMENGResourceResolverBase, IValidResolver, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            // Hidden outside JDBC and whenever JDBC_CUSTOM_URL compares equal to false. Choosing
            // CUSTOM makes the flag default to true, so this field becomes visible.
            if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Chain example: JDBC with CUSTOM sets JDBC_CUSTOM_URL to true by default, and the flag
        /// then makes an empty or null URL invalid here. With the flag false, any value passes,
        /// empty included.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if(TypedCompare(propertyBag, value, "") == 0)
            {
                if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
                {
                    return false;
                }
            }
            if(Compare(propertyBag, value, (object)null) == 0)
            {
                if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
                {
                    return false;
                }
            }
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO",
                    "JDBC_CUSTOM_URL"
                };
    }
    /// <summary>
    /// Connection-style choice among Datasource, File and Driver, with Driver as the default.
    /// </summary>
    internal sealed class DS_DAMENGCS_USETOCONNECTResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = ("Driver");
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
        /// Visibility and applicability are separate tests. The property shows for every technology
        /// except AS/400 Native, but IsApplicable returns true only for ODBC, so under JDBC it is
        /// visible yet reported as not applicable.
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
        static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("Datasource", "Datasource"),
            new ValuesItem("File", "File"),
            new ValuesItem("Driver", "Driver"),
        };

        static string[] m_dependencies = new string[]{ 
                    "ACCESS_TECHNO"
                };
    }
    }
