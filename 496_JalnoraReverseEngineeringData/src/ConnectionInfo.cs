/*
 * Holds the settings for one database connection (DBMS, connection type, credentials, ODBC and
 * JDBC details, port) and mirrors them into a CustomPropertyCollection that drives a property
 * editor. The constructor sets defaults and, unless silent, starts a background server lookup and
 * builds that collection through InitializeProperties, which copies the fields in with
 * ObjectToProperties. As the user changes DBMS, connection type or mechanism, RefreshProperties
 * toggles visibility, default ports and value lists, and PropertiesToObject copies the edited
 * values back into the fields. SaveToFile and Serialize write XML with Username and Password
 * encrypted, while LoadFromFile and Deserialize decrypt them on the way back in. A static product
 * code, read from configuration once, changes the defaults, the offered choices and the visibility
 * rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Jalnora.ReverseEngineering.Config;
using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Config.Properties;
using Jalnora.ReverseEngineering.Config.Util;
using Jalnora.ReverseEngineering.Data.Security;
using Jalnora.ReverseEngineering.Data.Util;
using Jalnora.ReverseEngineering.Data.ODBC;
using Jalnora.ReverseEngineering.Data.Resources;

namespace Jalnora.ReverseEngineering.Data
{
    /// <summary>
    /// The properties collection used throughout is not declared here, so it comes from
    /// UIBindableObject. The overridden InitializeProperties, RefreshProperties, PropertiesToObject
    /// and ObjectToProperties implement that base contract.
    /// </summary>
    public class ConnectionInfo : UIBindableObject
    {
        /// <summary>
        /// Runs once, when the type is first used, so a later change to the configuration has no
        /// effect in the same process. The constructor, both converters that build lists,
        /// InitializeProperties and RefreshNotGeneXusProjectProperties all branch on this value.
        /// </summary>
        private static int product = ReadProductFromConfig();

        public static int Product
        {
            get { return product; }
        }

        /// <summary>
        /// Values meant for the ADONetProvider field. The constructor's initial value for that
        /// field is the same as DEFAULT.
        /// </summary>
        public struct ADONetProviderTypes
        {
            public const string ORACLE_MANAGED_DRIVER = "Oracle Managed Driver";

            public const string DEFAULT = "";
        }

        /// <summary>
        /// Every DBMS check in this class compares the ConnectionDBMS value with these strings
        /// using Equals. They are also the exact text stored in saved XML, so changing one means
        /// older files no longer match any branch.
        /// </summary>
        public struct ConnectionDBMSs
        {
            public const string SQLSERVER = "SQL Server";
            public const string ORACLE = "Oracle";
            public const string DB2 = "DB2 Universal Database";
            public const string DB2400 = "DB2 UDB for iSeries";
            public const string DB2400NATIVE = "iSeries Native";
            public const string INFORMIX = "Informix";
            public const string POSTGRESQL = "PostgreSQL";
            public const string MYSQL = "MySQL";
            public const string ACCESS = "Access";
            public const string HANA = "SAP Hana";
        }

        /// <summary>
        /// The ConnectionType property is compared with these strings in RefreshProperties, and
        /// ConnectionTypesConverter offers a subset of them for each DBMS.
        /// </summary>
        public struct ConnectionTypes
        {
            public const string ODBC = "ODBC";
            public const string ADO_NET = "ADO .NET";
            public const string JDBC = "JDBC";
            public const string RUBY = "RUBY";
        }

        /// <summary>
        /// Values of the Mechanism property. RefreshProperties shows ODBCDriver for DRIVER, and for
        /// DATASOURCE it shows Datasource and hides Server.
        /// </summary>
        public struct ODBCConnectionMechanisms
        {
            public const string DRIVER = "Driver";
            public const string DATASOURCE = "Datasource";
        }

        /// <summary>
        /// Codes returned by ReadProductFromConfig and compared with the static product field.
        /// </summary>
        public struct PRODUCTS
        {
            public const int GENEXUS = 1;
            public const int VALLEVAN = 2;
            public const int GXQUERY = 3;
        }

        /// <summary>
        /// Backing fields for the public properties below. XmlSerializer writes the public
        /// properties, not these fields, so a field is persisted only through its property.
        /// </summary>
        private string connectionType;
        private string adonetProvider;
        private string DBMS;
        /// <summary>
        /// Not exposed as a property, so it is never serialized. It is written only by
        /// RefreshNotGeneXusProjectProperties, which uses it to remember the last SQL Server or
        /// Access selection for which it forced a trusted connection.
        /// </summary>
        private string lastDBMS;
        private string username;
        private string password;
        private string database;
        private string server;
        private string odbcDriver;
        private string jdbcDriver;
        private string jdbcURL;
        private string jdbcDriverClass;
        private string informixHost;
        private string informixService;
        private string datasource;
        private bool trustedConn;
        private string metadataPath;
        private string odbcMechanism;
        /// <summary>
        /// Starts at 1433, the same value RefreshJDBCProperties assigns for SQL Server, which is
        /// the constructor's default DBMS.
        /// </summary>
        private int port;
        private string query;
        private string javaClasspath;
        private bool databaseDebug;
        private bool loadedFromFile;
        private bool useSynonyms;
        private bool includeLogical;

        /// <summary>
        /// These public flags are kept out of saved XML by XmlIgnore and are reset to false in the
        /// constructor.
        /// </summary>
        [XmlIgnore]
        public bool PortManuallyChanged;
        [XmlIgnore]
        public bool JDBCDriverManuallyChanged;
        [XmlIgnore]
        public bool ODBCMechanismManuallyChanged;
        [XmlIgnore]
        public bool ODBCDriverManuallyChanged;
        [XmlIgnore]
        public bool ODBCDatasourceManuallyChanged;

        #region Constructors
        /// <summary>
        /// Non-silent. XmlSerializer builds objects through this parameterless constructor, so each
        /// deserialization, including the temporary instance in LoadFromFile, also starts a server
        /// lookup and builds a property collection.
        /// </summary>
        public ConnectionInfo()
        {
            ConnectionInfoMain(false);
        }
        /// <summary>
        /// With silent set to true, the server lookup and InitializeProperties are skipped, so the
        /// property collection is not built here. InitializeProperties must run before
        /// RefreshProperties, PropertiesToObject or the refresh callbacks use it.
        /// </summary>
        public ConnectionInfo(bool silent)
        {
            ConnectionInfoMain(silent);
        }
        /// <summary>
        /// Shared body of both constructors. Every field gets its default before
        /// InitializeProperties runs, because that method copies the fields into the properties.
        /// </summary>
        private void ConnectionInfoMain(bool silent)
        {
            connectionType = "ADO .NET";
            adonetProvider = "";
            DBMS = "SQL Server";
            lastDBMS = "";
            username = "";
            password = "";
            database = "";
            server = "";
            odbcDriver = "";
            jdbcDriver = "";
            jdbcDriverClass = "";
            informixHost = "";
            informixService = "";
            jdbcURL = "";
            datasource = "";
            query = "";
            // The later check sets trustedConn to true for PRODUCTS.VALLEVAN, so every product
            // starts with a trusted connection.
            if (product == PRODUCTS.VALLEVAN)
            {
                trustedConn = false;
            }
            else
            {
                trustedConn = true;
            }
            useSynonyms = true;
            includeLogical = false;
            // Path.GetTempPath returns a path ending in a directory separator, so appending the
            // file name gives a file inside the temp folder.
            metadataPath = Path.GetTempPath() + @"DBRETMetadata.xml";
            odbcMechanism = "";
            port = 1433;
            javaClasspath = "";

            PortManuallyChanged = false;
            JDBCDriverManuallyChanged = false;
            ODBCMechanismManuallyChanged = false;
            ODBCDriverManuallyChanged = false;
            ODBCDatasourceManuallyChanged = false;

            loadedFromFile = false;

            if (product == PRODUCTS.VALLEVAN)
                trustedConn = true;

            // The asynchronous server lookup is started first, and only then is the property
            // collection built from the defaults assigned above.
            if (!silent)
            {
                TriggerServersLoad();
                InitializeProperties();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Plain accessors with no validation. When serialized, each property becomes an XML
        /// element with the same name, and Deserialize looks up those element names.
        /// </summary>
        public string ConnectionType
        {
            get { return connectionType; }
            set { connectionType = value; }
        }
        public string ADONetProvider
        {
            get { return adonetProvider; }
            set { adonetProvider = value; }
        }
        /// <summary>
        /// Backed by the field DBMS, but it is serialized as the element ConnectionDBMS, which is
        /// the name Deserialize reads.
        /// </summary>
        public string ConnectionDBMS
        {
            get { return DBMS; }
            set { DBMS = value; }
        }
        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        /// <summary>
        /// Holds the plain value. Only SaveToFile and Serialize encrypt it, and only for the length
        /// of the serializer call.
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        public string Database
        {
            get { return database; }
            set { database = value; }
        }
        public string Server
        {
            get { return server; }
            set { server = value; }
        }
        public string ODBCDriver
        {
            get { return odbcDriver; }
            set { odbcDriver = value; }
        }
        public string JDBCDriver
        {
            get { return jdbcDriver; }
            set { jdbcDriver = value; }
        }
        public string JDBCURL
        {
            get { return jdbcURL; }
            set { jdbcURL = value; }
        }
        public string JDBCDriverClass
        {
            get { return jdbcDriverClass; }
            set { jdbcDriverClass = value; }
        }
        public string InformixHost
        {
            get { return informixHost; }
            set { informixHost = value; }
        }
        public string InformixService
        {
            get { return informixService; }
            set { informixService = value; }
        }
        public string Datasource
        {
            get { return datasource; }
            set { datasource = value; }
        }
        public bool TrustedConnection
        {
            get { return trustedConn; }
            set { trustedConn = value; }
        }
        public bool UseSynonyms
        {
            get { return useSynonyms; }
            set { useSynonyms = value; }
        }
        public bool IncludeLogical
        {
            get { return includeLogical; }
            set { includeLogical = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this out of files written by SaveToFile and Serialize, and Deserialize
        /// does not read it either.
        /// </summary>
        [XmlIgnore]
        public string MetadataPath
        {
            get { return metadataPath; }
            set { metadataPath = value; }
        }
        public string ODBCMechanism
        {
            get { return odbcMechanism; }
            set { odbcMechanism = value; }
        }
        /// <summary>
        /// Stored as an int. PropertiesToObject parses it from the property's text and keeps the
        /// old value when parsing fails.
        /// </summary>
        public int Port
        {
            get { return port; }
            set { port = value; }
        }
        /// <summary>
        /// There is no editor property for this value. Deserialize reads it from the Query element.
        /// </summary>
        public string Query
        {
            get
            {
                return query;
            }
            set
            {
                query = value;
            }
        }
        public string JavaClasspath
        {
            get { return javaClasspath; }
            set { javaClasspath = value; }
        }

        /// <summary>
        /// There is no editor property for this value either. It is set from XML by Deserialize or
        /// directly by callers.
        /// </summary>
        public bool DatabaseDebug
        {
            get
            {
                return databaseDebug;
            }
            set
            {
                databaseDebug = value;
            }
        }

        /// <summary>
        /// Set from the LoadedFromFile element by Deserialize. LoadFromFile itself does not assign
        /// it.
        /// </summary>
        public bool LoadedFromFile
        {
            get { return loadedFromFile; }
            set { loadedFromFile = value; }
        }

        /// <summary>
        /// An auto-property that starts null. The constructor, Deserialize and LoadFromFile leave
        /// it unchanged.
        /// </summary>
        public List<string> AlternateUsers { get; set; }

        #endregion

        #region Serialization/Deserialization
        // The ConnectionInfo information returned is encrypted (Username and Password)
        public void SaveToFile(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ConnectionInfo), "");
            // StreamWriter on a path creates the file or overwrites an existing one.
            TextWriter writer = new StreamWriter(fileName);

            // The serializer reads the public properties, so the credentials are encrypted in
            // place just before the write. Username and Password use different flags, and the
            // matching Decrypter calls must pass the same flags.
            Username = Encrypter.Encrypt(Username, false);
            Password = Encrypter.Encrypt(Password, true);

            serializer.Serialize(writer, this);
            writer.Close();

            // Restores the in-memory values by decrypting with the same flags, so after the call
            // the caller sees the values it had before.
            Username = Decrypter.Decrypt(Username, false);
            Password = Decrypter.Decrypt(Password, true);
        }

        /// <summary>
        /// Same encrypt, write, decrypt sequence as SaveToFile, but into a writer the caller owns.
        /// The writer is left open.
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ConnectionInfo), "");

            Username = Encrypter.Encrypt(Username, false);
            Password = Encrypter.Encrypt(Password, true);

            serializer.Serialize(writer, this);

            Username = Decrypter.Decrypt(Username, false);
            Password = Decrypter.Decrypt(Password, true);
        }

        // The ConnectionInfo information must be encrypted (Username and Password)
        public void Deserialize(XmlNode node)
        {
            // node must be the element that contains the settings, because each lookup is a
            // relative child name. A missing child makes SelectSingleNode return null and
            // .InnerText throw. The catch then ends the read, leaving the fields assigned so far
            // with new values and the rest unchanged.
            try
            {
                connectionType = node.SelectSingleNode("ConnectionType").InnerText.ToString();
                adonetProvider = node.SelectSingleNode("ADONetProvider").InnerText.ToString();
                DBMS = node.SelectSingleNode("ConnectionDBMS").InnerText.ToString();
                // Uses the same flags as Serialize: false for the username and true for the
                // password.
                username = Decrypter.Decrypt(node.SelectSingleNode("Username").InnerText.ToString(), false);
                password = Decrypter.Decrypt(node.SelectSingleNode("Password").InnerText.ToString(), true);
                database = node.SelectSingleNode("Database").InnerText.ToString();
                server = node.SelectSingleNode("Server").InnerText.ToString();
                odbcDriver = node.SelectSingleNode("ODBCDriver").InnerText.ToString();
                jdbcDriver = node.SelectSingleNode("JDBCDriver").InnerText.ToString();
                jdbcURL = node.SelectSingleNode("JDBCURL").InnerText.ToString();
                jdbcDriverClass = node.SelectSingleNode("JDBCDriverClass").InnerText.ToString();
                informixHost = node.SelectSingleNode("InformixHost").InnerText.ToString();
                informixService = node.SelectSingleNode("InformixService").InnerText.ToString();
                datasource = node.SelectSingleNode("Datasource").InnerText.ToString();
                // A boolean is true only when the trimmed, lower-cased text equals "true".
                // XmlSerializer writes "true" or "false", and any other text, such as "1", reads
                // as false.
                trustedConn = node.SelectSingleNode("TrustedConnection").InnerText.ToString().ToLower().Trim().Equals("true");
                useSynonyms = node.SelectSingleNode("UseSynonyms").InnerText.ToString().ToLower().Trim().Equals("true");
                includeLogical = node.SelectSingleNode("IncludeLogical").InnerText.ToString().ToLower().Trim().Equals("true");
                odbcMechanism = node.SelectSingleNode("ODBCMechanism").InnerText.ToString();
                // Non-numeric text makes Convert.ToInt32 throw, which stops the read here. Query,
                // JavaClasspath, DatabaseDebug and LoadedFromFile then keep their previous values.
                port = Convert.ToInt32(node.SelectSingleNode("Port").InnerText.ToString().Trim());
                query = node.SelectSingleNode("Query").InnerText.ToString();
                javaClasspath = node.SelectSingleNode("JavaClasspath").InnerText.ToString();
                databaseDebug = node.SelectSingleNode("DatabaseDebug").InnerText.ToString().ToLower().Trim().Equals("true");
                loadedFromFile = node.SelectSingleNode("LoadedFromFile").InnerText.ToString().ToLower().Trim().Equals("true");
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Throwing variant. Any failure to open, parse or copy the file reaches the caller.
        /// </summary>
        public void LoadFromFile(string fileName)
        {
            LoadFromFile(fileName, true);
        }

        /// <summary>
        /// Non-throwing variant. Failures are swallowed, and fields already copied before the
        /// failure keep their new values.
        /// </summary>
        public void LoadFromFileSafe(string fileName)
        {
            LoadFromFile(fileName, false);
        }

        private void LoadFromFile(string fileName, bool throwsExceptions)
        {
            try
            {
                // Deserializes into a separate temporary instance, then copies the chosen values
                // onto this object field by field.
                XmlSerializer serializer = new XmlSerializer(typeof(ConnectionInfo), "");
                TextReader reader = new StreamReader(fileName);

                ConnectionInfo info = (ConnectionInfo)serializer.Deserialize(reader);
                reader.Close();


                // The DBMS is copied first because the Database casing rule just below depends on
                // it.
                ConnectionDBMS = info.ConnectionDBMS;
                ConnectionType = info.ConnectionType;
                // For the two iSeries DBMS values the database name is upper-cased, so "mylib" is
                // stored as "MYLIB". PropertiesToObject applies the same rule.
                if (ConnectionDBMS.Equals(ConnectionDBMSs.DB2400) || ConnectionDBMS.Equals(ConnectionDBMSs.DB2400NATIVE))
                {
                    Database = info.Database.ToUpper();
                }
                else
                {
                    Database = info.Database;
                }
                ODBCDriver = info.ODBCDriver;
                JDBCDriver = info.JDBCDriver;
                JDBCURL = info.JDBCURL;
                JDBCDriverClass = info.JDBCDriverClass;
                Datasource = info.Datasource;
                // If Decrypt throws, this object's Password keeps its current value and loading
                // continues with the next field. The same applies to Username below.
                try
                {
                    Password = Decrypter.Decrypt(info.Password, true);
                }
                catch
                {
                    // IT WAS ALREADY DECRYPTED
                }
                Server = info.Server;
                TrustedConnection = info.TrustedConnection;
                UseSynonyms = info.UseSynonyms;
                IncludeLogical = info.IncludeLogical;
                try
                {
                    Username = Decrypter.Decrypt(info.Username, false);
                }
                catch
                {
                    // IT WAS ALREADY DECRYPTED
                }
                // The file never contains MetadataPath, so this copies the temporary instance's
                // constructor default and resets the path to the temp-folder file.
                MetadataPath = info.MetadataPath;
                ODBCMechanism = info.ODBCMechanism;
                InformixHost = info.InformixHost;
                InformixService = info.InformixService;
                // Only the values assigned above come from the file. ADONetProvider, Query,
                // DatabaseDebug, LoadedFromFile and AlternateUsers keep this instance's values.
                // The property collection is not updated here; ObjectToProperties copies the
                // fields into it.
                Port = info.Port;
                JavaClasspath = info.JavaClasspath;
            }
            catch (Exception ex)
            {
                // Rethrows only for the public LoadFromFile. LoadFromFileSafe returns silently.
                if (throwsExceptions)
                    throw ex;
            }
        }


        /// <summary>
        /// Supplies the ConnectionType choices for a given DBMS by filling valuesArray, which it
        /// inherits from CustomStringConverter. RefreshConverters rebuilds it from the current DBMS
        /// on each refresh.
        /// </summary>
        public class ConnectionTypesConverter : CustomStringConverter
        {
            /// <summary>
            /// dbmsProp must not be null, because Equals is called on it.
            /// </summary>
            public ConnectionTypesConverter(string dbmsProp)
            {
                // For products other than PRODUCTS.VALLEVAN, Access is limited to ADO .NET and
                // every other DBMS offers ADO .NET, ODBC and JDBC.
                if (product != ConnectionInfo.PRODUCTS.VALLEVAN)
                {
                    if (dbmsProp.Equals(ConnectionInfo.ConnectionDBMSs.ACCESS))
                    {
                        valuesArray = new string[] { ConnectionInfo.ConnectionTypes.ADO_NET };
                    }
                    else
                    {
                        valuesArray = new string[] { ConnectionInfo.ConnectionTypes.ADO_NET, ConnectionInfo.ConnectionTypes.ODBC, ConnectionInfo.ConnectionTypes.JDBC };
                    }
                }
                else
                {
                    // For PRODUCTS.VALLEVAN, SQL Server, Oracle and Access use ADO .NET only. DB2,
                    // the iSeries variants and MySQL add ODBC, and the rest use ODBC only.
                    // RefreshNotGeneXusProjectProperties relies on the same grouping.
                    if (dbmsProp.Equals(ConnectionInfo.ConnectionDBMSs.ACCESS) ||
                        dbmsProp.Equals(ConnectionInfo.ConnectionDBMSs.SQLSERVER) ||
                        dbmsProp.Equals(ConnectionInfo.ConnectionDBMSs.ORACLE))
                    {
                        valuesArray = new string[] { ConnectionTypes.ADO_NET };
                    }
                    else if (dbmsProp.Equals(ConnectionInfo.ConnectionDBMSs.DB2) ||
                        dbmsProp.Equals(ConnectionInfo.ConnectionDBMSs.DB2400) ||
                        dbmsProp.Equals(ConnectionInfo.ConnectionDBMSs.DB2400NATIVE) ||
                        dbmsProp.Equals(ConnectionInfo.ConnectionDBMSs.MYSQL))
                    {
                        valuesArray = new string[] { ConnectionTypes.ADO_NET, ConnectionTypes.ODBC };
                    }
                    else
                    {
                        // This else also catches any DBMS text the branches above do not
                        // recognise, which then gets ODBC only.
                        valuesArray = new string[] { ConnectionTypes.ODBC };
                    }
                }
            }
        }

        /// <summary>
        /// Supplies the DBMS list. Products other than PRODUCTS.VALLEVAN get nine entries, and
        /// PRODUCTS.VALLEVAN gets seven, leaving out POSTGRESQL and HANA.
        /// </summary>
        public class ConnectionDBMSsConverter : CustomStringConverter
        {
            public ConnectionDBMSsConverter(string connType)
            {
                if (product != ConnectionInfo.PRODUCTS.VALLEVAN)
                {
                    valuesArray = new string[] { ConnectionInfo.ConnectionDBMSs.DB2400, ConnectionInfo.ConnectionDBMSs.DB2, 
												ConnectionInfo.ConnectionDBMSs.INFORMIX, ConnectionInfo.ConnectionDBMSs.DB2400NATIVE,
												ConnectionInfo.ConnectionDBMSs.MYSQL, ConnectionInfo.ConnectionDBMSs.ORACLE,
												ConnectionInfo.ConnectionDBMSs.POSTGRESQL, ConnectionInfo.ConnectionDBMSs.HANA, 
												ConnectionInfo.ConnectionDBMSs.SQLSERVER };
                }
                else
                {
                    valuesArray = new string[] { ConnectionInfo.ConnectionDBMSs.DB2400, 
												ConnectionInfo.ConnectionDBMSs.DB2, 
												ConnectionInfo.ConnectionDBMSs.INFORMIX, 
												ConnectionInfo.ConnectionDBMSs.DB2400NATIVE,
												ConnectionInfo.ConnectionDBMSs.MYSQL, 
												ConnectionInfo.ConnectionDBMSs.ORACLE,
												ConnectionInfo.ConnectionDBMSs.SQLSERVER };
                }
            }
        }

        #region Properties Converter
        // ODBC Driver Converter
        public class ConnectionODBCDriversConverter : CustomStringConverter
        {
            /// <summary>
            /// Queries DSNExplorer each time the converter is built, which happens on every
            /// InitializeProperties. ArrayList.ToArray(typeof(string)) returns a string[], so the
            /// as-cast keeps the list.
            /// </summary>
            public ConnectionODBCDriversConverter()
            {
                DSNExplorer explorer = new DSNExplorer();
                valuesArray = explorer.DriverList.ToArray(typeof(string)) as string[];
            }
        }

        // JDBC Driver Converter (with a constructor that specifies the valid JDBC Drivers to a DBMS)
        public class ConnectionJDBCDriversConverter : CustomStringConverter
        {
            // http://java.sun.com/products/jdbc/jdbc.drivers.html
            public ConnectionJDBCDriversConverter(string connDBMS)
            {
                // The branches are separate ifs rather than else-ifs, and at most one matches
                // because the DBMS strings differ. A DBMS not listed here leaves valuesArray
                // unassigned by this constructor. Every non-empty list ends with "Custom Driver",
                // the value RefreshJDBCProperties checks before it shows the URL and class fields.
                if (connDBMS.Equals(ConnectionDBMSs.SQLSERVER))
                {
                    valuesArray = new string[] { "jTDS Driver (Type 4)",
												  "Merant JDBC Connect (Type 4)",
												  "Microsoft JDBC Driver (Type 4)",
												  "I-Net Una/Sprinta (Type 4)",
												  "WebLogic jDriver (Type 4)",
												  "Custom Driver" };
                }
                if (connDBMS.Equals(ConnectionDBMSs.ORACLE))
                {
                    valuesArray = new string[] { "I-Net Auguro (Type 4)",
												  "Merant SequeLink (Type 3)",
												  "Oracle Thin (Type 4)",
												  "Custom Driver" };
                }
                if (connDBMS.Equals(ConnectionDBMSs.MYSQL))
                {
                    valuesArray = new string[] { "mySQL JDBC Driver (Type 4)", 
												  "Custom Driver" };
                }
                if (connDBMS.Equals(ConnectionDBMSs.POSTGRESQL))
                {
                    valuesArray = new string[] { "PostgreSQL JDBC Driver (Type 4)", 
												  "Custom Driver" };
                }
                // The literal matches ConnectionDBMSs.INFORMIX.
                if (connDBMS.Equals("Informix"))
                {
                    valuesArray = new string[] { "Informix Thin (Type 4)", 
												  "WebLogic jDriver (Type 4)",
												  "Custom Driver" };
                }
                if (connDBMS.Equals(ConnectionDBMSs.DB2))
                {
                    valuesArray = new string[] { "IBM DB2 Driver (JCC)",
												  "IBM DB2 Driver (Type 4)", 
												  "Merant JDBC Connect (Type 4)", 
												  "Merant SequeLink (Type 3)",
												  "Custom Driver"};
                }
                if (connDBMS.Equals(ConnectionDBMSs.DB2400) || connDBMS.Equals(ConnectionDBMSs.DB2400NATIVE))
                {
                    valuesArray = new string[] { "iSeries Toolbox (Type 4)", 
												  "Custom Driver"};
                }
                if (connDBMS.Equals(ConnectionDBMSs.ACCESS))
                {
                    valuesArray = new string[] { "" };
                }
                if (connDBMS.Equals(ConnectionDBMSs.HANA))
                {
                    valuesArray = new string[] { "Hana JDBC Driver", 
												  "Custom Driver" };
                }
            }
        }

        // Datasource Converter
        public class ConnectionDatasourcesConverter : CustomStringConverter
        {
            /// <summary>
            /// Lists the ODBC data source names that DSNExplorer reports at the time the converter
            /// is built.
            /// </summary>
            public ConnectionDatasourcesConverter()
            {
                DSNExplorer explorer = new DSNExplorer();
                valuesArray = explorer.DSNList.ToArray(typeof(string)) as string[];
            }
        }

        // Mechanism Converter
        public class ConnectionMechanismConverter : CustomStringConverter
        {
            public ConnectionMechanismConverter()
            {
                // The two ODBC mechanisms, in the order shown to the user.
                valuesArray = new string[] { ODBCConnectionMechanisms.DRIVER, ODBCConnectionMechanisms.DATASOURCE };
            }
        }

        // Server Converter
        public class ConnectionServerConverter : CustomStringConverter
        {
            /// <summary>
            /// Takes the server names found by a locator. RefreshConverters and RefreshServers set
            /// this converter only when that list is non-empty.
            /// </summary>
            public ConnectionServerConverter(string[] values)
            {
                valuesArray = values;
            }
            /// <summary>
            /// Returning false tells the TypeConverter that the list is only a suggestion, so the
            /// user may type a server that is not listed. RefreshPropertiesControls keeps Server
            /// editable for the same reason.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return false;
            }
        }

        // Database Converter
        public class ConnectionDatabaseConverter : CustomStringConverter
        {
            /// <summary>
            /// Built by RefreshDatabases from the database names that DatabasesLocator returns.
            /// </summary>
            public ConnectionDatabaseConverter(string[] values)
            {
                valuesArray = values;
            }
            /// <summary>
            /// Not exclusive, so a database name outside the list can still be typed.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return false;
            }
        }

        // Trusted Connection Converter
        public class TrustedConnectionConverter : CustomStringConverter
        {
            /// <summary>
            /// Also used for UseSynonyms and IncludeLogical. "True" and "False" match
            /// bool.ToString, which ObjectToProperties writes, and bool.Parse in
            /// PropertiesToObject. RefreshProperties compares against these exact strings.
            /// </summary>
            public TrustedConnectionConverter()
            {
                valuesArray = new string[] { "True", "False" };
            }
        }
        #endregion

        /// <summary>
        /// A parameterless delegate type. Casting control.RefreshFromProperty to it lets that
        /// method be passed to the control's Invoke from the asynchronous callbacks.
        /// </summary>
        private delegate void PropertyChanged();

        #region Init/Refresh
        /// <summary>
        /// Starts GetServers on the "SQL Server" locator without a callback, so nothing here
        /// applies the result to the Server property. RefreshConverters later asks the locator for
        /// the current DBMS synchronously.
        /// </summary>
        private void TriggerServersLoad()
        {
            AsyncRunner runner = new AsyncRunner(ServersLocator.GetLocator("SQL Server"), "GetServers");
            runner.Run();
        }

        /// <summary>
        /// Same asynchronous lookup, but it then calls back RefreshServers, which this object names
        /// only by the string "RefreshServers". Renaming that method means changing this string as
        /// well.
        /// </summary>
        public void TriggerServersLoadAndRefresh()
        {
            AsyncRunner runner = new AsyncRunner(ServersLocator.GetLocator("SQL Server"), "GetServers", new object[0], new Config.AsyncCallback(this, "RefreshServers"));
            runner.Run();
        }

        public void TriggerDatabasesLoad()
        {
            // Passes this object to DatabasesLocator.GetLocator so the locator receives these
            // connection settings. On completion it calls RefreshDatabases, which is likewise
            // named by a string.
            AsyncRunner runner = new AsyncRunner(DatabasesLocator.GetLocator(this), "GetDatabases", new object[0], new Config.AsyncCallback(this, "RefreshDatabases"));
            runner.Run();
        }

        // Called within Asynchronous Operation
        public void RefreshDatabases()
        {
            // Acts only when a control is bound to the Database property. GetDatabases is called
            // again here, synchronously, to build the converter.
            CustomProperty property = properties.GetProperty("Database");
            IPropertyControl control = property.PropertyControl;

            if (control != null)
            {
                property.Converter = new ConnectionDatabaseConverter(DatabasesLocator.GetLocator(this).GetDatabases());
                // Through the delegate cast, the control reloads its list from the property's new
                // converter.
                control.Invoke((PropertyChanged)control.RefreshFromProperty);
            }
        }

        // Called within Asynchronous Operation
        public void RefreshServers()
        {
            CustomProperty property = properties.GetProperty("Server");
            IPropertyControl control = property.PropertyControl;

            if (control != null)
            {
                // Uses the DBMS currently chosen in the editor, not the "SQL Server" locator used
                // by the trigger. For example, after choosing ConnectionDBMSs.ORACLE, the Oracle
                // locator is asked.
                string[] servers = ServersLocator.GetLocator(properties.GetProperty("ConnectionDBMS").Value.ToString()).GetServers();
                // With no servers found, the converter is cleared, so IsMultivaluedProperty is
                // false and RefreshPropertiesControls gives Server a plain text control.
                if (servers.Length > 0)
                    property.Converter = new ConnectionServerConverter(servers);
                else
                    property.Converter = null;

                control.Invoke((PropertyChanged)control.RefreshFromProperty);
            }
        }

        /// <summary>
        /// Replaces the whole property collection each time it is called. Each CustomProperty is
        /// created with its name, texts from CustomProperties, a category and flags, and the ones
        /// with fixed choices get a converter.
        /// </summary>
        public override void InitializeProperties()
        {
            CustomProperty p = null;
            properties = new CustomPropertyCollection();

            p = new CustomProperty("ConnectionDBMS", CustomProperties.ConnectionDBMS, CustomProperties.ConnectionDBMSDescription, CustomProperties.CategoryConnectionInformation, "", false, true, 1);
            // The DBMS list depends on the current ConnectionType field, and RefreshProperties
            // rebuilds it the same way.
            p.Converter = new ConnectionDBMSsConverter(ConnectionType);
            properties.Add(p);
            p = new CustomProperty("ConnectionType", CustomProperties.ConnectionType, CustomProperties.ConnectionTypeDescription, CustomProperties.CategoryConnectionInformation, "", false, true, 0);
            // Built for "SQL Server" here. RefreshConverters replaces it with a converter for the
            // DBMS actually selected.
            p.Converter = new ConnectionTypesConverter("SQL Server");
            properties.Add(p);
            p = new CustomProperty("Mechanism", CustomProperties.Mechanism, CustomProperties.MechanismDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 30);
            p.Converter = new ConnectionMechanismConverter();
            properties.Add(p);
            p = new CustomProperty("Datasource", CustomProperties.Datasource, CustomProperties.DatasourceDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 31);
            p.Converter = new ConnectionDatasourcesConverter();
            properties.Add(p);
            p = new CustomProperty("ODBCDriver", CustomProperties.ODBCDriver, CustomProperties.ODBCDriverDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 32);
            p.Converter = new ConnectionODBCDriversConverter();
            properties.Add(p);
            p = new CustomProperty("JDBCDriver", CustomProperties.JDBCDriver, CustomProperties.JDBCDriverDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 3);
            // The driver list comes from the ConnectionDBMS field. RefreshProperties builds a
            // fresh converter whenever the type is JDBC.
            p.Converter = new ConnectionJDBCDriversConverter(ConnectionDBMS);
            properties.Add(p);
            p = new CustomProperty("JDBCDriverClass", CustomProperties.JDBCDriverClass, CustomProperties.JDBCDriverClassDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 3);
            properties.Add(p);
            p = new CustomProperty("JDBCURL", CustomProperties.JDBCURL, CustomProperties.JDBCURLDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 3);
            properties.Add(p);
            // No converter yet. RefreshConverters or RefreshServers adds one once servers are
            // found.
            p = new CustomProperty("Server", CustomProperties.Server, CustomProperties.ServerDescription, CustomProperties.CategoryConnectionInformation, "", false, true, 10);
            properties.Add(p);
            p = new CustomProperty("InformixHost", CustomProperties.InformixHost, CustomProperties.InformixHostDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 3);
            properties.Add(p);
            p = new CustomProperty("InformixService", CustomProperties.InformixService, CustomProperties.InformixServiceDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 3);
            properties.Add(p);
            p = new CustomProperty("Port", CustomProperties.Port, CustomProperties.PortDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 41);
            properties.Add(p);
            p = new CustomProperty("TrustedConnection", CustomProperties.TrustedConnection, CustomProperties.TrustedConnectionDescription, CustomProperties.CategoryConnectionInformation, "", false, true, 20);
            p.Converter = new TrustedConnectionConverter();
            // This initial value, like those given to UseSynonyms, IncludeLogical and MetadataPath
            // below, is overwritten by ObjectToProperties from the fields.
            p.Value = "False";
            properties.Add(p);
            p = new CustomProperty("Username", CustomProperties.Username, CustomProperties.UsernameDescription, CustomProperties.CategoryConnectionInformation, "", false, true, 21);
            properties.Add(p);
            p = new CustomProperty("Password", CustomProperties.Password, CustomProperties.PasswordDescription, CustomProperties.CategoryConnectionInformation, "", false, true, 22);
            properties.Add(p);
            p = new CustomProperty("Database", CustomProperties.Database, CustomProperties.DatabaseDescription, CustomProperties.CategoryConnectionInformation, "", false, true, 11);
            properties.Add(p);
            p = new CustomProperty("JavaClasspath", CustomProperties.JavaClasspath, CustomProperties.JavaClasspathDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 42);
            p.Editor = new CustomPropertyEditor(CustomPropertyEditor.EditorType.StringBrowse, CustomPropertyEditor.ShowType.Classpath);
            properties.Add(p);
            p = new CustomProperty("MetadataPath", CustomProperties.MetadataPath, CustomProperties.MetadataPathDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 12);
            p.Value = Path.GetTempPath() + @"DBRETMetadata.xml";
            p.Editor = new CustomPropertyEditor(CustomPropertyEditor.EditorType.StringBrowse, CustomPropertyEditor.ShowType.SaveFile);
            properties.Add(p);
            // No field backs this property, so its temp-folder default is the only value it gets
            // here. PropertiesToObject and ObjectToProperties do not touch it.
            p = new CustomProperty("ConnectionSettingsFile", CustomProperties.ConnectionSettingsFile, CustomProperties.ConnectionSettingsFileDescription, CustomProperties.CategoryConnectionInformation, "", false, false, 50);
            p.Value = Path.GetTempPath() + @"ConnectionSettings.xml";
            p.Editor = new CustomPropertyEditor(CustomPropertyEditor.EditorType.StringBrowse, CustomPropertyEditor.ShowType.SaveFile);
            properties.Add(p);
            p = new CustomProperty("UseSynonyms", CustomProperties.UseSynonyms, CustomProperties.UseSynonymsDescription, CustomProperties.CategoryConnectionInformation, "", false, true, 20);
            p.Converter = new TrustedConnectionConverter();
            p.Value = "True";
            properties.Add(p);
            p = new CustomProperty("IncludeLogical", CustomProperties.IncludeLogical, CustomProperties.IncludeLogicalDescription, CustomProperties.CategoryConnectionInformation, "", false, true, 20);
            p.Converter = new TrustedConnectionConverter();
            p.Value = "True";
            properties.Add(p);
            // Copies the fields into the new properties. It must come before
            // RefreshNotGeneXusProjectProperties, which reads the ConnectionDBMS value it sets.
            ObjectToProperties();
            RefreshNotGeneXusProjectProperties();

            // PRODUCTS.VALLEVAN always starts with a trusted connection and hidden credentials. A
            // later RefreshProperties may show the credentials again.
            if (product == ConnectionInfo.PRODUCTS.VALLEVAN)
            {
                // This changes only the property value. The trustedConn field follows after
                // PropertiesToObject.
                properties.GetProperty("TrustedConnection").Value = "True";
                properties.GetProperty("Username").Visible = false;
                properties.GetProperty("Password").Visible = false;
            }
        }

        /// <summary>
        /// Recomputes visibility from the editor's current values in a fixed order: reset the
        /// baseline, apply the DBMS rules, then the connection type, mechanism and Access or HANA
        /// rules, then the credentials. Later steps override earlier ones, so moving a block
        /// changes the result. It ends by rebuilding converters and then reapplying control
        /// settings.
        /// </summary>
        public override void RefreshProperties()
        {
            // Despite its name, this is the DBMS selected right now.
            // RefreshNotGeneXusProjectProperties, called below, does not change it. It must not be
            // null, because Equals is called on it.
            string oldConnDBMS = (string)properties.GetProperty("ConnectionDBMS").Value;
            properties.GetProperty("ConnectionDBMS").Converter = new ConnectionDBMSsConverter(ConnectionType);
            properties.GetProperty("Server").Visible = true;
            properties.GetProperty("Database").Visible = true;
            properties.GetProperty("ConnectionType").Visible = true;
            properties.GetProperty("InformixHost").Visible = false;
            properties.GetProperty("InformixService").Visible = false;

            // For PRODUCTS.VALLEVAN this can force ConnectionType to ADO .NET, and it must run
            // before the type checks below read that value.
            RefreshNotGeneXusProjectProperties();

            // For ConnectionDBMSs.ORACLE, Database is hidden and UseSynonyms is offered. For every
            // other DBMS, UseSynonyms is hidden.
            if (oldConnDBMS.Equals(ConnectionDBMSs.ORACLE))
            {
                properties.GetProperty("Database").Visible = false;
                properties.GetProperty("UseSynonyms").Visible = true;
            }
            else
            {
                properties.GetProperty("UseSynonyms").Visible = false;
            }

            // The IncludeLogical choice is shown only for the iSeries Native DBMS.
            if (oldConnDBMS.Equals(ConnectionDBMSs.DB2400NATIVE))
                properties.GetProperty("IncludeLogical").Visible = true;
            else
                properties.GetProperty("IncludeLogical").Visible = false;


            // Shown by default. The JDBC, DATASOURCE, Access and HANA branches below hide it
            // again.
            properties.GetProperty("TrustedConnection").Visible = true;
            // These three type checks are independent, and one value matches at most one of them.
            // A type matching none, such as ConnectionTypes.RUBY, leaves the ODBC and JDBC fields
            // as they were.
            if (((string)properties.GetProperty("ConnectionType").Value).Equals(ConnectionTypes.ADO_NET))
            {
                properties.GetProperty("ODBCDriver").Visible = false;
                properties.GetProperty("Datasource").Visible = false;
                properties.GetProperty("Mechanism").Visible = false;
                properties.GetProperty("JDBCDriver").Visible = false;
                properties.GetProperty("JDBCURL").Visible = false;
                properties.GetProperty("JDBCDriverClass").Visible = false;
                properties.GetProperty("Port").Visible = false;
                properties.GetProperty("JavaClasspath").Visible = false;

                // Informix over ADO .NET needs the host and service fields.
                if (oldConnDBMS.Equals(ConnectionDBMSs.INFORMIX))
                {
                    properties.GetProperty("InformixHost").Visible = true;
                    properties.GetProperty("InformixService").Visible = true;
                }
            }
            if (((string)properties.GetProperty("ConnectionType").Value).Equals(ConnectionTypes.ODBC))
            {
                properties.GetProperty("JDBCDriver").Visible = false;
                properties.GetProperty("JDBCURL").Visible = false;
                properties.GetProperty("JDBCDriverClass").Visible = false;
                properties.GetProperty("Port").Visible = false;
                properties.GetProperty("JavaClasspath").Visible = false;

                // Makes Mechanism visible, which is what lets the two mechanism checks below
                // apply.
                RefreshODBCProperties();
            }
            if (((string)properties.GetProperty("ConnectionType").Value).Equals(ConnectionTypes.JDBC))
            {
                properties.GetProperty("ODBCDriver").Visible = false;
                properties.GetProperty("Datasource").Visible = false;
                properties.GetProperty("Mechanism").Visible = false;
                // Hiding TrustedConnection makes the credentials block at the end show Username
                // and Password.
                properties.GetProperty("TrustedConnection").Visible = false;
                properties.GetProperty("Username").Visible = true;
                properties.GetProperty("Password").Visible = true;
                properties.GetProperty("JavaClasspath").Visible = true;

                properties.GetProperty("JDBCDriver").Visible = true;
                properties.GetProperty("JDBCDriver").Converter = new ConnectionJDBCDriversConverter(ConnectionDBMS);
                RefreshJDBCProperties();
            }
            // Mechanism is visible only after the ODBC branch, so both mechanism checks apply only
            // to ODBC connections.
            if ((properties.GetProperty("Mechanism").Visible) && (((string)properties.GetProperty("Mechanism").Value).Equals(ODBCConnectionMechanisms.DRIVER)))
            {
                properties.GetProperty("ODBCDriver").Visible = true;
                properties.GetProperty("Datasource").Visible = false;
            }
            // A data source supplies the server and the authentication, so Server and
            // TrustedConnection are hidden. Database stays as it was for the two iSeries DBMS
            // values.
            if ((properties.GetProperty("Mechanism").Visible) && (((string)properties.GetProperty("Mechanism").Value).Equals(ODBCConnectionMechanisms.DATASOURCE)))
            {
                properties.GetProperty("ODBCDriver").Visible = false;
                properties.GetProperty("Datasource").Visible = true;
                properties.GetProperty("Server").Visible = false;
                if (!(oldConnDBMS.Equals(ConnectionDBMSs.DB2400) || (oldConnDBMS.Equals(ConnectionDBMSs.DB2400NATIVE))))
                    properties.GetProperty("Database").Visible = false;
                properties.GetProperty("TrustedConnection").Visible = false;
            }
            // Access relabels Database as a file path with an open-file editor. The final else
            // restores the normal title and removes the editor, so switching away from Access
            // undoes this.
            if (oldConnDBMS.Equals(ConnectionDBMSs.ACCESS))
            {
                properties.GetProperty("ConnectionType").Visible = false;
                properties.GetProperty("Database").Title = CustomProperties.DatabasePath;
                properties.GetProperty("Database").Description = CustomProperties.DatabasePathDescription;
                properties.GetProperty("Database").Editor = new CustomPropertyEditor(CustomPropertyEditor.EditorType.StringBrowse, CustomPropertyEditor.ShowType.OpenFile);
                properties.GetProperty("Server").Visible = false;
                properties.GetProperty("TrustedConnection").Visible = false;
            }
            else if (oldConnDBMS.Equals(ConnectionDBMSs.HANA))
            {
                properties.GetProperty("TrustedConnection").Visible = false;
                properties.GetProperty("Database").Visible = true;

            }
            else
            {
                properties.GetProperty("Database").Title = CustomProperties.Database;
                properties.GetProperty("Database").Description = CustomProperties.DatabaseDescription;
                properties.GetProperty("Database").Editor = null;
            }
            // A visible TrustedConnection of "True" hides the credentials and "False" shows them,
            // while any other value leaves them unchanged. When TrustedConnection is hidden, the
            // credentials are always shown.
            if (properties.GetProperty("TrustedConnection").Visible)
            {
                if (((string)properties.GetProperty("TrustedConnection").Value).Equals("True"))
                {
                    properties.GetProperty("Username").Visible = false;
                    properties.GetProperty("Password").Visible = false;
                }
                if (((string)properties.GetProperty("TrustedConnection").Value).Equals("False"))
                {
                    properties.GetProperty("Username").Visible = true;
                    properties.GetProperty("Password").Visible = true;
                }
            }
            else
            {
                properties.GetProperty("Username").Visible = true;
                properties.GetProperty("Password").Visible = true;
            }

            // Converters must be rebuilt before the controls, because RefreshPropertiesControls
            // chooses each control type from its converter's list length.
            RefreshConverters();
            RefreshPropertiesControls();
        }

        /// <summary>
        /// Rebuilds the converters that depend on the selected DBMS. The server lookup here is
        /// synchronous. The Database list is cleared until TriggerDatabasesLoad fills it again
        /// through RefreshDatabases.
        /// </summary>
        private void RefreshConverters()
        {
            // This local shadows the DBMS field and holds the editor's value.
            string DBMS = properties.GetProperty("ConnectionDBMS").Value.ToString();
            properties.GetProperty("ConnectionType").Converter = new ConnectionTypesConverter(DBMS);


            string[] servers = ServersLocator.GetLocator(DBMS).GetServers();
            if (servers.Length > 0)
                properties.GetProperty("Server").Converter = new ConnectionServerConverter(servers);
            else
                properties.GetProperty("Server").Converter = null;

            properties.GetProperty("Database").Converter = null;
        }

        /// <summary>
        /// Sets JDBC field visibility, then writes a default port for the DBMS, replacing any typed
        /// port on each refresh. For example, Oracle with "Oracle Thin (Type 4)" shows Server,
        /// Database and Port with Port set to "1521". For DB2400 the Port is blanked and hidden,
        /// and because no later branch matches, it stays "". PropertiesToObject then fails to parse
        /// it and keeps the previous port.
        /// </summary>
        private void RefreshJDBCProperties()
        {
            // This local shadows the ConnectionDBMS property and holds the editor's value.
            string ConnectionDBMS = (string)properties.GetProperty("ConnectionDBMS").Value;

            properties.GetProperty("JDBCURL").Visible = false;
            properties.GetProperty("JDBCDriverClass").Visible = false;
            properties.GetProperty("Database").Visible = true;
            properties.GetProperty("Server").Visible = true;
            properties.GetProperty("Port").Visible = true;

            if (ConnectionDBMS.Equals(ConnectionDBMSs.DB2400) ||
                ConnectionDBMS.Equals(ConnectionDBMSs.DB2400NATIVE))
            {
                properties.GetProperty("Port").Value = "";
                properties.GetProperty("Port").Visible = false;
            }

            // With "Custom Driver", the user supplies the URL and driver class, so Server and Port
            // are hidden. Database stays visible only for the two iSeries DBMS values.
            if (((string)properties.GetProperty("JDBCDriver").Value).Equals("Custom Driver"))
            {
                properties.GetProperty("JDBCURL").Visible = true;
                properties.GetProperty("JDBCDriverClass").Visible = true;
                if (!(ConnectionDBMS.Equals(ConnectionDBMSs.DB2400) || (ConnectionDBMS.Equals(ConnectionDBMSs.DB2400NATIVE))))
                    properties.GetProperty("Database").Visible = false;
                properties.GetProperty("Server").Visible = false;
                properties.GetProperty("Port").Visible = false;
            }

            if (ConnectionDBMS.Equals(ConnectionDBMSs.SQLSERVER))
            {
                properties.GetProperty("Port").Value = "1433";
            }
            else if (ConnectionDBMS.Equals(ConnectionDBMSs.ORACLE))
            {
                properties.GetProperty("Port").Value = "1521";
            }
            else if (ConnectionDBMS.Equals(ConnectionDBMSs.DB2))
            {
                properties.GetProperty("Port").Value = "50000";
            }
            else if (ConnectionDBMS.Equals(ConnectionDBMSs.MYSQL))
            {
                properties.GetProperty("Port").Value = "3306";
            }
            else if (ConnectionDBMS.Equals(ConnectionDBMSs.POSTGRESQL))
            {
                properties.GetProperty("Port").Value = "5432";
            }
            else if (ConnectionDBMS.Equals(ConnectionDBMSs.INFORMIX))
            {
                properties.GetProperty("Port").Value = "1526";
            }
            else if (ConnectionDBMS.Equals(ConnectionDBMSs.HANA))
            {
                properties.GetProperty("Port").Value = "30015";
            }

        }

        /// <summary>
        /// Called from RefreshProperties for ODBC. It makes sure one of ODBCDriver or Datasource is
        /// visible before the mechanism checks in RefreshProperties refine the choice.
        /// </summary>
        private void RefreshODBCProperties()
        {
            properties.GetProperty("Mechanism").Visible = true;

            if ((!properties.GetProperty("ODBCDriver").Visible) && (!properties.GetProperty("Datasource").Visible))
                properties.GetProperty("ODBCDriver").Visible = true;

            // Value.ToString throws if the Mechanism value is null. ObjectToProperties normally
            // fills it from the odbcMechanism field.
            string mechanism = properties.GetProperty("Mechanism").Value.ToString();
            string ConnectionDBMS = properties.GetProperty("ConnectionDBMS").Value.ToString();
            // Informix over an ODBC driver needs the host and service, as it does with ADO .NET.
            if (mechanism.Equals(ODBCConnectionMechanisms.DRIVER) && ConnectionDBMS.Equals(ConnectionDBMSs.INFORMIX))
            {
                properties.GetProperty("InformixHost").Visible = true;
                properties.GetProperty("InformixService").Visible = true;
            }

            // This hides Database for every DBMS, including the iSeries values that
            // RefreshProperties exempts in its own datasource check.
            if (mechanism.Equals(ODBCConnectionMechanisms.DATASOURCE))
                properties.GetProperty("Database").Visible = false;
        }

        private void RefreshNotGeneXusProjectProperties()
        {
            // This applies only to the PRODUCTS.VALLEVAN product. It forces ADO .NET for SQL
            // Server, Oracle and Access, and lets DB2, the iSeries variants and MySQL choose
            // between the types allowed by ConnectionTypesConverter.
            if (product == ConnectionInfo.PRODUCTS.VALLEVAN)
            {
                properties.GetProperty("ConnectionType").Visible = false;
                string currentDBMS = (string)properties.GetProperty("ConnectionDBMS").Value;
                if (currentDBMS.Equals(ConnectionDBMSs.SQLSERVER) || currentDBMS.Equals(ConnectionDBMSs.ORACLE) ||
                    currentDBMS.Equals(ConnectionDBMSs.ACCESS))
                {
                    properties.GetProperty("ConnectionType").Value = ConnectionTypes.ADO_NET;
                }
                else if (currentDBMS.Equals(ConnectionDBMSs.DB2) || currentDBMS.Equals(ConnectionDBMSs.DB2400) ||
                    currentDBMS.Equals(ConnectionDBMSs.DB2400NATIVE) || currentDBMS.Equals(ConnectionDBMSs.MYSQL))
                {
                    properties.GetProperty("ConnectionType").Visible = true;
                }
                // Writes the last DBMS, the current DBMS and the TrustedConnection value to
                // standard output on every call. The ?. keeps a null value from throwing.
                Console.WriteLine(lastDBMS + ", " + currentDBMS + ", " + properties.GetProperty("TrustedConnection").Value?.ToString());
                // Forces a trusted connection only when SQL Server or Access is newly selected.
                // Starting from "", choosing SQL Server forces "True" and records it. Switching to
                // Oracle leaves lastDBMS as SQL Server. Switching back to SQL Server then matches,
                // so the user's earlier choice is kept. Choosing Access forces "True" again and
                // records Access.
                if (!lastDBMS.Equals(currentDBMS))
                {
                    if (currentDBMS.Equals(ConnectionDBMSs.SQLSERVER) || currentDBMS.Equals(ConnectionDBMSs.ACCESS))
                    {
                        lastDBMS = currentDBMS;
                        properties.GetProperty("TrustedConnection").Value = "True";
                    }
                }
            }
        }
        #endregion

        #region Read/Write Properties Values
        /// <summary>
        /// The reverse of ObjectToProperties: it copies the editor values into the fields.
        /// bool.Parse throws on any text other than "True" or "False" in either letter case, and
        /// only the port parse is guarded.
        /// </summary>
        public override void PropertiesToObject()
        {
            ConnectionDBMS = (string)properties.GetProperty("ConnectionDBMS").Value;
            ConnectionType = (string)properties.GetProperty("ConnectionType").Value;
            Database = (string)properties.GetProperty("Database").Value;
            if (ConnectionDBMS.Equals(ConnectionDBMSs.DB2400) || ConnectionDBMS.Equals(ConnectionDBMSs.DB2400NATIVE))
            {
                Database = Database.ToUpper();
            }
            ODBCDriver = (string)properties.GetProperty("ODBCDriver").Value;
            JDBCDriver = (string)properties.GetProperty("JDBCDriver").Value;
            JDBCDriverClass = (string)properties.GetProperty("JDBCDriverClass").Value;
            JDBCURL = (string)properties.GetProperty("JDBCURL").Value;
            Datasource = (string)properties.GetProperty("Datasource").Value;
            // The password comes from PasswordValue rather than Value.
            Password = properties.GetProperty("Password").PasswordValue;
            Server = (string)properties.GetProperty("Server").Value;
            TrustedConnection = bool.Parse((string)properties.GetProperty("TrustedConnection").Value);
            UseSynonyms = bool.Parse((string)properties.GetProperty("UseSynonyms").Value);
            IncludeLogical = bool.Parse((string)properties.GetProperty("IncludeLogical").Value);
            Username = (string)properties.GetProperty("Username").Value;
            MetadataPath = (string)properties.GetProperty("MetadataPath").Value;
            JavaClasspath = (string)properties.GetProperty("JavaClasspath").Value;
            InformixHost = (string)properties.GetProperty("InformixHost").Value;
            InformixService = (string)properties.GetProperty("InformixService").Value;
            ODBCMechanism = (string)properties.GetProperty("Mechanism").Value;
            try
            {
                // Port may hold a boxed int from ObjectToProperties or a string from
                // RefreshJDBCProperties, and ToString handles both. Empty or non-numeric text
                // leaves the Port field unchanged.
                Port = int.Parse(properties.GetProperty("Port").Value.ToString());
            }
            catch
            {
                // Wrong port, don't change it
            }
        }

        /// <summary>
        /// Pushes the fields into the editor properties. ADONetProvider, Query and
        /// ConnectionSettingsFile are not part of this mapping.
        /// </summary>
        public override void ObjectToProperties()
        {
            properties.GetProperty("ConnectionDBMS").Value = ConnectionDBMS;
            properties.GetProperty("ConnectionType").Value = ConnectionType;
            properties.GetProperty("Database").Value = Database;
            properties.GetProperty("ODBCDriver").Value = ODBCDriver;
            properties.GetProperty("JDBCDriver").Value = JDBCDriver;
            properties.GetProperty("JDBCDriverClass").Value = JDBCDriverClass;
            properties.GetProperty("JDBCURL").Value = JDBCURL;
            properties.GetProperty("Datasource").Value = Datasource;
            properties.GetProperty("Password").PasswordValue = Password;
            // The password is written to both PasswordValue and Value.
            properties.GetProperty("Password").Value = Password;
            properties.GetProperty("Server").Value = Server;
            properties.GetProperty("TrustedConnection").Value = TrustedConnection.ToString();
            properties.GetProperty("UseSynonyms").Value = UseSynonyms.ToString();
            properties.GetProperty("IncludeLogical").Value = IncludeLogical.ToString();
            properties.GetProperty("Username").Value = Username;
            properties.GetProperty("MetadataPath").Value = MetadataPath;
            properties.GetProperty("Mechanism").Value = ODBCMechanism;
            // Stored as a boxed int. RefreshJDBCProperties later replaces it with strings.
            properties.GetProperty("Port").Value = Port;
            properties.GetProperty("JavaClasspath").Value = JavaClasspath;
            properties.GetProperty("InformixHost").Value = InformixHost;
            properties.GetProperty("InformixService").Value = InformixService;
        }

        /// <summary>
        /// Calls RefreshFromControl on every property, including hidden ones. PropertiesToObject
        /// can then carry those values on into the fields.
        /// </summary>
        public void ControlsToProperties()
        {
            foreach (CustomProperty p in properties)
            {
                p.RefreshFromControl();
            }
        }
        #endregion

        #region Controls Refresh
        /// <summary>
        /// Applies display settings to each property that has a bound control, and skips the rest.
        /// Control type, mask, size, numeric input, path concatenation and browse button are all
        /// derived from the property name or converter, then applied by RefreshControlProperties.
        /// </summary>
        public void RefreshPropertiesControls()
        {
            foreach (CustomProperty p in properties)
            {
                if (p.PropertyControl != null)
                {
                    if (IsBooleanProperty(p.Name))
                    {
                        p.PropertyControl.ControlType = ControlTypes.Boolean;
                    }
                    else if (IsMultivaluedProperty(p))
                    {
                        p.PropertyControl.ControlType = ControlTypes.MultiValued;
                        // Lists are read-only except Server and Database, whose converters allow
                        // values outside the list.
                        if (!(p.Name.Equals("Server") || p.Name.Equals("Database")))
                            p.PropertyControl.Editable = false;
                    }
                    else
                    {
                        p.PropertyControl.ControlType = ControlTypes.Default;
                    }
                    if (p.Name.Equals("Password"))
                    {
                        p.PropertyControl.PasswordChar = '*';
                    }

                    // A property that is neither small nor medium gets no ControlSize assignment
                    // and keeps whatever size its control already had.
                    if (IsSmallProperty(p.Name))
                    {
                        p.PropertyControl.ControlSize = ControlSizes.Small;
                    }
                    else if (IsMediumProperty(p.Name))
                    {
                        p.PropertyControl.ControlSize = ControlSizes.Medium;
                    }
                    p.PropertyControl.NumericInput = IsNumericProperty(p.Name);
                    p.PropertyControl.ConcatenatePaths = p.Name.Equals("JavaClasspath");
                    // Access shows a file browse button on Database, and JDBC shows one on
                    // JavaClasspath, whose chosen paths are concatenated.
                    p.PropertyControl.ButtonVisible = IsBrowseableProperty(p.Name);

                    p.RefreshControlProperties();
                }
            }
        }

        private bool IsBooleanProperty(string propertyName)
        {
            return (propertyName.Equals("TrustedConnection") ||
                    propertyName.Equals("UseSynonyms") ||
                    propertyName.Equals("IncludeLogical"));
        }
        /// <summary>
        /// Casts to CustomStringConverter, which every converter in this class derives from. A list
        /// with at least one entry counts as multivalued.
        /// </summary>
        private bool IsMultivaluedProperty(CustomProperty property)
        {
            return (property.Converter != null) &&
                (((CustomStringConverter)property.Converter).GetValuesArray().Length > 0);
        }
        /// <summary>
        /// Compares the fields, not the editor values, so the button follows the DBMS and type
        /// stored by the last PropertiesToObject. For strings, == compares contents.
        /// </summary>
        private bool IsBrowseableProperty(string propertyName)
        {
            return (((ConnectionDBMS == ConnectionDBMSs.ACCESS) &&
                   (propertyName.Equals("Database"))) ||
                   ((ConnectionType == ConnectionTypes.JDBC) &&
                    (propertyName.Equals("JavaClasspath"))));
        }
        private bool IsNumericProperty(string propertyName)
        {
            return propertyName.Equals("Port");
        }
        private bool IsSmallProperty(string propertyName)
        {
            return propertyName.Equals("Port");
        }
        private bool IsMediumProperty(string propertyName)
        {
            return propertyName.Equals("Username") || propertyName.Equals("Password") ||
                propertyName.Equals("ConnectionType");
        }
        #endregion

        /// <summary>
        /// Trimmed, case-sensitive match: "GX" gives GENEXUS, "DK" gives VALLEVAN and "GXQ" gives
        /// GXQUERY. Any other text falls back to GENEXUS. This runs from the static field
        /// initializer, so an exception here would surface as a TypeInitializationException on
        /// first use of the class.
        /// </summary>
        internal static int ReadProductFromConfig()
        {
            string Product = Config.Config.Get("app", "Product");
            if (Product.Trim().Equals("GX"))
            {
                return ConnectionInfo.PRODUCTS.GENEXUS;
            }
            else if (Product.Trim().Equals("DK"))
            {
                return ConnectionInfo.PRODUCTS.VALLEVAN;
            }
            else if (Product.Trim().Equals("GXQ"))
            {
                return ConnectionInfo.PRODUCTS.GXQUERY;
            }
            return ConnectionInfo.PRODUCTS.GENEXUS;
        }

        /// <summary>
        /// Logs only when debug logging is enabled. It reads the fields, so edits made in the
        /// editor appear only after PropertiesToObject. Password, Query and the ManuallyChanged
        /// flags are not written.
        /// </summary>
        public void WriteDebugInformation()
        {
            if (Log.IsDebugEnabled)
            {
                Log.Debug("*** Connection Settings ***");
                Log.Debug("Connection Type = " + connectionType);
                Log.Debug("ADO Net Provider = " + adonetProvider);
                Log.Debug("Connection DBMS = " + DBMS);
                Log.Debug("Database = " + database);
                Log.Debug("Server = " + server);
                Log.Debug("Username = " + username);
                Log.Debug("Trusted Connection = " + trustedConn);
                Log.Debug("Use Synonyms = " + useSynonyms);
                Log.Debug("Include Logical Files = " + includeLogical);
                Log.Debug("Metadata Path = " + metadataPath);

                Log.Debug("*** ODBC Settings ***");
                Log.Debug("ODBC Mechanism = " + odbcMechanism);
                Log.Debug("ODBC Datasource = " + datasource);
                Log.Debug("ODBC Driver = " + odbcDriver);

                Log.Debug("*** JDBC Settings ***");
                Log.Debug("JDBC Driver = " + jdbcDriver);
                Log.Debug("JDBC Driver Class = " + jdbcDriverClass);
                Log.Debug("JDBC URL = " + jdbcURL);
                Log.Debug("JDBC Port = " + port);
                Log.Debug("Java Classpath = " + javaClasspath);
                Log.Debug("***************************");
            }
        }
    }
}
