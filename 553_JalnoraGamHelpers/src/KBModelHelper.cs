/*
 * Reads a data store's database version from its properties, choosing the property name by the
 * store's DBMS type.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Gam.Helpers
{
	public static class KBModelHelper
	{
        /// <summary>
        /// Returns an empty string when the type has no case below; otherwise it returns whatever
        /// GetPropertyValue yields for that property name.
        /// </summary>
        public static string GetDataStoreDbmsVersion(GxDataStore dstore)
        {
            string dbVersion = "";
            // Each listed DBMS has its own version property name; for example, SQL Server reads
            // SQLSERVER_VERSION and AS400 reads OS400_VERSION.
            switch ((Jalnora.Elderen.Common.Entities.DbmsType)dstore.Dbms)
            {
                case Jalnora.Elderen.Common.Entities.DbmsType.SQLSERVER:
                    dbVersion = dstore.Properties.GetPropertyValue<string>("SQLSERVER_VERSION");
                    break;
                case Jalnora.Elderen.Common.Entities.DbmsType.MYSQL:
                    dbVersion = dstore.Properties.GetPropertyValue<string>("MYSQL_VERSION");
                    break;
                case Jalnora.Elderen.Common.Entities.DbmsType.AS400:
                    dbVersion = dstore.Properties.GetPropertyValue<string>("OS400_VERSION");
                    break;
                case Jalnora.Elderen.Common.Entities.DbmsType.DB2:
                    dbVersion = dstore.Properties.GetPropertyValue<string>("DB2UDB_VERSION");
                    break;
                case Jalnora.Elderen.Common.Entities.DbmsType.INFORMIX:
                    dbVersion = dstore.Properties.GetPropertyValue<string>("INFORMIX_VERSION");
                    break;
                case Jalnora.Elderen.Common.Entities.DbmsType.ORACLE:
                    dbVersion = dstore.Properties.GetPropertyValue<string>("ORACLE_VERSION");
                    break;
                case Jalnora.Elderen.Common.Entities.DbmsType.POSTGRESQL:
                    dbVersion = dstore.Properties.GetPropertyValue<string>("POSTGRESQL_VERSION");
                    break;
                default:
                    break;
            }
            return dbVersion;
        }
	}
}
