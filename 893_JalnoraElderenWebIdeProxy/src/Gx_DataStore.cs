/*
 * Wraps a GxDataStore and exposes its connection settings as flat properties. Given a non-null
 * datastore, the constructor calls LoadDataStoreProperties, which copies values from the
 * datastore's property extender into private fields, choosing which keys to read by the Dbms
 * value. Each setter stores the new value in its field and calls SaveDataStoreProperties with
 * exactly one flag true; that writes back only that setting, and only if the current DBMS has a
 * case that writes it, then saves the model. String getters turn a null field into "". The
 * parameterless constructor leaves the datastore null, which IsNull reports.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Elderen.WebIdeProxy.Output;
using Jalnora.Common.Framework;
using Jalnora.Common;
using System.Drawing.Design;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.WebIdeProxy
{
    public class Gx_DataStore
    {
        /// <summary>
        /// The wrapped datastore; null only after the parameterless constructor or a null argument.
        /// Every read and write of settings goes through it.
        /// </summary>
        private GxDataStore m_DataStore;

        // Datastore properties
        private string m_AccessTechnology;
        /// <summary>
        /// Each of these fields caches one setting; LoadDataStoreProperties fills them once and
        /// afterwards only the matching setter changes them, so they are not reread from the
        /// datastore.
        /// </summary>
        private string m_ServerName;
        private string m_DatabaseName;
        /// <summary>
        /// Held as a bool here but stored in the datastore as the text "Yes" or "No", and only for
        /// SQLSERVER and ODBC.
        /// </summary>
        private bool m_UseTrustedConnection;
        private string m_UserId;
        private string m_UserPassword;
        /// <summary>
        /// Kept as text; for DBMS types that use it, it is read from DBMS_PORT with a direct string
        /// cast.
        /// </summary>
        private string m_Port;
        private string m_AdditionalConnectionStringAttributes;
        private string m_DateDataTypeDefinition;
        /// <summary>
        /// Lock settings are held as text; they are read with ToString and written back through
        /// ValueInt as integers, so "30" is stored as 30.
        /// </summary>
        private string m_LockTimeout;
        private string m_LockRetryCount;
        private string m_ProgramsLibraryName;
        private string m_InitialCatalog;
        private string m_LibraryList;
        private string m_DatabaseSchema;
        private string m_InformixServerInstance;
        /// <summary>
        /// Created on first use of Properties and reused afterwards.
        /// </summary>
        PrireNorObject m_properties;


        /// <summary>
        /// Settings load only when ds is non-null; otherwise every cached field stays null and the
        /// string getters return "".
        /// </summary>
        public Gx_DataStore(GxDataStore ds)
        {
            m_DataStore = ds;
            if (ds != null)
            {
                LoadDataStoreProperties();
            }
        }

        /// <summary>
        /// Leaves the wrapper without a datastore; IsNull is true, and Dbms, Name, Description,
        /// CategoryId and the setters need a datastore to work.
        /// </summary>
        public Gx_DataStore()
        {
        }

        /// <summary>
        /// Fetches the property descriptors once, then fills all sixteen cached settings according
        /// to Dbms. Every listed case assigns every field, so a setting that DBMS does not use
        /// becomes "" or false instead of staying null; only the default branch leaves the fields
        /// at null and false.
        /// </summary>
        private void LoadDataStoreProperties()
        {
            // Property collection indexed by key; each GetValue call reads the current value from
            // m_DataStore.
            var props = m_DataStore.GetPropertiesExtender().GetProperties();

            switch (m_DataStore.Dbms)
            {
                // AS400 reads WAIT_RECORD as the lock timeout and PGMLIB as the programs library,
                // but no port, schema or retry count.
                case (int)DbmsType.AS400:
                    m_AccessTechnology = (string)props["ACCESS_TECHNO"].GetValue(m_DataStore);
                    m_ServerName = (string)props["CS_SERVER"].GetValue(m_DataStore);
                    m_DatabaseName = (string)props["CS_DBNAME"].GetValue(m_DataStore);
                    m_UseTrustedConnection = false; // Not in UI
                    m_UserId = (string)props["USER_ID"].GetValue(m_DataStore);
                    m_UserPassword = (string)props["USER_PASSWORD"].GetValue(m_DataStore);
                    m_Port = ""; // Not in UI
                    m_AdditionalConnectionStringAttributes = (string)props["DS_DBMS_ADDINFO"].GetValue(m_DataStore);
                    m_DateDataTypeDefinition = (string)props["DB2400_DATE_DATATYPE"].GetValue(m_DataStore);
                    // ToString rather than a cast, so a numeric value such as 30 becomes "30".
                    m_LockTimeout = props["WAIT_RECORD"].GetValue(m_DataStore).ToString();
                    m_LockRetryCount = ""; // Not in UI
                    m_ProgramsLibraryName = (string)props["PGMLIB"].GetValue(m_DataStore);
                    m_InitialCatalog = ""; // Not in UI
                    m_LibraryList = ""; // Not in UI
                    m_DatabaseSchema = ""; // Not in UI
                    m_InformixServerInstance = ""; // Not in UI
                    break;

                // DB2400 reads the same connection keys and date type as AS400, plus CS_CATALOG
                // and CS_LIBL400, but no lock timeout or programs library.
                case (int)DbmsType.DB2400:
                    m_AccessTechnology = (string)props["ACCESS_TECHNO"].GetValue(m_DataStore);
                    m_ServerName = (string)props["CS_SERVER"].GetValue(m_DataStore);
                    m_DatabaseName = (string)props["CS_DBNAME"].GetValue(m_DataStore);
                    m_UseTrustedConnection = false; // Not in UI
                    m_UserId = (string)props["USER_ID"].GetValue(m_DataStore);
                    m_UserPassword = (string)props["USER_PASSWORD"].GetValue(m_DataStore);
                    m_Port = ""; // Not in UI
                    m_AdditionalConnectionStringAttributes = (string)props["DS_DBMS_ADDINFO"].GetValue(m_DataStore);
                    m_DateDataTypeDefinition = (string)props["DB2400_DATE_DATATYPE"].GetValue(m_DataStore);
                    // Set to "" with no WAIT_RECORD read; the save path also writes no lock
                    // timeout for DB2400.
                    m_LockTimeout = "";
                    m_LockRetryCount = ""; // Not in UI
                    m_ProgramsLibraryName = ""; // Not in UI
                    m_InitialCatalog = (string)props["CS_CATALOG"].GetValue(m_DataStore);
                    m_LibraryList = (string)props["CS_LIBL400"].GetValue(m_DataStore);
                    m_DatabaseSchema = ""; // Not in UI
                    m_InformixServerInstance = ""; // Not in UI
                    break;

                // NETEZZA reads a port and a schema, with no date type, lock settings or library
                // values.
                case (int)DbmsType.NETEZZA:
                    m_AccessTechnology = (string)props["ACCESS_TECHNO"].GetValue(m_DataStore);
                    m_ServerName = (string)props["CS_SERVER"].GetValue(m_DataStore);
                    m_DatabaseName = (string)props["CS_DBNAME"].GetValue(m_DataStore);
                    m_UseTrustedConnection = false; 
                    m_UserId = (string)props["USER_ID"].GetValue(m_DataStore);
                    m_UserPassword = (string)props["USER_PASSWORD"].GetValue(m_DataStore);
                    m_Port = (string)props["DBMS_PORT"].GetValue(m_DataStore);
                    m_AdditionalConnectionStringAttributes = (string)props["DS_DBMS_ADDINFO"].GetValue(m_DataStore);
                    m_DateDataTypeDefinition = ""; // Not in UI
                    m_LockTimeout = "";
                    m_LockRetryCount = ""; // Not in UI
                    m_ProgramsLibraryName = ""; // Not in UI
                    m_InitialCatalog = ""; // Not in UI
                    m_LibraryList = ""; // Not in UI
                    m_DatabaseSchema = (string)props["CS_SCHEMA"].GetValue(m_DataStore);
                    m_InformixServerInstance = ""; // Not in UI
                    break;

                // INFORMIX reads the widest set: port, both lock settings, schema and
                // IFX_SERVER_INST.
                case (int)DbmsType.INFORMIX:
                    m_AccessTechnology = (string)props["ACCESS_TECHNO"].GetValue(m_DataStore);
                    m_ServerName = (string)props["CS_SERVER"].GetValue(m_DataStore);
                    m_DatabaseName = (string)props["CS_DBNAME"].GetValue(m_DataStore);
                    m_UseTrustedConnection = false; 
                    m_UserId = (string)props["USER_ID"].GetValue(m_DataStore);
                    m_UserPassword = (string)props["USER_PASSWORD"].GetValue(m_DataStore);
                    m_Port = (string)props["DBMS_PORT"].GetValue(m_DataStore);
                    m_AdditionalConnectionStringAttributes = (string)props["DS_DBMS_ADDINFO"].GetValue(m_DataStore);
                    m_DateDataTypeDefinition = ""; // Not in UI
                    m_LockTimeout = props["WAIT_RECORD"].GetValue(m_DataStore).ToString();
                    // Converted with ToString like WAIT_RECORD, so a number such as 3 is cached as
                    // "3".
                    m_LockRetryCount = props["LOCK_RETRY"].GetValue(m_DataStore).ToString();
                    m_ProgramsLibraryName = ""; // Not in UI
                    m_InitialCatalog = ""; // Not in UI
                    m_LibraryList = ""; // Not in UI
                    m_DatabaseSchema = (string)props["CS_SCHEMA"].GetValue(m_DataStore);
                    m_InformixServerInstance = (string)props["IFX_SERVER_INST"].GetValue(m_DataStore);
                    break;

                // AZURESQLDW reads a port and LOCK_RETRY but no WAIT_RECORD and no schema.
                case (int)DbmsType.AZURESQLDW:
                    m_AccessTechnology = (string)props["ACCESS_TECHNO"].GetValue(m_DataStore);
                    m_ServerName = (string)props["CS_SERVER"].GetValue(m_DataStore);
                    m_DatabaseName = (string)props["CS_DBNAME"].GetValue(m_DataStore);
                    m_UseTrustedConnection = false;
                    m_UserId = (string)props["USER_ID"].GetValue(m_DataStore);
                    m_UserPassword = (string)props["USER_PASSWORD"].GetValue(m_DataStore);
                    m_Port = (string)props["DBMS_PORT"].GetValue(m_DataStore);
                    m_AdditionalConnectionStringAttributes = (string)props["DS_DBMS_ADDINFO"].GetValue(m_DataStore);
                    m_DateDataTypeDefinition = ""; // Not in UI
                    m_LockTimeout = "";
                    m_LockRetryCount = props["LOCK_RETRY"].GetValue(m_DataStore).ToString();
                    m_ProgramsLibraryName = ""; // Not in UI
                    m_InitialCatalog = ""; // Not in UI
                    m_LibraryList = ""; // Not in UI
                    m_DatabaseSchema = ""; // Not in UI
                    m_InformixServerInstance = ""; // Not in UI
                    break;

                // SQLSERVER is one of only two types that read TRUSTED_CONNECTION; it reads no
                // port.
                case (int)DbmsType.SQLSERVER:
                    m_AccessTechnology = (string)props["ACCESS_TECHNO"].GetValue(m_DataStore);
                    m_ServerName = (string)props["CS_SERVER"].GetValue(m_DataStore);
                    m_DatabaseName = (string)props["CS_DBNAME"].GetValue(m_DataStore);
                    // True only when the text is exactly "Yes"; "No", "yes" or any other value
                    // gives false, since string equality here is case-sensitive.
                    m_UseTrustedConnection = props["TRUSTED_CONNECTION"].GetValue(m_DataStore).ToString() == "Yes";
                    m_UserId = (string)props["USER_ID"].GetValue(m_DataStore);
                    m_UserPassword = (string)props["USER_PASSWORD"].GetValue(m_DataStore);
                    m_Port = ""; // Not in UI
                    m_AdditionalConnectionStringAttributes = (string)props["DS_DBMS_ADDINFO"].GetValue(m_DataStore);
                    m_DateDataTypeDefinition = ""; // Not in UI
                    m_LockTimeout = props["WAIT_RECORD"].GetValue(m_DataStore).ToString();
                    m_LockRetryCount = props["LOCK_RETRY"].GetValue(m_DataStore).ToString();
                    m_ProgramsLibraryName = ""; // Not in UI
                    m_InitialCatalog = ""; // Not in UI
                    m_LibraryList = ""; // Not in UI
                    m_DatabaseSchema = (string)props["CS_SCHEMA"].GetValue(m_DataStore);
                    m_InformixServerInstance = ""; // Not in UI
                    break;

                // POSTGRESQL reads a port and a schema but no lock settings.
                case (int)DbmsType.POSTGRESQL:
                    m_AccessTechnology = (string)props["ACCESS_TECHNO"].GetValue(m_DataStore);
                    m_ServerName = (string)props["CS_SERVER"].GetValue(m_DataStore);
                    m_DatabaseName = (string)props["CS_DBNAME"].GetValue(m_DataStore);
                    m_UseTrustedConnection = false;
                    m_UserId = (string)props["USER_ID"].GetValue(m_DataStore);
                    m_UserPassword = (string)props["USER_PASSWORD"].GetValue(m_DataStore);
                    m_Port = (string)props["DBMS_PORT"].GetValue(m_DataStore);
                    m_AdditionalConnectionStringAttributes = (string)props["DS_DBMS_ADDINFO"].GetValue(m_DataStore);
                    m_DateDataTypeDefinition = ""; // Not in UI
                    m_LockTimeout = "";
                    m_LockRetryCount = ""; // Not in UI
                    m_ProgramsLibraryName = ""; // Not in UI
                    m_InitialCatalog = ""; // Not in UI
                    m_LibraryList = ""; // Not in UI
                    m_DatabaseSchema = (string)props["CS_SCHEMA"].GetValue(m_DataStore);
                    m_InformixServerInstance = ""; // Not in UI
                    break;

                // ODBC reads the same keys as SQLSERVER plus DBMS_PORT.
                case (int)DbmsType.ODBC:
                    m_AccessTechnology = (string)props["ACCESS_TECHNO"].GetValue(m_DataStore);
                    m_ServerName = (string)props["CS_SERVER"].GetValue(m_DataStore);
                    m_DatabaseName = (string)props["CS_DBNAME"].GetValue(m_DataStore);
                    m_UseTrustedConnection = props["TRUSTED_CONNECTION"].GetValue(m_DataStore).ToString() == "Yes";
                    m_UserId = (string)props["USER_ID"].GetValue(m_DataStore);
                    m_UserPassword = (string)props["USER_PASSWORD"].GetValue(m_DataStore);
                    m_Port = (string)props["DBMS_PORT"].GetValue(m_DataStore);
                    m_AdditionalConnectionStringAttributes = (string)props["DS_DBMS_ADDINFO"].GetValue(m_DataStore);
                    m_DateDataTypeDefinition = ""; // Not in UI
                    m_LockTimeout = props["WAIT_RECORD"].GetValue(m_DataStore).ToString();
                    m_LockRetryCount = props["LOCK_RETRY"].GetValue(m_DataStore).ToString();
                    m_ProgramsLibraryName = ""; // Not in UI
                    m_InitialCatalog = ""; // Not in UI
                    m_LibraryList = ""; // Not in UI
                    m_DatabaseSchema = (string)props["CS_SCHEMA"].GetValue(m_DataStore);
                    m_InformixServerInstance = ""; // Not in UI
                    break;

                // Any other Dbms value loads nothing, so every string getter returns "" and
                // UseTrustedConnection is false.
                default:
                    break;
            }
        }

        /// <summary>
        /// Parses s as Int32 and returns 0 when parsing fails. For example "15" gives 15, while "",
        /// null, "abc" or "99999999999", which overflows Int32, all give 0.
        /// </summary>
        private int ValueInt(string s)
        {
            int i = 0;
            Int32.TryParse(s, out i);
            return i;
        }

        /// <summary>
        /// Writes back only the settings whose flag is true and which the current DBMS's case
        /// writes, then saves the model. The parameter order differs from the field order:
        /// InitialCatalog and LibraryList come before LockTimeOutSeconds, and
        /// InformixServerInstance before DatabaseSchema. Setters pass the flags by position, so
        /// reordering parameters changes which setting is saved. A flag the DBMS's case does not
        /// handle is ignored, but the model is still saved.
        /// </summary>
        private void SaveDataStoreProperties(bool saveAccessTechnology, 
                                             bool saveServerName, 
                                             bool saveDatabaseName, 
                                             bool saveUseTrustedConnection, 
                                             bool saveUserId, 
                                             bool saveUserPassword, 
                                             bool saveServerTcpIpPort, 
                                             bool saveAdditionalConnectionStringAttributes,
                                             bool saveDateDataTypeDefinition, 
                                             bool saveInitialCatalog, 
                                             bool saveLibraryList, 
                                             bool saveLockTimeOutSeconds, 
                                             bool saveProgramsLibraryName, 
                                             bool saveLockRetryCount,
                                             bool saveInformixServerInstance,
                                             bool saveDatabaseSchema)
        {
            // Uses the same keys as the load path, so a value read under a key is written back
            // under that key.
            var props = m_DataStore.GetPropertiesExtender().GetProperties();

            switch (m_DataStore.Dbms)
            {
                // AS400 writes the lock timeout and PGMLIB but none of the port, retry, catalog,
                // library list or schema settings.
                case (int)DbmsType.AS400:
                    if (saveAccessTechnology) props["ACCESS_TECHNO"].SetValue(m_DataStore, m_AccessTechnology);
                    if (saveServerName) props["CS_SERVER"].SetValue(m_DataStore, m_ServerName);
                    if (saveDatabaseName) props["CS_DBNAME"].SetValue(m_DataStore, m_DatabaseName);
                    // Not in UI: saveUseTrustedConnection
                    if (saveUserId) props["USER_ID"].SetValue(m_DataStore, m_UserId);
                    if (saveUserPassword) props["USER_PASSWORD"].SetValue(m_DataStore, m_UserPassword);
                    // Not in UI: saveServerTcpIpPort
                    if (saveAdditionalConnectionStringAttributes) props["DS_DBMS_ADDINFO"].SetValue(m_DataStore, m_AdditionalConnectionStringAttributes);
                    if (saveDateDataTypeDefinition) props["DB2400_DATE_DATATYPE"].SetValue(m_DataStore, m_DateDataTypeDefinition);
                    // ValueInt turns non-numeric text into 0 before writing, for example "abc"
                    // saves 0.
                    if (saveLockTimeOutSeconds) props["WAIT_RECORD"].SetValue(m_DataStore, ValueInt(m_LockTimeout));
                    // Not in UI: saveLockRetryCount
                    if (saveProgramsLibraryName) props["PGMLIB"].SetValue(m_DataStore, m_ProgramsLibraryName);
                    // Not in UI: saveInitialCatalog
                    // Not in UI: saveLibraryList 
                    // Not in UI: saveInformixServerInstance
                    // Not in UI: saveDatabaseSchema
                    break;

                // DB2400 writes CS_CATALOG and CS_LIBL400 in place of any lock or programs-library
                // setting.
                case (int)DbmsType.DB2400:
                    if (saveAccessTechnology) props["ACCESS_TECHNO"].SetValue(m_DataStore, m_AccessTechnology);
                    if (saveServerName) props["CS_SERVER"].SetValue(m_DataStore, m_ServerName);
                    if (saveDatabaseName) props["CS_DBNAME"].SetValue(m_DataStore, m_DatabaseName);
                    // Not in UI: saveUseTrustedConnection
                    if (saveUserId) props["USER_ID"].SetValue(m_DataStore, m_UserId);
                    if (saveUserPassword) props["USER_PASSWORD"].SetValue(m_DataStore, m_UserPassword);
                    // Not in UI: saveServerTcpIpPort
                    if (saveAdditionalConnectionStringAttributes) props["DS_DBMS_ADDINFO"].SetValue(m_DataStore, m_AdditionalConnectionStringAttributes);
                    if (saveDateDataTypeDefinition) props["DB2400_DATE_DATATYPE"].SetValue(m_DataStore, m_DateDataTypeDefinition);
                    // Not in UI: saveLockTimeOutSeconds
                    // Not in UI: saveLockRetryCount
                    // Not in UI: saveProgramsLibraryName
                    if (saveInitialCatalog) props["CS_CATALOG"].SetValue(m_DataStore, m_InitialCatalog);
                    if (saveLibraryList) props["CS_LIBL400"].SetValue(m_DataStore, m_LibraryList);
                    // Not in UI: saveInformixServerInstance
                    // Not in UI: saveDatabaseSchema
                    break;

                // NETEZZA writes a port and a schema; its port is written as text, unlike the
                // integer lock settings.
                case (int)DbmsType.NETEZZA:
                    if (saveAccessTechnology) props["ACCESS_TECHNO"].SetValue(m_DataStore, m_AccessTechnology);
                    if (saveServerName) props["CS_SERVER"].SetValue(m_DataStore, m_ServerName);
                    if (saveDatabaseName) props["CS_DBNAME"].SetValue(m_DataStore, m_DatabaseName);
                    // Not in UI: saveUseTrustedConnection
                    if (saveUserId) props["USER_ID"].SetValue(m_DataStore, m_UserId);
                    if (saveUserPassword) props["USER_PASSWORD"].SetValue(m_DataStore, m_UserPassword);
                    if (saveServerTcpIpPort) props["DBMS_PORT"].SetValue(m_DataStore, m_Port);               
                    if (saveAdditionalConnectionStringAttributes) props["DS_DBMS_ADDINFO"].SetValue(m_DataStore, m_AdditionalConnectionStringAttributes);
                    // Not in UI: saveDateDataTypeDefinition
                    // Not in UI: saveLockTimeOutSeconds
                    // Not in UI: saveLockRetryCount
                    // Not in UI: saveProgramsLibraryName
                    // Not in UI: saveInitialCatalog 
                    // Not in UI: saveLibraryList 
                    // Not in UI: saveInformixServerInstance
                    if (saveDatabaseSchema) props["CS_SCHEMA"].SetValue(m_DataStore, m_DatabaseSchema);
                    break;

                // INFORMIX is the only type that writes IFX_SERVER_INST.
                case (int)DbmsType.INFORMIX:
                    if (saveAccessTechnology) props["ACCESS_TECHNO"].SetValue(m_DataStore, m_AccessTechnology);
                    if (saveServerName) props["CS_SERVER"].SetValue(m_DataStore, m_ServerName);
                    if (saveDatabaseName) props["CS_DBNAME"].SetValue(m_DataStore, m_DatabaseName);
                    // Not in UI: saveUseTrustedConnection
                    if (saveUserId) props["USER_ID"].SetValue(m_DataStore, m_UserId);
                    if (saveUserPassword) props["USER_PASSWORD"].SetValue(m_DataStore, m_UserPassword);
                    if (saveServerTcpIpPort) props["DBMS_PORT"].SetValue(m_DataStore, m_Port);                    
                    if (saveAdditionalConnectionStringAttributes) props["DS_DBMS_ADDINFO"].SetValue(m_DataStore, m_AdditionalConnectionStringAttributes);
                    // Not in UI: saveDateDataTypeDefinition
                    if (saveLockTimeOutSeconds) props["WAIT_RECORD"].SetValue(m_DataStore, ValueInt(m_LockTimeout));
                    if (saveLockRetryCount) props["LOCK_RETRY"].SetValue(m_DataStore, ValueInt(m_LockRetryCount));
                    // Not in UI: saveProgramsLibraryName
                    // Not in UI: saveInitialCatalog 
                    // Not in UI: saveLibraryList 
                    if (saveInformixServerInstance) props["IFX_SERVER_INST"].SetValue(m_DataStore, m_InformixServerInstance);
                    if (saveDatabaseSchema) props["CS_SCHEMA"].SetValue(m_DataStore, m_DatabaseSchema);
                    break;

                // AZURESQLDW writes LOCK_RETRY but not WAIT_RECORD or a schema, matching what its
                // load case reads.
                case (int)DbmsType.AZURESQLDW:
                    if (saveAccessTechnology) props["ACCESS_TECHNO"].SetValue(m_DataStore, m_AccessTechnology);
                    if (saveServerName) props["CS_SERVER"].SetValue(m_DataStore, m_ServerName);
                    if (saveDatabaseName) props["CS_DBNAME"].SetValue(m_DataStore, m_DatabaseName);
                    // Not in UI: saveUseTrustedConnection
                    if (saveUserId) props["USER_ID"].SetValue(m_DataStore, m_UserId);
                    if (saveUserPassword) props["USER_PASSWORD"].SetValue(m_DataStore, m_UserPassword);
                    if (saveServerTcpIpPort) props["DBMS_PORT"].SetValue(m_DataStore, m_Port);                   
                    if (saveAdditionalConnectionStringAttributes) props["DS_DBMS_ADDINFO"].SetValue(m_DataStore, m_AdditionalConnectionStringAttributes);
                    // Not in UI: saveDateDataTypeDefinition
                    // Not in UI: saveLockTimeOutSeconds
                    if (saveLockRetryCount) props["LOCK_RETRY"].SetValue(m_DataStore, ValueInt(m_LockRetryCount));
                    // Not in UI: saveProgramsLibraryName
                    // Not in UI: saveInitialCatalog 
                    // Not in UI: saveLibraryList 
                    // Not in UI: saveInformixServerInstance
                    // Not in UI: saveDatabaseSchema
                    break;

                // Trusted connection is written here and for ODBC only.
                case (int)DbmsType.SQLSERVER:
                    if (saveAccessTechnology) props["ACCESS_TECHNO"].SetValue(m_DataStore, m_AccessTechnology);
                    if (saveServerName) props["CS_SERVER"].SetValue(m_DataStore, m_ServerName);
                    if (saveDatabaseName) props["CS_DBNAME"].SetValue(m_DataStore, m_DatabaseName);
                    // Maps the bool back to "Yes" or "No", the same text the load path compares
                    // against.
                    if (saveUseTrustedConnection) props["TRUSTED_CONNECTION"].SetValue(m_DataStore, m_UseTrustedConnection ? "Yes" : "No");
                    if (saveUserId) props["USER_ID"].SetValue(m_DataStore, m_UserId);
                    if (saveUserPassword) props["USER_PASSWORD"].SetValue(m_DataStore, m_UserPassword);
                    // Not in UI: saveServerTcpIpPort
                    if (saveAdditionalConnectionStringAttributes) props["DS_DBMS_ADDINFO"].SetValue(m_DataStore, m_AdditionalConnectionStringAttributes);
                    // Not in UI: saveDateDataTypeDefinition
                    if (saveLockTimeOutSeconds) props["WAIT_RECORD"].SetValue(m_DataStore, ValueInt(m_LockTimeout));
                    if (saveLockRetryCount) props["LOCK_RETRY"].SetValue(m_DataStore, ValueInt(m_LockRetryCount));
                    // Not in UI: saveProgramsLibraryName
                    // Not in UI: saveInitialCatalog 
                    // Not in UI: saveLibraryList 
                    // Not in UI: saveInformixServerInstance
                    if (saveDatabaseSchema) props["CS_SCHEMA"].SetValue(m_DataStore, m_DatabaseSchema);
                    break;

                // POSTGRESQL writes a port and a schema and nothing lock-related.
                case (int)DbmsType.POSTGRESQL:
                    if (saveAccessTechnology) props["ACCESS_TECHNO"].SetValue(m_DataStore, m_AccessTechnology);
                    if (saveServerName) props["CS_SERVER"].SetValue(m_DataStore, m_ServerName);
                    if (saveDatabaseName) props["CS_DBNAME"].SetValue(m_DataStore, m_DatabaseName);
                    // Not in UI: saveUseTrustedConnection
                    if (saveUserId) props["USER_ID"].SetValue(m_DataStore, m_UserId);
                    if (saveUserPassword) props["USER_PASSWORD"].SetValue(m_DataStore, m_UserPassword);
                    if (saveServerTcpIpPort) props["DBMS_PORT"].SetValue(m_DataStore, m_Port);
                    if (saveAdditionalConnectionStringAttributes) props["DS_DBMS_ADDINFO"].SetValue(m_DataStore, m_AdditionalConnectionStringAttributes);
                    // Not in UI: saveDateDataTypeDefinition
                    // Not in UI: saveLockTimeOutSeconds
                    // Not in UI: saveLockRetryCount
                    // Not in UI: saveProgramsLibraryName
                    // Not in UI: saveInitialCatalog 
                    // Not in UI: saveLibraryList 
                    // Not in UI: saveInformixServerInstance
                    if (saveDatabaseSchema) props["CS_SCHEMA"].SetValue(m_DataStore, m_DatabaseSchema);
                    break;

                // ODBC writes every key SQLSERVER writes plus DBMS_PORT.
                case (int)DbmsType.ODBC:
                    if (saveAccessTechnology) props["ACCESS_TECHNO"].SetValue(m_DataStore, m_AccessTechnology);
                    if (saveServerName) props["CS_SERVER"].SetValue(m_DataStore, m_ServerName);
                    if (saveDatabaseName) props["CS_DBNAME"].SetValue(m_DataStore, m_DatabaseName);
                    if (saveUseTrustedConnection) props["TRUSTED_CONNECTION"].SetValue(m_DataStore, m_UseTrustedConnection ? "Yes" : "No");
                    if (saveUserId) props["USER_ID"].SetValue(m_DataStore, m_UserId);
                    if (saveUserPassword) props["USER_PASSWORD"].SetValue(m_DataStore, m_UserPassword);
                    if (saveServerTcpIpPort) props["DBMS_PORT"].SetValue(m_DataStore, m_Port);
                    if (saveAdditionalConnectionStringAttributes) props["DS_DBMS_ADDINFO"].SetValue(m_DataStore, m_AdditionalConnectionStringAttributes);
                    // Not in UI: saveDateDataTypeDefinition
                    if (saveLockTimeOutSeconds) props["WAIT_RECORD"].SetValue(m_DataStore, ValueInt(m_LockTimeout));
                    if (saveLockRetryCount) props["LOCK_RETRY"].SetValue(m_DataStore, ValueInt(m_LockRetryCount));
                    // Not in UI: saveProgramsLibraryName
                    // Not in UI: saveInitialCatalog 
                    // Not in UI: saveLibraryList 
                    // Not in UI: saveInformixServerInstance
                    if (saveDatabaseSchema) props["CS_SCHEMA"].SetValue(m_DataStore, m_DatabaseSchema);
                    break;
            }
            // Runs after every switch, even when no case matched or no flag applied, so each
            // setter call ends in a model save.
            m_DataStore.Model.Save();
        }

        /// <summary>
        /// Read straight from the datastore; the setter saves the model at once. Cached fields are
        /// not reloaded here, so after a change they keep the values read for the earlier DBMS
        /// type.
        /// </summary>
        public int Dbms
        {
            get { return m_DataStore.Dbms; }
            set
            {
                m_DataStore.Dbms = value;
                m_DataStore.Model.Save();
            }
        }
        /// <summary>
        /// Name of the DbmsType member whose value equals Dbms; Enum.GetName returns null when no
        /// member matches.
        /// </summary>
        public string DbmsName
        {
            get { return Enum.GetName(typeof(DbmsType), m_DataStore.Dbms); }
        }
        /// <summary>
        /// Taken from the datastore's category, not from the datastore itself.
        /// </summary>
        public string Name
        {
            get { return m_DataStore.Category.Name; }
        }

        public string AccessTechnology
        {
            get { return m_AccessTechnology == null ? "" : m_AccessTechnology; }
            set 
            {
                m_AccessTechnology = value;
                // Only the first flag, saveAccessTechnology, is set; all eight DBMS cases write
                // ACCESS_TECHNO.
                SaveDataStoreProperties(true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
            } 
        }

        public string ServerName
        {
            get { return m_ServerName == null ? "" : m_ServerName; }
            set 
            {
                m_ServerName = value;
                // Second flag; CS_SERVER is written for every handled DBMS.
                SaveDataStoreProperties(false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
            } 
        }
        
        public string DatabaseName
        {
            get { return m_DatabaseName == null ? "" : m_DatabaseName; }
            set 
            {
                m_DatabaseName = value;
                // Third flag; CS_DBNAME is written for every handled DBMS.
                SaveDataStoreProperties(false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false);
            } 
        }

        public bool UseTrustedConnection
        {
            get { return m_UseTrustedConnection; }
            set 
            {
                m_UseTrustedConnection = value;
                // Fourth flag; persisted only for SQLSERVER and ODBC, for other types the value
                // lives only in the field.
                SaveDataStoreProperties(false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false);
            } 
        }

        public string UserId
        {
            get { return m_UserId == null ? "" : m_UserId; }
            set 
            {
                m_UserId = value;
                // Fifth flag; USER_ID is written for every handled DBMS.
                SaveDataStoreProperties(false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false);
            } 
        }

        public string UserPassword
        {
            get { return m_UserPassword == null ? "" : m_UserPassword; }
            set 
            {
                m_UserPassword = value;
                // Sixth flag; USER_PASSWORD is written for every handled DBMS.
                SaveDataStoreProperties(false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false);
            } 
        }

        public string Port
        {
            get { return m_Port == null ? "" : m_Port; }
            set 
            {
                m_Port = value;
                // Seventh flag; persisted for NETEZZA, INFORMIX, AZURESQLDW, POSTGRESQL and ODBC,
                // but not for AS400, DB2400 or SQLSERVER.
                SaveDataStoreProperties(false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false);
            } 
        }

        public string AdditionalConnectionStringAttributes
        {
            get { return m_AdditionalConnectionStringAttributes == null ? "" : m_AdditionalConnectionStringAttributes; }
            set 
            {
                m_AdditionalConnectionStringAttributes = value;
                // Eighth flag; DS_DBMS_ADDINFO is written for every handled DBMS.
                SaveDataStoreProperties(false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, false);
            } 
        }

        public string DateDataTypeDefinition
        {
            get { return m_DateDataTypeDefinition == null ? "" : m_DateDataTypeDefinition; }
            set 
            {
                m_DateDataTypeDefinition = value;
                // Ninth flag; persisted only for AS400 and DB2400.
                SaveDataStoreProperties(false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false);
            } 
        }

        public string LockTimeout
        {
            get { return m_LockTimeout == null ? "" : m_LockTimeout; }
            set 
            {
                m_LockTimeout = value;               
                // Twelfth flag, saveLockTimeOutSeconds; persisted for AS400, INFORMIX, SQLSERVER
                // and ODBC through ValueInt, so "abc" saves 0 while the field keeps "abc".
                SaveDataStoreProperties(false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false);
            } 
        }

        public string LockRetryCount
        {
            get { return m_LockRetryCount == null ? "" : m_LockRetryCount; }
            set 
            {
                m_LockRetryCount = value;               
                // Fourteenth flag; persisted for INFORMIX, AZURESQLDW, SQLSERVER and ODBC, also
                // through ValueInt.
                SaveDataStoreProperties(false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false);
            } 
        }

        public string ProgramsLibraryName
        {
            get { return m_ProgramsLibraryName == null ? "" : m_ProgramsLibraryName; }
            set 
            {
                m_ProgramsLibraryName = value;
                // Thirteenth flag; persisted only for AS400.
                SaveDataStoreProperties(false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false);
            } 
        }

        public string InitialCatalog
        {
            get { return m_InitialCatalog == null ? "" : m_InitialCatalog; }
            set 
            {
                m_InitialCatalog = value;
                // Tenth flag; persisted only for DB2400.
                SaveDataStoreProperties(false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false);
            } 
        }

        public string LibraryList
        {
            get { return m_LibraryList == null ? "" : m_LibraryList; }
            set 
            {
                m_LibraryList = value;
                // Eleventh flag; persisted only for DB2400.
                SaveDataStoreProperties(false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false);
            } 
        }

        public string DatabaseSchema
        {
            get { return m_DatabaseSchema == null ? "" : m_DatabaseSchema; }
            set 
            {
                m_DatabaseSchema = value;
                // Sixteenth and last flag; persisted for NETEZZA, INFORMIX, SQLSERVER, POSTGRESQL
                // and ODBC.
                SaveDataStoreProperties(false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true);
            } 
        }

        public string InformixServerInstance
        {
            get { return m_InformixServerInstance == null ? "" : m_InformixServerInstance; }
            set 
            {
                m_InformixServerInstance = value;
                // Fifteenth flag; persisted only for INFORMIX.
                SaveDataStoreProperties(false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false);
            } 
        }

        /// <summary>
        /// Read from the datastore on each call, not cached.
        /// </summary>
        public string Description
        {
            get { return m_DataStore.Description; }
        }

        /// <summary>
        /// Id of the datastore's category, read on each call.
        /// </summary>
        public int CategoryId
        {
            get { return m_DataStore.Category.Id; }
        }

        /// <summary>
        /// True only when no datastore was supplied.
        /// </summary>
        public bool IsNull
        {
            get { return (m_DataStore == null); }
        }

        /// <summary>
        /// Built from m_DataStore as it is on first access, so on a wrapper without a datastore it
        /// receives null.
        /// </summary>
        public PrireNorObject Properties
        {
            get
            {
                if (m_properties == null)
                {
                    m_properties = new PrireNorObject(m_DataStore);
                }
                return m_properties;
            }
        }
    }
}
