/*
 * Edits the connection of a model's default data store through a DBMS-specific connection dialog.
 * The data store's settings become ConnectionInfo entries, and the first entry picks the dialog.
 * When the user confirms, the edited entry is written back into the data store's extended
 * properties. ServerItem pairs a server id with its shown text, and the other helpers map stored
 * types, ports and JDBC driver class names into connection fields.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.ReverseEngineering.Data;
using System.Windows.Forms;
using System.Linq;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Entities.Connectivity;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
    /// <summary>
    /// Sorts by ServerID with culture-sensitive string comparison, while ToString shows ServerDesc
    /// in list controls.
    /// </summary>
    public class ServerItem : IComparable<ServerItem>
    {
        public string ServerID;

        public string ServerDesc;

        public ServerItem(string serverId, string serverDesc)
        {
            ServerID = serverId;
            ServerDesc = serverDesc;
        }

        public override string ToString()
        {
            return ServerDesc;
        }

        public int CompareTo(ServerItem si)
        {
            return ServerID.CompareTo(si.ServerID);
        }

    }
    public partial class TestConnection
    {
        public KBModel Model {get;set;}

        /// <summary>
        /// Model must be set first; any exception from reading the model or running the dialog is
        /// logged and not rethrown, and ShowDialog's result is dropped.
        /// </summary>
        public void Test()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ShowDialog(GetDataStore());
            }
            catch (Exception exc)
            {
                ExceptionManager.LogException(exc);
            }
        }

        private GxDataStore GetDataStore()
        {
            // Returns null when no data store has a default category.
            return Model.Parts.Get<DataStoresPart>().DataStores.FirstOrDefault(ds => ds.Category.IsDefault);
        }

        public static bool SupportedDbms(GxDataStore dataStore)
        {
            // True only for the listed Dbms codes; every other code gives false.
            switch (dataStore.Dbms)
            {
                case 5:
                case 7:
                case 9:
                case 11:
                case 12:
                case 15:
                case 18:

                    return true;
                default:
                    return false;
            }
        }

        public static bool ShowDialog(GxDataStore dataStore)
        {
            List<ConnectionInfo> settingsList = DatastoreToConnInfo(dataStore);

            // Only the first entry decides the dialog and is written back, though the whole list
            // is still handed to the dialog.
            ConnectionInfo conInfo = settingsList[0];
            string sDBMS;

            // Any DBMS name outside these seven returns false before a dialog is created.
            if (conInfo.ConnectionDBMS == "SQL Server" ||
                conInfo.ConnectionDBMS == "Oracle" ||
                conInfo.ConnectionDBMS == "MySQL" ||
                conInfo.ConnectionDBMS == "DB2 UDB for iSeries" ||
                conInfo.ConnectionDBMS == "DB2 Universal Database" ||
                conInfo.ConnectionDBMS == "Informix" ||
                conInfo.ConnectionDBMS == "PostgreSQL")
            {
                sDBMS = conInfo.ConnectionDBMS;
            }
            else
            {
                return false;
            }

            ConnectionDialogFactory connectionDialogFactory = new ConnectionDialogFactory();
            IConnectionDialog customdialog = connectionDialogFactory.GetConnectionDialog(sDBMS, conInfo.ConnectionType);

            try
            {
                // Informix is a special case - the database type is determined in the connection
                // window when Informix is the dbms.
                if (conInfo.ConnectionDBMS == "Informix")
                {
                    // For "Informix", the datasource value moves to the dialog's database type and
                    // is then cleared.
                    customdialog.DataBaseType = conInfo.Datasource;
                    // Clear the Datasource
                    conInfo.Datasource = string.Empty;
                }

                customdialog.ConnectionInfs = settingsList;

                // On confirmation, the first entry of the dialog's list is copied into the data
                // store; cancelling leaves it unchanged and returns false.
                if (customdialog.Show(" "))
                {
                    conInfo = customdialog.ConnectionInfs[0];
                    ConnInfoToDatastore(conInfo, dataStore);
                    return true;
                }

            }
            finally
            {
                // Runs in finally, so a dialog that implements IDisposable is disposed on success,
                // on cancel and on exceptions.
                IDisposable ds = customdialog as IDisposable;
                if (ds != null)
                {
                    ds.Dispose();
                }
            }
            return false;
        }
        private static void ConnInfoToDatastore(ConnectionInfo connInf, GxDataStore dataStore)
        {
            if (dataStore != null)
            {
                // Properties are set by name through the data store's property extender; a null
                // data store makes this a no-op.
                System.ComponentModel.PropertyDescriptorCollection props = dataStore.GetPropertiesExtender().GetProperties();

                props["CS_DBNAME"].SetValue(dataStore, connInf.Database);
                // The "ADO .NET" type with "Informix" stores the server as the instance and the
                // host separately; every other combination writes CS_SERVER.
                if (connInf.ConnectionType == "ADO .NET" && connInf.ConnectionDBMS == "Informix")
                {
                    props["IFX_SERVER_INST"].SetValue(dataStore, connInf.Server);
                    props["INFORMIX_SERVER"].SetValue(dataStore, connInf.InformixHost);
                }
                else
                {
                    props["CS_SERVER"].SetValue(dataStore, connInf.Server);
                }
                // A trusted connection leaves the stored user id and password untouched. Otherwise
                // TRUSTED_CONNECTION becomes "No" only where that property exists, and then both
                // credentials are written.
                if (connInf.TrustedConnection)
                {
                    props["TRUSTED_CONNECTION"].SetValue(dataStore, "Yes");
                }
                else
                {
                    if (props["TRUSTED_CONNECTION"] != null)
                    {
                        props["TRUSTED_CONNECTION"].SetValue(dataStore, "No");
                    }

                    props["USER_ID"].SetValue(dataStore, connInf.Username);
                    props["USER_PASSWORD"].SetValue(dataStore, connInf.Password);
                }
            }
        }
        private static void AssignPort(ConnectionInfo connInf, string strPort)
        {
            // An empty port leaves Port unchanged; text that does not parse, such as "80a", is
            // ignored the same way.
            if (strPort != string.Empty)
            {
                try
                {
                    connInf.Port = int.Parse(strPort);
                }
                catch { }
            }
        }
        private static string GetType(string type)
        {
            // Anything other than "ADONET" or "JDBC", including null, maps to "ODBC".
            if (type == "ADONET") return "ADO .NET";
            else if (type == "JDBC") return "JDBC";
            else return "ODBC";
        }
        private static string JdbcDriverToDriverDesc(string value)
        {
            // Two listed class names give the same description; an unlisted class name falls back
            // to "Custom Driver", as "CUSTOM" does.
            switch (value)
            {
                case "com.merant.datadirect.jdbc.db2.DB2Driver":
                    return "Merant JDBC Connect (Type 4)";
                case "com.inet.tds.TdsDriver":
                    return "I-Net Una/Sprinta (Type 4)";
                case "com.microsoft.jdbc.sqlserver.SQLServerDriver":
                    return "Microsoft JDBC Driver (Type 4)";
                case "com.microsoft.sqlserver.jdbc.SQLServerDriver":
                    return "Microsoft JDBC Driver (Type 4)";
                case "weblogic.jdbc.mssqlserver4.Driver":
                    return "WebLogic jDriver (Type 4)";
                case "CUSTOM":
                    return "Custom Driver";
                case "net.sourceforge.jtds.jdbc.Driver":
                    return "jTDS Driver (Type 4)";
                case "oracle.jdbc.driver.OracleDriver":
                    return "Oracle Thin (Type 4)";
                case "intersolv.jdbc.sequelink.SequeLinkDriver":
                    return "Merant SequeLink (Type 3)";
                case "com.mysql.jdbc.Driver":
                    return "mySQL JDBC Driver (Type 4)";
                case "com.ibm.as400.access.AS400JDBCDriver":
                    return "iSeries Toolbox (Type 4)";
                case "_COM.ibm.db2.jdbc.app.DB2Driver":
                    return "IBM DB2 Driver (JCC)";
                case "com.ibm.db2.jcc.DB2Driver":
                    return "IBM DB2 Driver (Type 4)";
                case "com.informix.jdbc.IfxDriver":
                    return "Informix Thin (Type 4)";
                case "com.inet.ora.OraDriver":
                    return "I-Net Auguro (Type 4)";
                case "org.postgresql.Driver":
                    return "PostgreSQL JDBC Driver (Type 4)";
            }
            return "Custom Driver";
        }
    }
}
